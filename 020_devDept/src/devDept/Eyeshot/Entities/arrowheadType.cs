namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the type of arrowhead to be drawn.
	/// </summary>
	public enum arrowheadType : byte
	{
		/// <summary>
		/// No arrowhead.
		/// </summary>
		None = 0,
		/// <summary>
		/// Arrow.
		/// </summary>
		Arrow = 1,
		/// <summary>
		/// Tick.
		/// </summary>
		Tick = 2,
		/// <summary>
		/// Dot.
		/// </summary>
		Dot = 3,
		/// <summary>
		/// Oblique stroke.
		/// </summary>
		Oblique = 4,
		/// <summary>
		/// Closed arrowhead, not filled.
		/// </summary>
		Closed = 5,
		/// <summary>
		/// Closed filled arrowhead (the default).
		/// </summary>
		DefaultFilled = 6,
		/// <summary>
		/// Small dot.
		/// </summary>
		DotSmall = 7
	}
}
