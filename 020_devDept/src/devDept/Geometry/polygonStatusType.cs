namespace devDept.Geometry
{
	/// <summary>
	/// Defines the status of a 3D polygon relative to another polygon.
	/// </summary>
	public enum polygonStatusType
	{
		/// <summary>
		/// No explicit values, so In is 0, Out 1, On 2 and Over 3.
		/// </summary>
		In,
		Out,
		On,
		Over
	}
}
