namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the placement of the terminators of the dimension (inside or outside).
	/// </summary>
	public enum elementPositionType : byte
	{
		/// <summary>
		/// Auto-fit mode.
		/// </summary>
		Auto = 0,
		/// <summary>
		/// Terminators are set inside.
		/// </summary>
		Inside = 1,
		/// <summary>
		/// Terminators are set outside.
		/// </summary>
		Outside = 2,
		/// <summary>
		/// Under the dimension line.
		/// </summary>
		Under = 3,
		/// <summary>
		/// Left of the element.
		/// </summary>
		Left = 4,
		/// <summary>
		/// Right of the element.
		/// </summary>
		Right = 5
	}
}
