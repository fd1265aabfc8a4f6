/*
 * Holder pairing mesh vertices and index triangles with per-item values and a color. The
 * constructor stores the given arrays as they are, and the accessors return those same arrays, so
 * changes made through them alter the stored mesh.
 */
using System.Diagnostics.CodeAnalysis;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using System.Drawing;

internal sealed class MeshData2
{
	private readonly Point3D[] vertices;
	private readonly IndexTriangle[] triangles;
	private readonly Color color;
	private readonly double[] values;
	public MeshData2(Point3D[] vertices, IndexTriangle[] triangles, double[] values, Color color)
	{
		this.vertices = vertices;
		this.triangles = triangles;
		this.values = values;
		this.color = color;
	}
	public Point3D[] Vertices()
	{
		return vertices;
	}
	public IndexTriangle[] Triangles()
	{
		return triangles;
	}
	public Color Color()
	{
		return color;
	}
	public double[] Values()
	{
		return values;
	}
}
