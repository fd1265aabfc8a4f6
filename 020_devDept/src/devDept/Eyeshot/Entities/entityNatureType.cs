namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the nature type of the entity.
	/// </summary>
	public enum entityNatureType : byte
	{
		/// <summary>
		/// No nature.
		/// </summary>
		None = 0,
		/// <summary>
		/// It will be displayed as a set of points.
		/// </summary>
		Point = 1,
		/// <summary>
		/// It will be displayed as a wire frame.
		/// </summary>
		Wire = 2,
		/// <summary>
		/// It will be displayed as a <see cref="Polygon"/> and can be shaded.
		/// </summary>
		Polygon = 3,
		/// <summary>
		/// It will be displayed as a <see cref="Polygon"/>, can be shaded and participate in shadow mapping if it is enabled.
		/// </summary>
		RichPolygon = 4,
		/// <summary>
		/// Any other nature, decided by the entity itself.
		/// </summary>
		Other = 5,
		/// <summary>
		/// It will be displayed as a closed solid.
		/// </summary>
		Solid = 6,
		/// <summary>A triangle mesh (the code does not state its value; it follows the others).</summary>
		Mesh = 7,
		/// <summary>
		/// An entity kept out of the drawing passes (the transparent pass skips it).
		/// </summary>
		Hidden = 8,
		/// <summary>
		/// The cap a clipping plane's section draws (the transparent pass skips it).
		/// </summary>
		SectionSurface = 9
	}
}
