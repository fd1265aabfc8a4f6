using System;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// References a datum feature inside a <see cref="PmiGeometricTolerance"/>, carrying an
	/// optional material condition.
	/// </summary>
	[Serializable]
	public class PmiDatumReference : ICloneable
	{
		public PmiDatumReference() { }

		/// <summary>
		/// The referenced datum label, e.g. "A".
		/// </summary>
		public string DatumLabel { get; set; }

		/// <summary>
		/// 1-based precedence within the tolerance frame's datum block.
		/// </summary>
		public int Precedence { get; set; }

		/// <summary>
		/// The material condition qualifier this reference carries, if any.
		/// </summary>
		public pmiMaterialConditionType Modifier { get; set; }

		/// <summary>
		/// Every member is a string, int or enum, so this member-wise copy fully separates the
		/// clone.
		/// </summary>
		public object Clone()
		{
			var clone = new PmiDatumReference
			{
				DatumLabel = DatumLabel,
				Precedence = Precedence,
				Modifier = Modifier,
			};
			return clone;
		}

		public override string ToString()
		{
			// The modifier follows the label as one letter after a space, e.g. "A M". None and any
			// other value print the bare label. Precedence is never printed.
			switch (Modifier)
			{
				case pmiMaterialConditionType.Maximum:
					return DatumLabel + " M";
				case pmiMaterialConditionType.Least:
					return DatumLabel + " L";
				case pmiMaterialConditionType.RegardlessOfFeatureSize:
					return DatumLabel + " S";
				default:
					return DatumLabel;
			}
		}
	}
}
