namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the type of the curves that the tool uses to get on the contour.
	/// </summary>
	public enum approachType : byte
	{
		/// <summary>
		/// Only None is numbered, so Lead and Ramp follow as 1 and 2.
		/// </summary>
		None = 0,
		Lead,
		Ramp,
	}
}
