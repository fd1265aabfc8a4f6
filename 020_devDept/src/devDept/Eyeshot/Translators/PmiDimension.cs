using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// A dimension callout (length/angle/radius/diameter/ordinate) attached to geometry.
	/// </summary>
	[Serializable]
	public class PmiDimension : PmiElement
	{
		public PmiDimension() { }

		/// <summary>
		/// Dimension category.
		/// </summary>
		public pmiDimensionType DimensionType { get; set; }

		/// <summary>
		/// Nominal dimension value (unit depends on <see cref="Unit"/>).
		/// </summary>
		public double NominalValue { get; set; }

		/// <summary>
		/// Unit of the value, e.g. "mm".
		/// </summary>
		public string Unit { get; set; }

		/// <summary>
		/// Upper plus/minus tolerance limit (offset from nominal).
		/// </summary>
		public double UpperTolerance { get; set; }

		/// <summary>
		/// Lower plus/minus tolerance limit (offset from nominal, typically negative).
		/// </summary>
		public double LowerTolerance { get; set; }

		/// <summary>
		/// Free-form fit class, e.g. "H7".
		/// </summary>
		public string ToleranceClass { get; set; }

		public override pmiElementType ElementType => pmiElementType.Dimension;

		public override object Clone()
		{
			var clone = new PmiDimension
			{
				DimensionType = DimensionType,
				NominalValue = NominalValue,
				Unit = Unit,
				UpperTolerance = UpperTolerance,
				LowerTolerance = LowerTolerance,
				ToleranceClass = ToleranceClass,
			};
			// Name and TargetTags come from CopyTo, after the initializer has set the dimension
			// members.
			CopyTo(clone);
			return clone;
		}

		public override string ToString()
		{
			// Formatting uses invariant culture and up to 19 decimals with trailing zeros dropped,
			// so 12.50 prints as "12.5" under any thread locale.
			string s = DimensionType + ";value=" + NominalValue.ToString("0.###################", CultureInfo.InvariantCulture);
			if (!string.IsNullOrEmpty(Unit))
				s += ";unit=" + Unit;
			// A tolerance class takes priority, so when it is set the plus/minus limits are left
			// out even if they are non-zero.
			if (!string.IsNullOrEmpty(ToleranceClass))
				s += ";class=" + ToleranceClass;
			else if (UpperTolerance != 0.0 || LowerTolerance != 0.0)
				s += ";+=" + UpperTolerance.ToString("0.###################", CultureInfo.InvariantCulture) + ";-=" + LowerTolerance.ToString("0.###################", CultureInfo.InvariantCulture) + StringTable.GetString(-1373338665);
			return s;
		}
	}
}
