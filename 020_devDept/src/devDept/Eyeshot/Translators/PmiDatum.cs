using System;

namespace devDept.Eyeshot.Translators
{
	[Serializable]
	public class PmiDatum : PmiElement
	{
		public PmiDatum() { }

		/// <summary>
		/// Single letter shown inside the boxed datum label, e.g. "A".
		/// </summary>
		public string Identifier { get; set; }

		public override pmiElementType ElementType => pmiElementType.Datum;

		public override object Clone()
		{
			// CopyTo supplies Name and TargetTags, which the initializer leaves unset.
			var clone = new PmiDatum { Identifier = Identifier };
			CopyTo(clone);
			return clone;
		}

		/// <summary>
		/// Prints only the identifier, e.g. "id=A".
		/// </summary>
		public override string ToString() => $"id={Identifier}";
	}
}
