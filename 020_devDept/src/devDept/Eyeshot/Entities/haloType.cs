namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the halo type of a dimension.
	/// </summary>
	public enum haloType
	{
		/// <summary>
		/// None is 0, so an unset haloType means no halo.
		/// </summary>
		None = 0,
		Slim = 1,
		Thick = 2
	}
}
