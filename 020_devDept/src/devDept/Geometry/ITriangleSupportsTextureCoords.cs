namespace devDept.Geometry
{
	/// <summary>
	/// Defines the interface for triangles supporting texture coordinates.
	/// </summary>
	public interface ITriangleSupportsTextureCoords
	{
		/// <summary>
		/// Stored as ints, one per triangle corner, not as coordinate values.
		/// </summary>
		int T1 { get; set; }
		int T2 { get; set; }
		int T3 { get; set; }
	}
}
