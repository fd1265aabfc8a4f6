/*
 * A triangle of three vertex indices tagged with a surface id. The copy constructor carries the id
 * over, and serialization goes through a FemIndexTriangleExSurrogate built from this triangle.
 */
using System.Diagnostics;
using devDept.Geometry;
using devDept.Serialization;

internal sealed class SurfaceIndexTriangle : IndexTriangle
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private readonly int surfaceId;

	public SurfaceIndexTriangle(int nativeId, int v0, int v1, int v2) : base(v0, v1, v2)
	{
		surfaceId = nativeId;
	}

	protected SurfaceIndexTriangle(SurfaceIndexTriangle other) : base((IndexTriangle)other)
	{
		surfaceId = other.GetSurfaceId();
	}

	public int GetSurfaceId()
	{
		return surfaceId;
	}

	public override IndexLineSurrogate ConvertToSurrogate()
	{
		return new FemIndexTriangleExSurrogate(this);
	}
}
