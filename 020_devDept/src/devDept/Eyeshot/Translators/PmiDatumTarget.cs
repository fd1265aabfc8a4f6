using System;

namespace devDept.Eyeshot.Translators
{
	[Serializable]
	public class PmiDatumTarget : PmiElement
	{
		public PmiDatumTarget() { }

		/// <summary>
		/// Parent datum label, e.g. "A".
		/// </summary>
		public string DatumLabel { get; set; }

		/// <summary>
		/// Free-form target type, e.g. "AREA", "LINE", "POINT".
		/// </summary>
		public string TargetType { get; set; }

		/// <summary>
		/// Display index, e.g. "1".
		/// </summary>
		public string Index { get; set; }

		public override pmiElementType ElementType => pmiElementType.DatumTarget;

		public override object Clone()
		{
			var clone = new PmiDatumTarget { DatumLabel = DatumLabel, TargetType = TargetType, Index = Index };
			CopyTo(clone);
			return clone;
		}

		/// <summary>
		/// Gives e.g. "parent=A;type=POINT;index=1". The index part is dropped when Index is null
		/// or empty. A null DatumLabel or TargetType prints nothing after "=".
		/// </summary>
		public override string ToString() => $"parent={DatumLabel};type={TargetType}" + (string.IsNullOrEmpty(Index) ? string.Empty : $";index={Index}");
	}
}
