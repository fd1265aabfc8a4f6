using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the interface for objects that have triangles.
	/// </summary>
	public interface ITriangles
	{
		/// <summary>
		/// Get-only here, but callers holding the array can still change its elements.
		/// </summary>
		IndexTriangle[] Triangles { get; }
	}
}
