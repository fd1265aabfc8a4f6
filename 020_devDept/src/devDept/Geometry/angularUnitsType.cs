namespace devDept.Geometry
{
	/// <summary>
	/// Defines the unit for angles.
	/// </summary>
	public enum angularUnitsType
	{
		/// <summary>
		/// Degrees is 0, so it is the default of an unset field.
		/// </summary>
		Degrees = 0,
		Radians = 1
	}
}
