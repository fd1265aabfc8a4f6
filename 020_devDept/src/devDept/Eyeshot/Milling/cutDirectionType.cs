namespace devDept.Eyeshot.Milling
{
	/// <summary>
	/// Defines the direction dominance to be used during the profiling.
	/// </summary>
	public enum cutDirectionType
	{
		/// <summary>
		/// Climb is 0, so an unset cutDirectionType field reads as Climb.
		/// </summary>
		Climb = 0,
		Conventional = 1,
		Mixed = 2
	}
}
