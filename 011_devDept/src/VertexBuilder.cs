/*
 * Turns mesh data (points, normals, colours, texture coordinates, and line or triangle index
 * lists) into flat interleaved float arrays, one block of floats per vertex. A running offset
 * passed by ref lets the small writers be chained. Each Build method allocates an array sized for
 * the whole mesh, loops over points, lines or triangles, and calls the Append and WriteVertex
 * helpers, which copy attributes in a fixed order and advance the offset. A single static builder,
 * chosen by CreateBuilder from the render context type, is shared by every caller of GetInstance,
 * and the textured per-vertex layout comes from that builder's subclass. CreateBuilder must
 * therefore run before any method that goes through GetInstance. Colours arrive as bytes and are
 * stored as floats from 0 to 1, and doubles are narrowed to float.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;
using devDept.Graphics;

/// <summary>
/// Abstract base: a subclass supplies only the textured triangle writer, and every other layout is
/// written by the shared code here.
/// </summary>
internal abstract class VertexBuilder
{
	/// <summary>
	/// Process-wide builder shared by all callers; it is null until CreateBuilder runs, and each
	/// later CreateBuilder call replaces it.
	/// </summary>
	private static VertexBuilder instance;

	/// <summary>
	/// Writes one textured triangle. The Build methods that call this size their buffers at 8
	/// floats per vertex, 24 per triangle, so an override must advance offset by exactly that much
	/// or later triangles overrun or leave gaps.
	/// </summary>
	public abstract void AppendTriangle(float[] buffer, Point3D p1, Point3D p2, Point3D p3, Vector3D n1, Vector3D n2, Vector3D n3, PointF uv1, PointF uv2, PointF uv3, ref int offset);

	/// <summary>
	/// Returns whatever CreateBuilder last stored, or null before the first call, in which case the
	/// calling Build methods fail with NullReferenceException.
	/// </summary>
	internal static VertexBuilder GetInstance()
	{
		return VertexBuilder.instance;
	}

	private static void SetInstance(VertexBuilder builder)
	{
		VertexBuilder.instance = builder;
	}

	/// <summary>
	/// Selects the concrete builder by testing the runtime type of the context, so subclasses of
	/// either context type match too.
	/// </summary>
	internal static void CreateBuilder(RenderContextBase renderContext)
	{
		VertexBuilder builder;
		if (renderContext is OglRenderContext)
		{
			builder = new OglVertexBuilder();
		}
		else if (renderContext is D3DRenderContext)
		{
			builder = new D3DVertexBuilder();
		}
		else
		{
			// Any other context type throws here before SetInstance is reached, so a previously
			// created builder stays in place.
			throw new devDept.GraphicsException(ResourceDecoder.Lookup(665470382));
		}
		VertexBuilder.SetInstance(builder);
	}

	/// <summary>
	/// Each byte is divided by 255 and alpha is fixed at 1, e.g. (255, 128, 0) gives about (1,
	/// 0.502, 0, 1).
	/// </summary>
	internal static float[] ToFloatColor(byte red, byte green, byte blue)
	{
		return new float[]
		{
			(float)((double)red / 255.0),
			(float)((double)green / 255.0),
			(float)((double)blue / 255.0),
			1f
		};
	}

	/// <summary>
	/// Same scaling as the three-channel form, with alpha scaled too, e.g. alpha 64 becomes about
	/// 0.251.
	/// </summary>
	internal static float[] ToFloatColor(byte red, byte green, byte blue, byte alpha)
	{
		return new float[]
		{
			(float)((double)red / 255.0),
			(float)((double)green / 255.0),
			(float)((double)blue / 255.0),
			(float)((double)alpha / 255.0)
		};
	}

	/// <summary>
	/// Scales all four channels of the Color, so a transparent Color keeps its transparency in the
	/// output.
	/// </summary>
	internal static float[] ToFloatColor(Color color)
	{
		return new float[]
		{
			(float)((double)color.R / 255.0),
			(float)((double)color.G / 255.0),
			(float)((double)color.B / 255.0),
			(float)((double)color.A / 255.0)
		};
	}

	/// <summary>
	/// Writes three floats and advances offset by 3; used for positions and, through the Vector3D
	/// overload, for normals.
	/// </summary>
	internal void WriteVertex(float[] buffer, Point3D point, ref int offset)
	{
		buffer[offset++] = (float)point.X;
		buffer[offset++] = (float)point.Y;
		buffer[offset++] = (float)point.Z;
	}

	/// <summary>
	/// Writes 7 floats: position, then R, G, B divided by 255, then a constant alpha of 1, e.g. RGB
	/// (255, 0, 51) gives 1, 0, 0.2, 1.
	/// </summary>
	internal void WriteVertex(float[] buffer, PointRGB point, ref int offset)
	{
		buffer[offset++] = (float)point.X;
		buffer[offset++] = (float)point.Y;
		buffer[offset++] = (float)point.Z;
		buffer[offset++] = (float)point.R / 255f;
		buffer[offset++] = (float)point.G / 255f;
		buffer[offset++] = (float)point.B / 255f;
		buffer[offset++] = 1f;
	}

	/// <summary>
	/// V is flipped as 1 - Y, so 0.25 is stored as 0.75 and the V axis runs the opposite way.
	/// </summary>
	internal void WriteTexCoord(float[] buffer, PointF texCoord, ref int offset)
	{
		buffer[offset++] = texCoord.X;
		buffer[offset++] = 1f - texCoord.Y;
	}

	internal void WriteVertex(float[] buffer, Vector3D vector, ref int offset)
	{
		buffer[offset++] = (float)vector.X;
		buffer[offset++] = (float)vector.Y;
		buffer[offset++] = (float)vector.Z;
	}

	/// <summary>
	/// Takes raw components so that callers can pass normals stored as separate doubles, or negated
	/// ones.
	/// </summary>
	internal void WriteVertex(float[] buffer, double x, double y, double z, ref int offset)
	{
		buffer[offset++] = (float)x;
		buffer[offset++] = (float)y;
		buffer[offset++] = (float)z;
	}

	/// <summary>
	/// Writes four floats in RGBA order, each from 0 to 1.
	/// </summary>
	internal void WriteVertex(float[] buffer, Color color, ref int offset)
	{
		float[] components = VertexBuilder.ToFloatColor(color);
		buffer[offset++] = components[0];
		buffer[offset++] = components[1];
		buffer[offset++] = components[2];
		buffer[offset++] = components[3];
	}

	/// <summary>
	/// Copies the first four entries as they stand, so color needs at least four elements and
	/// should already be scaled to 0–1.
	/// </summary>
	internal void WriteVertex(float[] buffer, float[] color, ref int offset)
	{
		buffer[offset++] = color[0];
		buffer[offset++] = color[1];
		buffer[offset++] = color[2];
		buffer[offset++] = color[3];
	}

	/// <summary>
	/// Output has a stride of 7 floats. It reads points[start] through points[start + count - 1],
	/// but the first point always lands at offset 0, e.g. start 5 and count 2 gives 14 floats from
	/// points 5 and 6.
	/// </summary>
	public float[] BuildColoredPoints(IList<PointRGB> points, int start, int count)
	{
		int index = start;
		float[] result = new float[count * 7];
		int offset = 0;
		for (int i = 0; i < count; i++)
		{
			this.WriteVertex(result, points[index++], ref offset);
		}
		return result;
	}

	/// <summary>
	/// Same layout as the PointRGB overload. Each element in range is cast to PointRGB, so a plain
	/// Point3D there throws InvalidCastException.
	/// </summary>
	public float[] BuildColoredPoints(IList<Point3D> points, int start, int count)
	{
		int index = start;
		float[] result = new float[count * 7];
		int offset = 0;
		for (int i = 0; i < count; i++)
		{
			this.WriteVertex(result, (PointRGB)points[index++], ref offset);
		}
		return result;
	}

	/// <summary>
	/// Writes 6 floats per vertex, position then normal. Both arrays are read at the same index, so
	/// normals must run parallel to points.
	/// </summary>
	public float[] BuildPointNormals(Point3D[] points, Vector3D[] normals, int start, int count)
	{
		int index = start;
		float[] result = new float[count * 6];
		int offset = 0;
		for (int i = 0; i < count; i++)
		{
			this.WriteVertex(result, points[index], ref offset);
			this.WriteVertex(result, normals[index], ref offset);
			index++;
		}
		return result;
	}

	/// <summary>
	/// Expands indexed smooth triangles, with per-vertex normals taken through N1..N3. It returns
	/// null, not an empty array, when there are no triangles, and every element must be a
	/// RichSmoothTriangle.
	/// </summary>
	public float[] BuildRichSmoothTriangles(IList<Point3D> vertices, IList<Vector3D> normals, IList<PointF> textureCoords, IList<IndexTriangle> triangles)
	{
		float[] result = null;
		int count = triangles.Count;
		int offset = 0;
		if (count > 0)
		{
			RichSmoothTriangle firstTriangle = (RichSmoothTriangle)triangles[0];
			// The first triangle decides the layout for the whole mesh. Texture coordinates
			// present and T1 not -1 means every triangle is written with UVs, and later T indices
			// are used without further checks.
			if (textureCoords != null && firstTriangle.T1 != -1)
			{
				// Three vertices at 8 floats each, e.g. 10 triangles need 240 floats.
				result = new float[count * 3 * 8];
				for (int i = 0; i < triangles.Count; i++)
				{
					RichSmoothTriangle triangle = (RichSmoothTriangle)triangles[i];
					PointF uv1 = textureCoords[triangle.T1];
					PointF uv2 = textureCoords[triangle.T2];
					PointF uv3 = textureCoords[triangle.T3];
					// Goes through the shared builder rather than this object, so the active
					// subclass's textured layout is the one written.
					VertexBuilder.GetInstance().AppendTriangle(result, vertices[triangle.V1], vertices[triangle.V2], vertices[triangle.V3], normals[triangle.N1], normals[triangle.N2], normals[triangle.N3], uv1, uv2, uv3, ref offset);
				}
			}
			else
			{
				// Untextured branch: 6 floats per vertex (position, normal), e.g. 10 triangles
				// need 180 floats.
				result = new float[count * 3 * 6];
				for (int j = 0; j < triangles.Count; j++)
				{
					RichSmoothTriangle triangle = (RichSmoothTriangle)triangles[j];
					VertexBuilder.GetInstance().AppendTriangle(result, vertices[triangle.V1], vertices[triangle.V2], vertices[triangle.V3], normals[triangle.N1], normals[triangle.N2], normals[triangle.N3], ref offset);
				}
			}
		}
		return result;
	}

	/// <summary>
	/// UVs come from each vertex's own U and V after a texture transform, and normals come from the
	/// vertices. With zero triangles it returns an empty array, unlike the reversed variant. Every
	/// indexed vertex must be a PointNormalUv.
	/// </summary>
	public float[] BuildTexturedTriangles(IList<Point3D> vertices, IList<IndexTriangle> triangles, float offsetU, float offsetV, float angle, float scaleU, float scaleV)
	{
		int count = triangles.Count;
		float[] result = new float[count * 3 * 8];
		int offset = 0;
		// Builds the transform once per call from offset, angle and scale, and applies it to every
		// vertex.
		float[,] transform = UtilityEx.TextureMatrix(offsetU, offsetV, angle, scaleU, scaleV);
		for (int i = 0; i < count; i++)
		{
			IndexTriangle triangle = triangles[i];
			PointNormalUv point1 = (PointNormalUv)vertices[triangle.V1];
			// Multiplies the homogeneous vector (U, V, 1) by the transform. Only the first two
			// entries of the product are kept as the new UV.
			float[] mapped1 = Matrix.Multiply(transform, new float[]
			{
				(float)point1.U,
				(float)point1.V,
				1f
			});
			PointF uv1 = new PointF(mapped1[0], mapped1[1]);
			PointNormalUv point2 = (PointNormalUv)vertices[triangle.V2];
			float[] mapped2 = Matrix.Multiply(transform, new float[]
			{
				(float)point2.U,
				(float)point2.V,
				1f
			});
			PointF uv2 = new PointF(mapped2[0], mapped2[1]);
			PointNormalUv point3 = (PointNormalUv)vertices[triangle.V3];
			float[] mapped3 = Matrix.Multiply(transform, new float[]
			{
				(float)point3.U,
				(float)point3.V,
				1f
			});
			PointF uv3 = new PointF(mapped3[0], mapped3[1]);
			// Each PointNormalUv serves as both the position and the source of the normal.
			VertexBuilder.GetInstance().AppendTriangle(result, point1, point2, point3, point1.Normal, point2.Normal, point3.Normal, uv1, uv2, uv3, ref offset);
		}
		return result;
	}

	/// <summary>
	/// Same UV transform as BuildTexturedTriangles, but the second and third vertices are written
	/// in swapped order, and it returns null for an empty triangle list.
	/// </summary>
	public float[] BuildTexturedTrianglesReversed(IList<Point3D> vertices, IList<IndexTriangle> triangles, float offsetU, float offsetV, float angle, float scaleU, float scaleV)
	{
		float[] result = null;
		int offset = 0;
		if (triangles.Count > 0)
		{
			result = new float[triangles.Count * 3 * 8];
			float[,] transform = UtilityEx.TextureMatrix(offsetU, offsetV, angle, scaleU, scaleV);
			for (int i = 0; i < triangles.Count; i++)
			{
				IndexTriangle triangle = triangles[i];
				PointNormalUv point1 = (PointNormalUv)vertices[triangle.V1];
				float[] mapped1 = Matrix.Multiply(transform, new float[]
				{
					(float)point1.U,
					(float)point1.V,
					1f
				});
				PointF uv1 = new PointF(mapped1[0], mapped1[1]);
				PointNormalUv point2 = (PointNormalUv)vertices[triangle.V2];
				float[] mapped2 = Matrix.Multiply(transform, new float[]
				{
					(float)point2.U,
					(float)point2.V,
					1f
				});
				PointF uv2 = new PointF(mapped2[0], mapped2[1]);
				PointNormalUv point3 = (PointNormalUv)vertices[triangle.V3];
				float[] mapped3 = Matrix.Multiply(transform, new float[]
				{
					(float)point3.U,
					(float)point3.V,
					1f
				});
				PointF uv3 = new PointF(mapped3[0], mapped3[1]);
				// Writes a triangle (A, B, C) as A, C, B. Normals and UVs are swapped along with
				// positions, so each vertex keeps its own attributes and only the winding
				// reverses.
				VertexBuilder.GetInstance().AppendTriangle(result, point1, point3, point2, point1.Normal, point3.Normal, point2.Normal, uv1, uv3, uv2, ref offset);
			}
		}
		return result;
	}

	/// <summary>
	/// Like BuildRichSmoothTriangles but with one normal per triangle: normals[i] must run parallel
	/// to the triangle list, and the triangle's normal indices are not read.
	/// </summary>
	public float[] BuildRichTriangles(IList<Point3D> vertices, IList<Vector3D> normals, IList<PointF> textureCoords, IList<IndexTriangle> triangles)
	{
		float[] result = null;
		int count = triangles.Count;
		int offset = 0;
		if (count > 0)
		{
			RichTriangle firstTriangle = (RichTriangle)triangles[0];
			if (textureCoords != null && firstTriangle.T1 != -1)
			{
				result = new float[count * 3 * 8];
				for (int i = 0; i < count; i++)
				{
					RichTriangle triangle = (RichTriangle)triangles[i];
					PointF uv1 = textureCoords[triangle.T1];
					PointF uv2 = textureCoords[triangle.T2];
					PointF uv3 = textureCoords[triangle.T3];
					// The single-normal overload repeats the face normal for all three vertices
					// and then calls this object's textured override.
					this.AppendTriangle(result, vertices[triangle.V1], vertices[triangle.V2], vertices[triangle.V3], normals[i], uv1, uv2, uv3, ref offset);
				}
			}
			else
			{
				result = new float[count * 3 * 6];
				for (int j = 0; j < triangles.Count; j++)
				{
					RichTriangle triangle = (RichTriangle)triangles[j];
					this.AppendTriangle(result, vertices[triangle.V1], vertices[triangle.V2], vertices[triangle.V3], normals[j], ref offset);
				}
			}
		}
		return result;
	}

	/// <summary>
	/// 30 floats per triangle: 3 vertices × (3 position + 3 normal + 4 RGBA). RGB comes from each
	/// PointRGB vertex and the same alpha is applied to all of them, e.g. alpha 128 becomes about
	/// 0.502.
	/// </summary>
	public float[] BuildSmoothColoredTriangles(IList<Point3D> vertices, IList<Vector3D> normals, IList<IndexTriangle> triangles, byte alpha)
	{
		float[] result = new float[triangles.Count * 30];
		int offset = 0;
		for (int i = 0; i < triangles.Count; i++)
		{
			SmoothTriangle triangle = (SmoothTriangle)triangles[i];
			this.AppendRgbTriangleWithNormals(result, (PointRGB)vertices[triangle.V1], (PointRGB)vertices[triangle.V2], (PointRGB)vertices[triangle.V3], normals[triangle.N1], normals[triangle.N2], normals[triangle.N3], ref offset, alpha);
		}
		return result;
	}

	/// <summary>
	/// Vertex colours are looked up in the colors palette by each vertex's ColorIndex, with alpha
	/// always 1 and the same 30-float stride.
	/// </summary>
	public float[] BuildUvColoredTriangles(IList<Point3D> vertices, IList<IndexTriangle> triangles, Color[] colors)
	{
		float[] result = new float[triangles.Count * 30];
		int offset = 0;
		for (int i = 0; i < triangles.Count; i++)
		{
			IndexTriangle triangle = triangles[i];
			this.AppendColoredUvTriangle(result, (PointNormalUv)vertices[triangle.V1], (PointNormalUv)vertices[triangle.V2], (PointNormalUv)vertices[triangle.V3], colors, ref offset);
		}
		return result;
	}

	/// <summary>
	/// Passes V3 before V2, so the winding is reversed while each vertex keeps its own normal and
	/// colour.
	/// </summary>
	public float[] BuildUvColoredTrianglesReversed(IList<Point3D> vertices, IList<IndexTriangle> triangles, Color[] colors)
	{
		float[] result = new float[triangles.Count * 30];
		int offset = 0;
		for (int i = 0; i < triangles.Count; i++)
		{
			IndexTriangle triangle = triangles[i];
			this.AppendColoredUvTriangle(result, (PointNormalUv)vertices[triangle.V1], (PointNormalUv)vertices[triangle.V3], (PointNormalUv)vertices[triangle.V2], colors, ref offset);
		}
		return result;
	}

	/// <summary>
	/// Flat shading: one normals[i] per triangle, repeated on its three vertices, while each vertex
	/// keeps its own RGB.
	/// </summary>
	public float[] BuildRgbTriangles(IList<Point3D> vertices, IList<Vector3D> normals, IList<IndexTriangle> triangles, byte alpha)
	{
		float[] result = new float[triangles.Count * 30];
		int offset = 0;
		for (int i = 0; i < triangles.Count; i++)
		{
			IndexTriangle triangle = triangles[i];
			this.AppendRgbTriangle(result, (PointRGB)vertices[triangle.V1], (PointRGB)vertices[triangle.V2], (PointRGB)vertices[triangle.V3], normals[i], ref offset, alpha);
		}
		return result;
	}

	/// <summary>
	/// foreach casts every element to ColorSmoothTriangle, throwing InvalidCastException for any
	/// other type. The triangle's single R, G, B is shared by its three vertices with alpha 1.
	/// </summary>
	public float[] BuildColorSmoothTriangles(IList<Point3D> vertices, IList<Vector3D> normals, IList<IndexTriangle> triangles)
	{
		int offset = 0;
		float[] result = new float[triangles.Count * 30];
		foreach (ColorSmoothTriangle triangle in triangles)
		{
			this.AppendTriangle(result, vertices[triangle.V1], vertices[triangle.V2], vertices[triangle.V3], normals[triangle.N1], normals[triangle.N2], normals[triangle.N3], triangle.R, triangle.G, triangle.B, ref offset);
		}
		return result;
	}

	/// <summary>
	/// One normal and one colour per triangle, both repeated on the three vertices, for 30 floats
	/// per triangle.
	/// </summary>
	public float[] BuildColorTriangles(IList<Point3D> vertices, IList<Vector3D> normals, IList<IndexTriangle> triangles)
	{
		float[] result = new float[triangles.Count * 30];
		int offset = 0;
		for (int i = 0; i < triangles.Count; i++)
		{
			ColorTriangle triangle = (ColorTriangle)triangles[i];
			this.AppendTriangle(result, vertices[triangle.V1], vertices[triangle.V2], vertices[triangle.V3], normals[i], triangle.R, triangle.G, triangle.B, ref offset);
		}
		return result;
	}

	/// <summary>
	/// 18 floats per triangle: 3 vertices × (position, normal), with normals indexed per vertex
	/// through N1..N3.
	/// </summary>
	public float[] BuildSmoothTriangles(IList<Point3D> vertices, IList<Vector3D> normals, IList<IndexTriangle> triangles)
	{
		int offset = 0;
		float[] result = new float[triangles.Count * 18];
		foreach (SmoothTriangle triangle in triangles)
		{
			this.AppendTriangle(result, vertices[triangle.V1], vertices[triangle.V2], vertices[triangle.V3], normals[triangle.N1], normals[triangle.N2], normals[triangle.N3], ref offset);
		}
		return result;
	}

	/// <summary>
	/// Writes each vertex's position and its stored Nx, Ny, Nz, 6 floats per vertex. U and V are
	/// not written.
	/// </summary>
	public float[] BuildNormalUvTriangles(IList<Point3D> vertices, IList<IndexTriangle> triangles)
	{
		int offset = 0;
		float[] result = new float[triangles.Count * 18];
		foreach (IndexTriangle triangle in triangles)
		{
			PointNormalUv point1 = (PointNormalUv)vertices[triangle.V1];
			PointNormalUv point2 = (PointNormalUv)vertices[triangle.V2];
			PointNormalUv point3 = (PointNormalUv)vertices[triangle.V3];
			this.AppendTriangle(result, point1, point2, point3, ref offset);
		}
		return result;
	}

	/// <summary>
	/// Same as BuildNormalUvTriangles but with every normal negated, e.g. (0, 0, 1) becomes (0, 0,
	/// -1). The vertex order is unchanged.
	/// </summary>
	public float[] BuildInvertedNormalUvTriangles(IList<Point3D> vertices, IList<IndexTriangle> triangles)
	{
		int offset = 0;
		float[] result = new float[triangles.Count * 18];
		foreach (IndexTriangle triangle in triangles)
		{
			PointNormalUv point1 = (PointNormalUv)vertices[triangle.V1];
			PointNormalUv point2 = (PointNormalUv)vertices[triangle.V2];
			PointNormalUv point3 = (PointNormalUv)vertices[triangle.V3];
			this.AppendInvertedTriangle(result, point1, point2, point3, ref offset);
		}
		return result;
	}

	/// <summary>
	/// Flat normals: normals[i] belongs to triangles[i] and is repeated on its three vertices.
	/// </summary>
	public float[] BuildTrianglesWithNormals(IList<Point3D> vertices, IList<Vector3D> normals, IList<IndexTriangle> triangles)
	{
		int count = triangles.Count;
		float[] result = new float[count * 18];
		int offset = 0;
		for (int i = 0; i < count; i++)
		{
			IndexTriangle triangle = triangles[i];
			this.AppendTriangle(result, vertices[triangle.V1], vertices[triangle.V2], vertices[triangle.V3], normals[i], ref offset);
		}
		return result;
	}

	/// <summary>
	/// Positions only, 9 floats per triangle.
	/// </summary>
	public float[] BuildTriangles(IList<Point3D> vertices, IList<IndexTriangle> triangles)
	{
		int count = triangles.Count;
		float[] result = new float[count * 9];
		int offset = 0;
		for (int i = 0; i < count; i++)
		{
			IndexTriangle triangle = triangles[i];
			this.AppendTriangle(result, vertices[triangle.V1], vertices[triangle.V2], vertices[triangle.V3], ref offset);
		}
		return result;
	}

	/// <summary>
	/// Repeats the face normal for all three vertices.
	/// </summary>
	public void AppendRgbTriangle(float[] buffer, PointRGB p1, PointRGB p2, PointRGB p3, Vector3D normal, ref int offset, byte alpha)
	{
		this.AppendRgbTriangleWithNormals(buffer, p1, p2, p3, normal, normal, normal, ref offset, alpha);
	}

	/// <summary>
	/// 10 floats per vertex in the order position, normal, RGBA. The colour comes from each vertex
	/// and alpha from the argument.
	/// </summary>
	public void AppendRgbTriangleWithNormals(float[] buffer, PointRGB p1, PointRGB p2, PointRGB p3, Vector3D n1, Vector3D n2, Vector3D n3, ref int offset, byte alpha)
	{
		this.WriteVertex(buffer, (Point3D)p1, ref offset);
		this.WriteVertex(buffer, n1, ref offset);
		this.WriteVertex(buffer, VertexBuilder.ToFloatColor(p1.R, p1.G, p1.B, alpha), ref offset);
		this.WriteVertex(buffer, (Point3D)p2, ref offset);
		this.WriteVertex(buffer, n2, ref offset);
		this.WriteVertex(buffer, VertexBuilder.ToFloatColor(p2.R, p2.G, p2.B, alpha), ref offset);
		this.WriteVertex(buffer, (Point3D)p3, ref offset);
		this.WriteVertex(buffer, n3, ref offset);
		this.WriteVertex(buffer, VertexBuilder.ToFloatColor(p3.R, p3.G, p3.B, alpha), ref offset);
	}

	/// <summary>
	/// Writes vertices in argument order, which is how callers reverse winding: they pass the
	/// points in swapped order.
	/// </summary>
	public void AppendColoredUvTriangle(float[] buffer, PointNormalUv p1, PointNormalUv p2, PointNormalUv p3, Color[] colors, ref int offset)
	{
		this.AppendColoredVertex(buffer, p1, colors, ref offset);
		this.AppendColoredVertex(buffer, p2, colors, ref offset);
		this.AppendColoredVertex(buffer, p3, colors, ref offset);
	}

	/// <summary>
	/// Writes position, normal and palette colour, 10 floats per vertex.
	/// </summary>
	private void AppendColoredVertex(float[] buffer, PointNormalUv point, Color[] colors, ref int offset)
	{
		this.WriteVertex(buffer, point, ref offset);
		this.WriteVertex(buffer, point.Normal, ref offset);
		// ColorIndex is converted to int and must be a valid index into colors.
		Color c = colors[(int)point.ColorIndex];
		this.WriteVertex(buffer, VertexBuilder.ToFloatColor(c.R, c.G, c.B), ref offset);
	}

	/// <summary>
	/// Flat-shaded form: the one normal is repeated for each vertex.
	/// </summary>
	public void AppendTriangle(float[] buffer, Point3D p1, Point3D p2, Point3D p3, Vector3D normal, byte red, byte green, byte blue, ref int offset)
	{
		this.AppendTriangle(buffer, p1, p2, p3, normal, normal, normal, red, green, blue, ref offset);
	}

	/// <summary>
	/// The colour is converted once and reused for all three vertices, with alpha fixed at 1.
	/// </summary>
	public void AppendTriangle(float[] buffer, Point3D p1, Point3D p2, Point3D p3, Vector3D n1, Vector3D n2, Vector3D n3, byte red, byte green, byte blue, ref int offset)
	{
		float[] color = VertexBuilder.ToFloatColor(red, green, blue);
		this.WriteVertex(buffer, p1, ref offset);
		this.WriteVertex(buffer, n1, ref offset);
		this.WriteVertex(buffer, color, ref offset);
		this.WriteVertex(buffer, p2, ref offset);
		this.WriteVertex(buffer, n2, ref offset);
		this.WriteVertex(buffer, color, ref offset);
		this.WriteVertex(buffer, p3, ref offset);
		this.WriteVertex(buffer, n3, ref offset);
		this.WriteVertex(buffer, color, ref offset);
	}

	/// <summary>
	/// Repeats the face normal, producing 6 floats per vertex.
	/// </summary>
	public void AppendTriangle(float[] buffer, Point3D p1, Point3D p2, Point3D p3, Vector3D normal, ref int offset)
	{
		this.AppendTriangle(buffer, p1, p2, p3, normal, normal, normal, ref offset);
	}

	/// <summary>
	/// Positions only, 9 floats in total.
	/// </summary>
	public void AppendTriangle(float[] buffer, Point3D p1, Point3D p2, Point3D p3, ref int offset)
	{
		this.AppendPositions(buffer, p1, p2, p3, ref offset);
	}

	/// <summary>
	/// Repeats the face normal and passes through to the abstract textured writer, so the subclass
	/// decides the layout.
	/// </summary>
	public void AppendTriangle(float[] buffer, Point3D p1, Point3D p2, Point3D p3, Vector3D normal, PointF uv1, PointF uv2, PointF uv3, ref int offset)
	{
		this.AppendTriangle(buffer, p1, p2, p3, normal, normal, normal, uv1, uv2, uv3, ref offset);
	}

	/// <summary>
	/// 7 floats per vertex: position, normal, then one scalar value.
	/// </summary>
	public void AppendTriangle(float[] buffer, Point3D p1, Point3D p2, Point3D p3, Vector3D n1, Vector3D n2, Vector3D n3, float value1, float value2, float value3, ref int offset)
	{
		this.WriteVertex(buffer, p1, ref offset);
		this.WriteVertex(buffer, n1, ref offset);
		buffer[offset++] = value1;
		this.WriteVertex(buffer, p2, ref offset);
		this.WriteVertex(buffer, n2, ref offset);
		buffer[offset++] = value2;
		this.WriteVertex(buffer, p3, ref offset);
		this.WriteVertex(buffer, n3, ref offset);
		buffer[offset++] = value3;
	}

	/// <summary>
	/// 10 floats per vertex, with a separate RGBA Color for each vertex.
	/// </summary>
	public void AppendTriangle(float[] buffer, Point3D p1, Point3D p2, Point3D p3, Vector3D n1, Vector3D n2, Vector3D n3, Color c1, Color c2, Color c3, ref int offset)
	{
		this.WriteVertex(buffer, p1, ref offset);
		this.WriteVertex(buffer, n1, ref offset);
		this.WriteVertex(buffer, c1, ref offset);
		this.WriteVertex(buffer, p2, ref offset);
		this.WriteVertex(buffer, n2, ref offset);
		this.WriteVertex(buffer, c2, ref offset);
		this.WriteVertex(buffer, p3, ref offset);
		this.WriteVertex(buffer, n3, ref offset);
		this.WriteVertex(buffer, c3, ref offset);
	}

	/// <summary>
	/// 7 floats per vertex, position then RGBA, with no normal.
	/// </summary>
	public void AppendTriangle(float[] buffer, Point3D p1, Point3D p2, Point3D p3, Color c1, Color c2, Color c3, ref int offset)
	{
		this.WriteVertex(buffer, p1, ref offset);
		this.WriteVertex(buffer, c1, ref offset);
		this.WriteVertex(buffer, p2, ref offset);
		this.WriteVertex(buffer, c2, ref offset);
		this.WriteVertex(buffer, p3, ref offset);
		this.WriteVertex(buffer, c3, ref offset);
	}

	/// <summary>
	/// 6 floats per vertex, position then normal.
	/// </summary>
	public void AppendTriangle(float[] buffer, Point3D p1, Point3D p2, Point3D p3, Vector3D n1, Vector3D n2, Vector3D n3, ref int offset)
	{
		this.WriteVertex(buffer, p1, ref offset);
		this.WriteVertex(buffer, n1, ref offset);
		this.WriteVertex(buffer, p2, ref offset);
		this.WriteVertex(buffer, n2, ref offset);
		this.WriteVertex(buffer, p3, ref offset);
		this.WriteVertex(buffer, n3, ref offset);
	}

	public void AppendPositions(float[] buffer, Point3D p1, Point3D p2, Point3D p3, ref int offset)
	{
		this.WriteVertex(buffer, p1, ref offset);
		this.WriteVertex(buffer, p2, ref offset);
		this.WriteVertex(buffer, p3, ref offset);
	}

	/// <summary>
	/// Normals come from the point's own Nx, Ny, Nz doubles rather than from a separate list.
	/// </summary>
	public void AppendTriangle(float[] buffer, PointNormalUv p1, PointNormalUv p2, PointNormalUv p3, ref int offset)
	{
		this.WriteVertex(buffer, p1, ref offset);
		this.WriteVertex(buffer, p1.Nx, p1.Ny, p1.Nz, ref offset);
		this.WriteVertex(buffer, p2, ref offset);
		this.WriteVertex(buffer, p2.Nx, p2.Ny, p2.Nz, ref offset);
		this.WriteVertex(buffer, p3, ref offset);
		this.WriteVertex(buffer, p3.Nx, p3.Ny, p3.Nz, ref offset);
	}

	/// <summary>
	/// Negates each stored normal without changing vertex order.
	/// </summary>
	public void AppendInvertedTriangle(float[] buffer, PointNormalUv p1, PointNormalUv p2, PointNormalUv p3, ref int offset)
	{
		this.WriteVertex(buffer, p1, ref offset);
		this.WriteVertex(buffer, -p1.Nx, -p1.Ny, -p1.Nz, ref offset);
		this.WriteVertex(buffer, p2, ref offset);
		this.WriteVertex(buffer, -p2.Nx, -p2.Ny, -p2.Nz, ref offset);
		this.WriteVertex(buffer, p3, ref offset);
		this.WriteVertex(buffer, -p3.Nx, -p3.Ny, -p3.Nz, ref offset);
	}

	/// <summary>
	/// count is a number of points, and each pass writes four of them sharing one normal, so count
	/// should be a multiple of 4. The first normal is normals[start / 4], e.g. start 8 uses
	/// normals[2], and the output has count × 6 floats.
	/// </summary>
	internal float[] BuildQuads(Point3D[] points, Vector3D[] normals, int start, int count)
	{
		float[] result = new float[count * 6];
		int pointIndex = start;
		int normalIndex = start / 4;
		int offset = 0;
		for (int i = 0; i < count; i += 4)
		{
			this.WriteVertex(result, points[pointIndex++], ref offset);
			this.WriteVertex(result, normals[normalIndex], ref offset);
			this.WriteVertex(result, points[pointIndex++], ref offset);
			this.WriteVertex(result, normals[normalIndex], ref offset);
			this.WriteVertex(result, points[pointIndex++], ref offset);
			this.WriteVertex(result, normals[normalIndex], ref offset);
			this.WriteVertex(result, points[pointIndex++], ref offset);
			this.WriteVertex(result, normals[normalIndex], ref offset);
			normalIndex++;
		}
		return result;
	}

	/// <summary>
	/// Each line becomes two endpoints of 3 floats, and vertexCount is twice the line count, e.g. 5
	/// lines give 30 floats and vertexCount 10.
	/// </summary>
	internal float[] BuildLines(IList<IndexLine> lines, Point3D[] points, out int vertexCount)
	{
		int count = lines.Count;
		int verticesPerLine = 2;
		float[] result = new float[count * verticesPerLine * 3];
		int offset = 0;
		for (int i = 0; i < lines.Count; i++)
		{
			Point3D point = points[lines[i].V1];
			result[offset++] = (float)point.X;
			result[offset++] = (float)point.Y;
			result[offset++] = (float)point.Z;
			point = points[lines[i].V2];
			result[offset++] = (float)point.X;
			result[offset++] = (float)point.Y;
			result[offset++] = (float)point.Z;
		}
		vertexCount = count * verticesPerLine;
		return result;
	}

	/// <summary>
	/// coordinates is a flat x, y, z array, so vertex k starts at 3k, e.g. V1 = 4 reads entries 12
	/// to 14.
	/// </summary>
	internal float[] BuildLines(IList<IndexLine> lines, float[] coordinates, out int vertexCount)
	{
		int count = lines.Count;
		int verticesPerLine = 2;
		float[] result = new float[count * verticesPerLine * 3];
		int offset = 0;
		for (int i = 0; i < lines.Count; i++)
		{
			int index = 3 * lines[i].V1;
			result[offset++] = coordinates[index];
			result[offset++] = coordinates[index + 1];
			result[offset++] = coordinates[index + 2];
			index = 3 * lines[i].V2;
			result[offset++] = coordinates[index];
			result[offset++] = coordinates[index + 1];
			result[offset++] = coordinates[index + 2];
		}
		vertexCount = count * verticesPerLine;
		return result;
	}

	/// <summary>
	/// Endpoint positions come from DisplacementX/Y/Z with the given scale and index. Every point a
	/// line references must be a PointWithDisplacement.
	/// </summary>
	internal float[] BuildDisplacedLines(IList<IndexLine> lines, Point3D[] points, double scale, int index, out int vertexCount)
	{
		int count = lines.Count;
		int verticesPerLine = 2;
		float[] result = new float[count * verticesPerLine * 3];
		int offset = 0;
		for (int i = 0; i < lines.Count; i++)
		{
			PointWithDisplacement point = (PointWithDisplacement)points[lines[i].V1];
			result[offset++] = point.DisplacementX(scale, index);
			result[offset++] = point.DisplacementY(scale, index);
			result[offset++] = point.DisplacementZ(scale, index);
			point = (PointWithDisplacement)points[lines[i].V2];
			result[offset++] = point.DisplacementX(scale, index);
			result[offset++] = point.DisplacementY(scale, index);
			result[offset++] = point.DisplacementZ(scale, index);
		}
		vertexCount = count * verticesPerLine;
		return result;
	}

	/// <summary>
	/// Converts every point in the array, not a range, at 3 floats each; vertexCount equals the
	/// array length.
	/// </summary>
	internal float[] BuildDisplacedPoints(Point3D[] points, double scale, int index, out int vertexCount)
	{
		int count = points.Length;
		float[] result = new float[count * 3];
		int offset = 0;
		for (int i = 0; i < count; i++)
		{
			PointWithDisplacement point = (PointWithDisplacement)points[i];
			result[offset++] = point.DisplacementX(scale, index);
			result[offset++] = point.DisplacementY(scale, index);
			result[offset++] = point.DisplacementZ(scale, index);
		}
		vertexCount = count;
		return result;
	}

	/// <summary>
	/// The single colour is converted once outside the loop, giving 7 floats per point: displaced
	/// position then RGBA.
	/// </summary>
	internal float[] BuildDisplacedColoredPoints(Point3D[] points, Color color, double scale, int index, out int vertexCount)
	{
		float[] result = new float[points.Length * 7];
		int offset = 0;
		float[] components = VertexBuilder.ToFloatColor(color);
		for (int i = 0; i < points.Length; i++)
		{
			PointWithDisplacement point = (PointWithDisplacement)points[i];
			result[offset++] = point.DisplacementX(scale, index);
			result[offset++] = point.DisplacementY(scale, index);
			result[offset++] = point.DisplacementZ(scale, index);
			result[offset++] = components[0];
			result[offset++] = components[1];
			result[offset++] = components[2];
			result[offset++] = components[3];
		}
		vertexCount = points.Length;
		return result;
	}

	/// <summary>
	/// 10 floats per point: displaced position, normal, then the shared colour. normals must be at
	/// least as long as points.
	/// </summary>
	internal float[] BuildDisplacedTriangles(Point3D[] points, Vector3D[] normals, Color color, double scale, int index, out int vertexCount)
	{
		float[] result = new float[points.Length * 10];
		int offset = 0;
		float[] components = VertexBuilder.ToFloatColor(color);
		for (int i = 0; i < points.Length; i++)
		{
			PointWithDisplacement point = (PointWithDisplacement)points[i];
			result[offset++] = point.DisplacementX(scale, index);
			result[offset++] = point.DisplacementY(scale, index);
			result[offset++] = point.DisplacementZ(scale, index);
			Vector3D normal = normals[i];
			result[offset++] = (float)normal.X;
			result[offset++] = (float)normal.Y;
			result[offset++] = (float)normal.Z;
			result[offset++] = components[0];
			result[offset++] = components[1];
			result[offset++] = components[2];
			result[offset++] = components[3];
		}
		vertexCount = points.Length;
		return result;
	}

	/// <summary>
	/// Produces the same 7-float layout as BuildDisplacedColoredPoints.
	/// </summary>
	internal float[] BuildDisplacedColoredPoints2(Point3D[] points, Color color, double scale, int index, out int vertexCount)
	{
		float[] result = new float[points.Length * 7];
		int offset = 0;
		float[] components = VertexBuilder.ToFloatColor(color);
		for (int i = 0; i < points.Length; i++)
		{
			PointWithDisplacement point = (PointWithDisplacement)points[i];
			result[offset++] = point.DisplacementX(scale, index);
			result[offset++] = point.DisplacementY(scale, index);
			result[offset++] = point.DisplacementZ(scale, index);
			result[offset++] = components[0];
			result[offset++] = components[1];
			result[offset++] = components[2];
			result[offset++] = components[3];
		}
		vertexCount = points.Length;
		return result;
	}

	/// <summary>
	/// Like BuildDisplacedTriangles but with a per-vertex colour, so colors must run parallel to
	/// points. Each colour is converted inside the loop.
	/// </summary>
	internal float[] BuildDisplacedColorTriangles(Point3D[] points, Vector3D[] normals, Color[] colors, double scale, int index, out int vertexCount)
	{
		float[] result = new float[points.Length * 10];
		int offset = 0;
		for (int i = 0; i < points.Length; i++)
		{
			float[] components = VertexBuilder.ToFloatColor(colors[i]);
			PointWithDisplacement point = (PointWithDisplacement)points[i];
			result[offset++] = point.DisplacementX(scale, index);
			result[offset++] = point.DisplacementY(scale, index);
			result[offset++] = point.DisplacementZ(scale, index);
			Vector3D normal = normals[i];
			result[offset++] = (float)normal.X;
			result[offset++] = (float)normal.Y;
			result[offset++] = (float)normal.Z;
			result[offset++] = components[0];
			result[offset++] = components[1];
			result[offset++] = components[2];
			result[offset++] = components[3];
		}
		vertexCount = points.Length;
		return result;
	}

	/// <summary>
	/// The array is already typed as PointWithDisplacement, so no cast is needed. Output is 6
	/// floats per point.
	/// </summary>
	internal float[] BuildDisplacedNormalTriangles(PointWithDisplacement[] points, Vector3D[] normals, double scale, int index, out int vertexCount)
	{
		float[] result = new float[points.Length * 6];
		int offset = 0;
		for (int i = 0; i < points.Length; i++)
		{
			PointWithDisplacement point = points[i];
			result[offset++] = point.DisplacementX(scale, index);
			result[offset++] = point.DisplacementY(scale, index);
			result[offset++] = point.DisplacementZ(scale, index);
			Vector3D normal = normals[i];
			result[offset++] = (float)normal.X;
			result[offset++] = (float)normal.Y;
			result[offset++] = (float)normal.Z;
		}
		vertexCount = points.Length;
		return result;
	}

	/// <summary>
	/// 7 floats per point: displaced position, normal, then values[i], with all three arrays
	/// indexed together.
	/// </summary>
	internal float[] BuildDisplacedScalarTriangles(PointWithDisplacement[] points, Vector3D[] normals, float[] values, double scale, int index, out int vertexCount)
	{
		float[] result = new float[points.Length * 7];
		int offset = 0;
		for (int i = 0; i < points.Length; i++)
		{
			PointWithDisplacement point = points[i];
			result[offset++] = point.DisplacementX(scale, index);
			result[offset++] = point.DisplacementY(scale, index);
			result[offset++] = point.DisplacementZ(scale, index);
			Vector3D normal = normals[i];
			result[offset++] = (float)normal.X;
			result[offset++] = (float)normal.Y;
			result[offset++] = (float)normal.Z;
			result[offset++] = values[i];
		}
		vertexCount = points.Length;
		return result;
	}

	/// <summary>
	/// Converts the whole list as an open polyline.
	/// </summary>
	internal float[] ToFloatArray2D(IList<Point2D> points)
	{
		return this.ToFloatArray2D(points, 0, points.Count, false);
	}

	/// <summary>
	/// Converts the whole list as an open polyline.
	/// </summary>
	internal float[] ToFloatArray3D(IList<Point3D> points)
	{
		return this.ToFloatArray3D(points, 0, points.Count, false);
	}

	/// <summary>
	/// Converts the whole list as an open polyline, 7 floats per point.
	/// </summary>
	internal float[] ToFloatArrayRgb(IList<PointRGB> points)
	{
		return this.ToFloatArrayRgb(points, 0, points.Count, false);
	}

	/// <summary>
	/// Pads each 2D point to three floats with z = 0. When closed, the first written point is
	/// repeated at the end, e.g. 4 points closed give 15 floats whose last three equal the first
	/// three.
	/// </summary>
	internal float[] ToFloatArray2D(IList<Point2D> points, int start, int count, bool closed)
	{
		float[] result = new float[(closed ? (count + 1) : count) * 3];
		int offset = 0;
		int index = start;
		for (int i = 0; i < count; i++)
		{
			// Only the first two entries returned by ToArray are used.
			float[] coordinates = VertexBuilder.ToSingleArray(points[index++].ToArray());
			result[offset++] = coordinates[0];
			result[offset++] = coordinates[1];
			result[offset++] = 0f;
		}
		if (closed)
		{
			result[offset++] = result[0];
			result[offset++] = result[1];
			result[offset] = 0f;
		}
		return result;
	}

	/// <summary>
	/// When closed, the first vertex written, from points[start], is appended again, so count
	/// points give (count + 1) × 3 floats.
	/// </summary>
	internal float[] ToFloatArray3D(IList<Point3D> points, int start, int count, bool closed)
	{
		float[] result = new float[(closed ? (count + 1) : count) * 3];
		int offset = 0;
		int index = start;
		for (int i = 0; i < count; i++)
		{
			float[] coordinates = VertexBuilder.ToSingleArray(points[index++].ToArray());
			result[offset++] = coordinates[0];
			result[offset++] = coordinates[1];
			result[offset++] = coordinates[2];
		}
		if (closed)
		{
			result[offset++] = result[0];
			result[offset++] = result[1];
			result[offset] = result[2];
		}
		return result;
	}

	/// <summary>
	/// Builds through the shared builder, which needs CreateBuilder to have run. When closed, the
	/// array grows by one 7-float vertex and the first vertex is copied into it, e.g. 3 points give
	/// 21 floats, grown to 28 with entries 0–6 copied into 21–27.
	/// </summary>
	internal float[] ToFloatArrayRgb(IList<PointRGB> points, int start, int count, bool closed)
	{
		int vertexCount = closed ? (count + 1) : count;
		float[] result = GetInstance().BuildColoredPoints(points, start, count);
		if (closed)
		{
			// Array.Resize allocates a larger array and copies the existing 7 × count floats into
			// it.
			Array.Resize(ref result, vertexCount * 7);
			int offset = vertexCount * 7 - 7;
			result[offset++] = result[0];
			result[offset++] = result[1];
			result[offset++] = result[2];
			result[offset++] = result[3];
			result[offset++] = result[4];
			result[offset++] = result[5];
			result[offset] = result[6];
		}
		return result;
	}

	/// <summary>
	/// Each double is narrowed to float, so precision beyond single precision is lost.
	/// </summary>
	public static float[] ToSingleArray(double[] values)
	{
		float[] result = new float[values.Length];
		for (int i = 0; i < values.Length; i++)
		{
			result[i] = (float)values[i];
		}
		return result;
	}

	/// <summary>
	/// Widens each float to double, which is exact.
	/// </summary>
	public static double[] ToDoubleArray(float[] values)
	{
		double[] result = new double[values.Length];
		for (int i = 0; i < values.Length; i++)
		{
			result[i] = (double)values[i];
		}
		return result;
	}

	/// <summary>
	/// Marked not CLS-compliant because it returns ulong, which is outside the CLS.
	/// </summary>
	[CLSCompliant(false)]
	internal static ulong ToPointerValue(SharpDX.PointerSize pointerSize)
	{
		// A pointer size of 8 bytes means a 64-bit process, where the value is taken as a long and
		// reinterpreted as unsigned.
		if (UIntPtr.Size == 8)
		{
			return (ulong)((long)pointerSize);
		}
		// In a 32-bit process the value goes through int and then uint, so it is zero-extended:
		// int -1 gives 4294967295, not the largest ulong.
		return (ulong)((uint)((int)pointerSize));
	}
}
