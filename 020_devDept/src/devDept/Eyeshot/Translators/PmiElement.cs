using System;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Base class for a single PMI (Product Manufacturing Information) element extracted from a translated model (for example GD&amp;T feature control frames, datum targets, etc.).
	/// </summary>
	/// <remarks>
	/// Concrete subclasses are <see cref="PmiDatumTarget"/>, <see cref="PmiDatum"/>,
	/// <see cref="PmiDimension"/> and <see cref="PmiGeometricTolerance"/>; the
	/// <see cref="ElementType"/> property tells them apart.
	/// <para>Each element also exposes (via <see cref="Name"/> and
	/// <see cref="TargetTags"/>) the source name of the element and the geometry
	/// tags the PMI applies to.</para>
	/// </remarks>
	[Serializable]
	public abstract class PmiElement : ICloneable
	{
		/// <summary>
		/// Identifies which concrete <see cref="PmiElement"/> subclass this instance represents.
		/// </summary>
		public abstract pmiElementType ElementType { get; }

		/// <summary>
		/// Each subclass copies its own members and then calls CopyTo for Name and TargetTags.
		/// </summary>
		public abstract object Clone();

		protected PmiElement() { }

		/// <summary>
		/// Identifier of the originating element, e.g. "PSet_GDT_Position_A".
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Optional tags of the geometry this PMI element applies to.
		/// </summary>
		public string[] TargetTags { get; set; }

		/// <summary>
		/// Copies the base members into a clone. TargetTags gets a new array, so replacing an entry
		/// in the clone leaves the source untouched. The strings themselves are immutable and need
		/// no copy.
		/// </summary>
		protected void CopyTo(PmiElement other)
		{
			other.Name = Name;
			other.TargetTags = TargetTags != null ? (string[])TargetTags.Clone() : null;
		}

		public override string ToString() => $"Name={Name};TargetTags={TargetTags};ElementType={ElementType}";
	}
}
