namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the type of dimensional or geometrical tolearance.
	/// </summary>
	public enum toleranceType : byte
	{
		/// <summary>
		/// Only None is numbered, so Symmetrical through Basic take 1 to 4.
		/// </summary>
		None = 0,
		Symmetrical,
		Deviation,
		Limits,
		Basic
	}
}
