namespace devDept.Geometry
{
	/// <summary>
	/// Defines the outcome of applying a boolean operation between two solid objects.
	/// </summary>
	public enum booleanFailureType
	{

		/// <summary>
		/// Success is 2, not 0, so an unset result reads as NotIntersecting rather than success.
		/// </summary>
		NotIntersecting = 0,
		Failed = 1,
		Success = 2,
	}
}
