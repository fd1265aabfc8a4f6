namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the corner type of the toolpath.
	/// </summary>
	public enum cornerType
	{
		/// <summary>
		/// No explicit values, so Miter is 0 and is the default of an unset field.
		/// </summary>
		Miter,
		Round,
		Flat
	}
}
