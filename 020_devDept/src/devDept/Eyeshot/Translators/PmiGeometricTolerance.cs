using System;
using System.Globalization;
using System.Linq;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// A GD&amp;T feature control frame (position, profile, flatness, ...).
	/// </summary>
	[Serializable]
	public class PmiGeometricTolerance : PmiElement
	{
		public PmiGeometricTolerance() { }

		/// <summary>
		/// GD&amp;T characteristic (position/profile/flatness/...).
		/// </summary>
		public pmiGeometricDimensionType ToleranceType { get; set; }

		/// <summary>
		/// GD&amp;T zone size (the numeric part of the feature control frame).
		/// </summary>
		public double Magnitude { get; set; }

		/// <summary>
		/// Unit of <see cref="Magnitude"/>, e.g. "mm".
		/// </summary>
		public string Unit { get; set; }

		/// <summary>
		/// Material condition qualifier.
		/// </summary>
		public pmiMaterialConditionType MaterialCondition { get; set; }

		/// <summary>
		/// Referenced datum features.
		/// </summary>
		public PmiDatumReference[] DatumReferences { get; set; }

		public override pmiElementType ElementType => pmiElementType.GeometricTolerance;

		public override object Clone()
		{
			PmiDatumReference[] refs = null;
			// A null DatumReferences stays null. Otherwise each reference is cloned, so edits to
			// the clone's references never reach this instance. Every entry must be non-null.
			if (DatumReferences != null)
			{
				refs = new PmiDatumReference[DatumReferences.Length];
				for (int i = 0; i < DatumReferences.Length; i++)
					refs[i] = (PmiDatumReference)DatumReferences[i].Clone();
			}
			var clone = new PmiGeometricTolerance
			{
				ToleranceType = ToleranceType,
				Magnitude = Magnitude,
				Unit = Unit,
				MaterialCondition = MaterialCondition,
				DatumReferences = refs,
			};
			CopyTo(clone);
			return clone;
		}

		public override string ToString()
		{
			// Magnitude uses the same format as PmiDimension: invariant culture, up to 19
			// decimals, trailing zeros dropped.
			string s = ToleranceType + ";magnitude=" + Magnitude.ToString("0.###################", CultureInfo.InvariantCulture);
			if (!string.IsNullOrEmpty(Unit))
				s += ";unit=" + Unit;
			// The material condition is added only when it is not None.
			if (MaterialCondition != pmiMaterialConditionType.None)
				s += ";modifier=" + MaterialCondition.ToString();
			// References are listed in array order, not sorted by Precedence, e.g. ";datums=A
			// M,B". A null or empty array omits the part entirely.
			if (DatumReferences != null && DatumReferences.Length > 0)
			{
				var refs = new string[DatumReferences.Length];
				for (int i = 0; i < DatumReferences.Length; i++)
					refs[i] = DatumReferences[i].ToString();
				s += ";datums=" + string.Join(",", refs);
			}
			return s;
		}
	}
}
