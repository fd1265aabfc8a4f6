namespace devDept.Geometry
{
	/// <summary>
	/// Defines the interface for triangles supporting normals.
	/// </summary>
	public interface ITriangleSupportsNormals
	{
		/// <summary>
		/// Stored as ints, one per triangle corner, not as vector values.
		/// </summary>
		int N1 { get; set; }
		int N2 { get; set; }
		int N3 { get; set; }
	}
}
