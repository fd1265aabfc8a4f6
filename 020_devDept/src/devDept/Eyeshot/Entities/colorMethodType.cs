namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the color mode used to display entities.
	/// </summary>
	public enum colorMethodType : byte
	{
		/// <summary>
		/// Color is assigned to each geometrical entity.
		/// </summary>
		byEntity = 0,
		/// <summary>
		/// Color is assigned per layer.
		/// </summary>
		byLayer = 1,
		/// <summary>
		/// Color is inherited from the parent entity.
		/// </summary>
		byParent = 2
	}
}
