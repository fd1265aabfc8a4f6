namespace devDept.CustomControls
{
	/// <summary>
	/// Type of pattern to use.
	/// </summary>
	public enum extrudePatternType
	{
		/// <summary>
		/// Specifies a rectangular pattern.
		/// </summary>
		Rectangular,

		/// <summary>
		/// Specifies a circular pattern.
		/// </summary>
		Circular
	}
}
