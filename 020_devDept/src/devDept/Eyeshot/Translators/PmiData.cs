using System;
using System.Linq;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Container class holding the collection of PMI elements extracted from a translated model.
	/// </summary>
	/// <remarks>
	/// Each element stored in <see cref="Elements"/> derives from
	/// <see cref="PmiElement"/> and can be a <see cref="PmiDatum"/>,
	/// <see cref="PmiDatumTarget"/>, <see cref="PmiDimension"/> or
	/// <see cref="PmiGeometricTolerance"/>.
	/// </remarks>
	[Serializable]
	public class PmiData : ICloneable
	{
		public PmiData() { }

		/// <summary>
		/// Gets or sets the PMI elements contained in this container.
		/// </summary>
		public PmiElement[] Elements { get; set; }

		/// <summary>
		/// Returns a deep clone of this <see cref="PmiData"/> instance, cloning every element.
		/// </summary>
		public object Clone()
		{
			PmiElement[] clonedElements = null;
			// A null Elements stays null in the clone rather than becoming an empty array.
			if (Elements != null)
			{
				clonedElements = new PmiElement[Elements.Length];
				for (int i = 0; i < Elements.Length; i++)
					clonedElements[i] = (PmiElement)Elements[i].Clone();
			}
			return new PmiData { Elements = clonedElements };
		}

		public override string ToString()
		{
			// Both null and empty collections produce an empty string.
			if (Elements == null || Elements.Length == 0)
				return string.Empty;

			var formatted = new string[Elements.Length];
			for (int i = 0; i < Elements.Length; i++)
				formatted[i] = Elements[i]?.ToString();
			return string.Join(Environment.NewLine, formatted);
		}
	}
}
