/*
 * Tests a tool shape against a triangle mesh in two modes. In the first, a single query point
 * drops onto facets, vertices and edges and reports contacts through QueryPoint's Lift methods. In
 * the second, a straight sweep records contacts into a CutPath through ExtendUpper, ExtendLower,
 * Widen and WidenAlongEdge. The protected fields hold the shape's dimensions and are read by both
 * modes. The shape-specific geometry comes from the virtual GetRadiusOffset, GetHalfChord,
 * SolveLineParams and TestEdgeWrap. In this class those return fixed values: -1, a zero pair and
 * false. The Find methods repeat the point, circle, line and edge geometry but return their
 * results through out parameters instead of calling the query or changing a path.
 */
using System;
using System.Diagnostics;
using devDept.Geometry;
internal class CollisionTester : IDisposable
{
	/// <summary>
	/// Scales the unit XY facet normal when the contact point is offset, in both TestFacetHit and
	/// IntersectFacetPlane.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected double Slope;
	/// <summary>
	/// Multiplies the raw, unnormalized facet normal, Z included, in the same two facet tests.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected double Skew;
	/// <summary>
	/// In TestFacetHit it is subtracted from the facet contact height. In the sweep tests it is
	/// added to the sweep base Z, both for the plane solve and for classifying edge hits.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected double Margin;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected double Height;
	/// <summary>
	/// In point mode it is the half-width of the XY query square and the largest XY distance that
	/// counts as a vertex or edge hit. In sweep mode it is how far the edge line is shifted for
	/// shaft hits.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected double Tolerance;
	/// <summary>
	/// Returned by GetRadius, which sets the top of the height band above the sweep base that
	/// CheckCircleHit and FindCircleIntersections accept.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected double Radius;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected double Gap;
	/// <summary>
	/// Widens the triangle's box band on each side in TestSweptTriangle.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected double Clearance;
	public CollisionTester()
	{
	}
	public virtual void Dispose()
	{
	}
	public double GetHeight()
	{
		return Height;
	}
	public double GetTolerance()
	{
		return Tolerance;
	}
	public double GetRadius()
	{
		return Radius;
	}
	public virtual CollisionTester Offset(double distance)
	{
		return null;
	}
	/// <summary>
	/// XY-only overlap of the triangle's bounding box with a square of half-width Tolerance around
	/// the point. Z is ignored. The box is read with Max as the upper corner and Min as the lower
	/// one.
	/// </summary>
	public bool OverlapsTriangleBox(Vector33 point, SpatialItem item)
	{
		if (item.Box.Max.X < point.X - Tolerance)
		{
			return false;
		}
		if (item.Box.Min.X > point.X + Tolerance)
		{
			return false;
		}
		if (item.Box.Max.Y < point.Y - Tolerance)
		{
			return false;
		}
		if (item.Box.Min.Y > point.Y + Tolerance)
		{
			return false;
		}
		return true;
	}
	/// <summary>
	/// Works like OverlapsTriangleBox but takes the corners directly. The comparisons are strict,
	/// so a box that only touches counts as overlapping. With point.X = 5, Tolerance = 1 and max.X
	/// = 4, the test 4 &lt; 4 is false and the X check passes.
	/// </summary>
	public bool OverlapsBoxCorners(Vector33 point, Vector33 min, Vector33 max)
	{
		if (max.X < point.X - Tolerance)
		{
			return false;
		}
		if (min.X > point.X + Tolerance)
		{
			return false;
		}
		if (max.Y < point.Y - Tolerance)
		{
			return false;
		}
		if (min.Y > point.Y + Tolerance)
		{
			return false;
		}
		return true;
	}
	/// <summary>
	/// Inclusive interval overlap of the box with the given range on X and Y. Z is not compared.
	/// </summary>
	public bool OverlapsBoxRange(Vector33 min, Vector33 max, double minX, double maxX, double minY, double maxY)
	{
		if (max.X < minX)
		{
			return false;
		}
		if (min.X > maxX)
		{
			return false;
		}
		if (max.Y < minY)
		{
			return false;
		}
		if (min.Y > maxY)
		{
			return false;
		}
		return true;
	}
	/// <summary>
	/// Compares squared XY distances, so Math.Sqrt runs only for vertices inside the tolerance.
	/// With Tolerance = 2, dx = 1 and dy = 1, distance2 = 2 ≤ 4 and distance ≈ 1.414. The loop does
	/// not stop at the first hit, so each nearby vertex is offered to Lift. The method returns true
	/// if any Lift call accepted one.
	/// </summary>
	public bool TestVertexHits(QueryPoint query, SpatialItem triangle, Point3D[] vertices)
	{
		Point3D point3D;
		int i;
		bool result = false;
		double dy;
		double distance2;
		double tolerance2 = Tolerance * Tolerance;
		for (i = 0; i < 3; i++)
		{
			point3D = vertices[triangle[i]];
			double dx = query.X - point3D.X;
			dy = query.Y - point3D.Y;
			distance2 = dx * dx + dy * dy;
			if (distance2 <= tolerance2)
			{
				double distance = Math.Sqrt(distance2);
				Hit hit = new Hit(new Vector33(point3D.X, point3D.Y, point3D.Z), PickType.VERTEX);
				// The candidate height is the vertex Z lowered by the shape's offset at that
				// distance. With the base GetRadiusOffset of -1, a vertex at Z = 5 gives 6.
				if (query.Lift(point3D.Z - GetRadiusOffset(distance), hit))
				{
					result = true;
				}
			}
		}
		return result;
	}
	/// <summary>
	/// Out-parameter form of one vertex test, using QueryPoint.DistanceTo. When the point is out of
	/// range, intersect stays 0 and intersectionPoint stays null, and nothing is sent to the query.
	/// </summary>
	public void FindVertexHit(QueryPoint query, Vector33 point, out double intersect, out Hit intersectionPoint)
	{
		intersect = 0.0;
		intersectionPoint = null;
		double distance = query.DistanceTo(point);
		if (distance <= Tolerance)
		{
			intersectionPoint = new Hit(point, PickType.VERTEX);
			intersect = point.Z - GetRadiusOffset(distance);
		}
	}
	public virtual bool TestFacetHit(QueryPoint query, SpatialItem triangle, Point3D[] vertices)
	{
		Vector33 normal = triangle.GetNormal();
		// Vertical facets are rejected because the plane solve below divides by normal.Z.
		if (MathUtil.IsNearZero(normal.Z))
		{
			return false;
		}
		Hit hit;
		Point3D point3D = vertices[triangle.V1];
		Vector33 origin = new Vector33(point3D.X, point3D.Y, point3D.Z);
		Hit flatHit;
		// A horizontal facet is handled directly: the contact is at the query's XY at the facet
		// height, with no Slope, Skew or Margin applied.
		if (MathUtil.IsNearZero(normal.X) && MathUtil.IsNearZero(normal.Y))
		{
			flatHit = new Hit(query.X, query.Y, origin.Z, PickType.FACET);
			return query.LiftOnFacet(flatHit.Z, flatHit, triangle, vertices);
		}
		// NormalLength is used here as the normal's length. nx and ny are unit components scaled by Slope,
		// while Skew multiplies the raw normal.
		double length = triangle.NormalLength;
		double nx = normal.X / length;
		double ny = normal.Y / length;
		double offsetX = Slope * nx + Skew * normal.X;
		double offsetY = Slope * ny + Skew * normal.Y;
		double offsetZ = Skew * normal.Z;
		// planeD makes normal·p + planeD = 0 for every point p on the facet's plane, here fixed by
		// V1.
		double planeD = -normal.Dot(origin);
		hit = new Hit(query.X - offsetX, query.Y - offsetY, 0.0);
		// Solves the plane equation for Z at the shifted XY. For normal (0,1,1), an origin at
		// (0,0,0) and hit.Y = 2, Z = -2.
		hit.Z = 1.0 / normal.Z * (0.0 - planeD - normal.X * hit.X - normal.Y * hit.Y);
		hit.Kind = PickType.FACET;
		double intersect = hit.Z + offsetZ - Margin;
		return query.LiftOnFacet(intersect, hit, triangle, vertices);
	}
	/// <summary>
	/// Tests each of the three edges as an infinite XY line against the query point, and calls
	/// TestLineCylinder for each edge within Tolerance.
	/// </summary>
	public virtual bool TestEdgeHits(QueryPoint query, SpatialItem triangle, Point3D[] vertices)
	{
		Point3D vertex;
		Point3D vertex2;
		int i;
		double dx;
		double dy;
		double cross;
		bool result = false;
		double length2;
		double tolerance2 = Tolerance * Tolerance;
		for (i = 0; i < 3; i++)
		{
			int index = triangle[i];
			int index2 = triangle[(i + 1) % 3];
			vertex = vertices[index];
			vertex2 = vertices[index2];
			// Edges whose ends coincide in XY are skipped, because their zero length would make
			// the distance below divide by zero.
			if (!MathUtil.IsNearZero(vertex.X - vertex2.X) || !MathUtil.IsNearZero(vertex.Y - vertex2.Y))
			{
				dx = vertex2.X - vertex.X;
				dy = vertex2.Y - vertex.Y;
				// The 2D cross product equals the perpendicular distance times the edge length, so
				// comparing squares avoids a square root. For the edge (0,0)-(4,0) and the query
				// (1,1): cross = 4, length2 = 16 and distance = 1.
				cross = dy * (vertex.X - query.X) - dx * (vertex.Y - query.Y);
				length2 = dx * dx + dy * dy;
				if (cross * cross <= tolerance2 * length2)
				{
					double distance = Math.Abs(cross) / Math.Sqrt(length2);
					Vector33 start = new Vector33(vertex.X, vertex.Y, vertex.Z);
					Vector33 end = new Vector33(vertex2.X, vertex2.Y, vertex2.Z);
					if (TestLineCylinder(query, start, end, distance))
					{
						result = true;
					}
				}
			}
		}
		return result;
	}
	/// <summary>
	/// Facet contact takes precedence. Vertices and edges are tested only when the facet test
	/// reports nothing, and edges only when the query accepts the triangle through IsBelow.
	/// </summary>
	public bool TestTriangle(QueryPoint query, SpatialItem triangle, Point3D[] vertices)
	{
		bool vertexHit = false;
		bool edgeHit = false;
		bool facetHit = TestFacetHit(query, triangle, vertices);
		if (!facetHit)
		{
			vertexHit = TestVertexHits(query, triangle, vertices);
			if (query.IsBelow(triangle))
			{
				edgeHit = TestEdgeHits(query, triangle, vertices);
			}
		}
		return facetHit || vertexHit || edgeHit;
	}
	/// <summary>
	/// Every triangle is tried with no early exit, so every contact reaches the query. IsBelow is
	/// checked here first, and TestTriangle checks it again before testing edges.
	/// </summary>
	public bool TestMesh(QueryPoint query, MeshModel mesh, Point3D[] vertices)
	{
		bool result = false;
		foreach (SpatialItem item in mesh.Triangles)
		{
			if (query.IsBelow(item) && TestTriangle(query, item, vertices))
			{
				result = true;
			}
		}
		return result;
	}
	/// <summary>
	/// Swept test for a sweep that is treated as axis-aligned. When |UnitDirection.X| is about 1, the sweep
	/// runs along X and the triangle is filtered by its Y band widened by Clearance. Otherwise it
	/// runs along Y and is filtered by its X band.
	/// </summary>
	public bool TestSweptTriangle(CircleSweep sweep, CutPath path, SpatialItem triangle, Point3D[] vertices)
	{
		bool vertexHit;
		bool facetHit;
		bool edgeHit;
		Vector33 min = triangle.Box.Min;
		Vector33 max = triangle.Box.Max;
		vertexHit = false;
		facetHit = false;
		edgeHit = false;
		// Triangles whose box top lies below the sweep base are skipped.
		if (max.Z >= sweep.Start.Z)
		{
			if (MathUtil.IsNearZero(Math.Abs(Math.Abs(sweep.UnitDirection.X) - 1.0)))
			{
				// The band is open at both ends. With min.Y = 2, max.Y = 5 and Clearance = 1, a
				// sweep at Y = 1 or Y = 6 is excluded, while Y = 1.5 is tested.
				double low = min.Y - Clearance;
				double high = max.Y + Clearance;
				if (sweep.Start.Y > low && sweep.Start.Y < high)
				{
					vertexHit = TestVertices(sweep, path, triangle, vertices);
					facetHit = TestFacetPlaneHits(sweep, path, triangle, vertices);
					edgeHit = TestEdges(sweep, path, triangle, vertices);
				}
			}
			else
			{
				double low2 = min.X - Clearance;
				double high2 = max.X + Clearance;
				if (sweep.Start.X > low2 && sweep.Start.X < high2)
				{
					vertexHit = TestVertices(sweep, path, triangle, vertices);
					facetHit = TestFacetPlaneHits(sweep, path, triangle, vertices);
					edgeHit = TestEdges(sweep, path, triangle, vertices);
				}
			}
		}
		return vertexHit || facetHit || edgeHit;
	}
	public virtual string GetDescription()
	{
		return StringTable.GetString(-1373627969);
	}
	/// <summary>
	/// Each of the three vertices goes through CheckCircleHit as a VERTEX. The loop does not stop
	/// at a hit, so every covered vertex widens the path.
	/// </summary>
	public virtual bool TestVertices(CircleSweep sweep, CutPath path, SpatialItem triangle, Point3D[] vertices)
	{
		Point3D vertex;
		Vector33 point;
		bool result = false;
		for (int i = 0; i < 3; i++)
		{
			vertex = vertices[triangle[i]];
			point = new Vector33(vertex.X, vertex.Y, vertex.Z);
			if (CheckCircleHit(sweep, path, point, PickType.VERTEX))
			{
				result = true;
			}
		}
		return result;
	}
	/// <summary>
	/// Same as TestVertices, but only vertices whose Y lies in the inclusive range reach
	/// CheckCircleHit, so the others never touch the path.
	/// </summary>
	public virtual bool TestVerticesInRangeY(CircleSweep sweep, CutPath path, SpatialItem triangle, double minY, double maxY, Point3D[] vertices)
	{
		Point3D vertex;
		Vector33 point;
		bool result = false;
		for (int i = 0; i < 3; i++)
		{
			vertex = vertices[triangle[i]];
			point = new Vector33(vertex.X, vertex.Y, vertex.Z);
			if (point.Y >= minY && point.Y <= maxY && CheckCircleHit(sweep, path, point, PickType.VERTEX))
			{
				result = true;
			}
		}
		return result;
	}
	/// <summary>
	/// The X counterpart of TestVerticesInRangeY.
	/// </summary>
	public virtual bool TestVerticesInRangeX(CircleSweep sweep, CutPath path, SpatialItem triangle, double minX, double maxX, Point3D[] vertices)
	{
		Point3D vertex;
		Vector33 point;
		bool result = false;
		for (int i = 0; i < 3; i++)
		{
			vertex = vertices[triangle[i]];
			point = new Vector33(vertex.X, vertex.Y, vertex.Z);
			if (point.X >= minX && point.X <= maxX && CheckCircleHit(sweep, path, point, PickType.VERTEX))
			{
				result = true;
			}
		}
		return result;
	}
	/// <summary>
	/// At a vertex's height above the sweep base, the tool section is a disc of radius
	/// GetHalfChord(height). The vertex is hit when its XY distance to the sweep line is within
	/// that radius. The two points along UnitDirection at that distance bound the part of the path where the
	/// tool covers it.
	/// </summary>
	public bool CheckCircleHit(CircleSweep sweep, CutPath path, Vector33 point, PickType type)
	{
		Vector33 projected;
		double halfChord;
		bool result = false;
		// Only vertices between the sweep base and Radius above it can touch the tool.
		if (point.Z >= sweep.Start.Z && point.Z <= sweep.Start.Z + GetRadius())
		{
			projected = point.ProjectOntoLine2D(sweep.Start, sweep.End - sweep.Start);
			double dx = point.X - projected.X;
			double dy = point.Y - projected.Y;
			double distance2 = dx * dx + dy * dy;
			Vector33 offset;
			Hit hit;
			double height = point.Z - sweep.Start.Z;
			halfChord = GetHalfChord(height);
			if (distance2 <= halfChord * halfChord)
			{
				// Pythagoras gives the half-length of the covered stretch. With halfChord = 3 and
				// distance2 = 5, the offset is 2 units along UnitDirection on each side of the
				// projected point.
				offset = Math.Sqrt(halfChord * halfChord - distance2) * sweep.UnitDirection;
				Vector33 first = projected - offset;
				Vector33 second = projected + offset;
				hit = new Hit(point, type);
				// The far point is sent through ExtendUpper and the near point through ExtendLower. Swapping them
				// would swap which path limit each one sets.
				path.ExtendUpper(sweep.ParameterOf(second), hit);
				path.ExtendLower(sweep.ParameterOf(first), hit);
				result = true;
			}
		}
		return result;
	}
	/// <summary>
	/// Same geometry as CheckCircleHit, but it uses Length2D and returns both limit points and the
	/// hit instead of changing a path. All three outputs stay null when there is no contact.
	/// </summary>
	public void FindCircleIntersections(CircleSweep sweep, Vector33 point, PickType type, out Vector33 horizLimitPoint1, out Vector33 horizLimitPoint2, out Hit intersection)
	{
		horizLimitPoint1 = null;
		horizLimitPoint2 = null;
		intersection = null;
		if (point.Z >= sweep.Start.Z && point.Z <= sweep.Start.Z + GetRadius())
		{
			Vector33 projected = point.ProjectOntoLine2D(sweep.Start, sweep.End - sweep.Start);
			double distance = (point - projected).Length2D();
			double halfChord;
			Vector33 offset;
			double height = point.Z - sweep.Start.Z;
			halfChord = GetHalfChord(height);
			if (distance <= halfChord)
			{
				offset = Math.Sqrt(halfChord * halfChord - distance * distance) * sweep.UnitDirection;
				horizLimitPoint1 = projected - offset;
				horizLimitPoint2 = projected + offset;
				intersection = new Hit(point, type);
			}
		}
	}
	public virtual bool TestFacetPlaneHits(CircleSweep sweep, CutPath path, SpatialItem triangle, Point3D[] vertices)
	{
		// Forwards this instance's Skew, Margin and Slope to the general solve.
		return IntersectFacetPlane(Skew, Margin, Slope, sweep, path, triangle, vertices);
	}
	/// <summary>
	/// Solves for the barycentric s and t where the offset tool contact lies in the triangle's
	/// plane. The solve uses the coordinate fixed along the sweep together with Z. The remaining
	/// coordinate gives the sweep parameter that is passed to Widen.
	/// </summary>
	protected bool IntersectFacetPlane(double skew, double margin, double slope, CircleSweep sweep, CutPath path, SpatialItem triangle, Point3D[] vertices)
	{
		bool result = false;
		double s;
		double t;
		Vector33 normal = triangle.GetNormal();
		// Horizontal facets have no XY normal, so there is no side offset to solve. They are left
		// to the vertex and edge tests.
		if (normal.IsZeroXY())
		{
			return result;
		}
		normal.Normalize();
		Point3D vertex = vertices[triangle.V1];
		Point3D vertex2 = vertices[triangle.V2];
		Point3D vertex3 = vertices[triangle.V3];
		double x = vertex.X;
		double y = vertex.Y;
		double z = vertex.Z;
		double edge1X = vertex2.X - x;
		double edge1Y = vertex2.Y - y;
		double edge1Z = vertex2.Z - z;
		double edge2X = vertex3.X - x;
		double edge2Y = vertex3.Y - y;
		double edge2Z = vertex3.Z - z;
		double nx = normal.X;
		double ny = normal.Y;
		double nz = normal.Z;
		// ux and uy are the unit XY direction of the normalized normal. Slope is applied along
		// this direction.
		double ux = nx;
		double uy = ny;
		double lengthXY = Math.Sqrt(nx * nx + ny * ny);
		if (lengthXY != 0.0)
		{
			ux /= lengthXY;
			uy /= lengthXY;
		}
		// The right-hand side of the Z row. It requires z + s·edge1Z + t·edge2Z + skew·nz to equal
		// Start.Z + margin.
		double rhsZ = 0.0 - z - skew * nz + sweep.Start.Z + margin;
		s = 0.0;
		t = 0.0;
		// Exact equality selects a sweep along X, where Y is fixed. Exact equality on X selects a
		// sweep along Y. For any other direction neither branch runs and false is returned.
		if (sweep.Start.Y == sweep.End.Y)
		{
			// It requires the contact Y plus the skew and slope offsets to equal the sweep's fixed
			// Y.
			double rhsY = 0.0 - y - skew * ny - slope * uy + sweep.Start.Y;
			if (!MathUtil.SolveLinear2x2(edge1Y, edge2Y, edge1Z, edge2Z, rhsY, rhsZ, ref s, ref t))
			{
				return result;
			}
			Hit hit = new Hit(x + s * edge1X + t * edge2X, y + s * edge1Y + t * edge2Y, z + s * edge1Z + t * edge2Z);
			hit.Kind = PickType.FACET;
			// A solution outside the triangle lies on the plane but not on the facet, so nothing
			// is recorded.
			if (!hit.IsInsideTriangle(triangle, vertices))
			{
				return result;
			}
			// Converts the contact X into a parameter along the sweep, where 0 is Start and 1 is
			// End. This divides by a sweep length that would be zero if Start equals End.
			double intersect = 1.0 / (sweep.End.X - sweep.Start.X) * (x + skew * nx + slope * ux - sweep.Start.X + s * edge1X + t * edge2X);
			path.Widen(intersect, hit);
			result = true;
		}
		else if (sweep.Start.X == sweep.End.X)
		{
			double rhsX = 0.0 - x - skew * nx - slope * ux + sweep.Start.X;
			if (!MathUtil.SolveLinear2x2(edge1X, edge2X, edge1Z, edge2Z, rhsX, rhsZ, ref s, ref t))
			{
				return result;
			}
			Hit hit2 = new Hit(x + s * edge1X + t * edge2X, y + s * edge1Y + t * edge2Y, z + s * edge1Z + t * edge2Z);
			hit2.Kind = PickType.FACET;
			if (!hit2.IsInsideTriangle(triangle, vertices))
			{
				return result;
			}
			// The Y counterpart of the parameter above. It divides by the sweep's Y length.
			double intersect2 = 1.0 / (sweep.End.Y - sweep.Start.Y) * (y + skew * ny + slope * uy - sweep.Start.Y + s * edge1Y + t * edge2Y);
			path.Widen(intersect2, hit2);
			result = true;
		}
		return result;
	}
	/// <summary>
	/// Feeds each edge (i, i+1 mod 3) to TestEdgeSegment. All three are tested even after a hit.
	/// </summary>
	public virtual bool TestEdges(CircleSweep sweep, CutPath path, SpatialItem triangle, Point3D[] vertices)
	{
		int i;
		Point3D vertex;
		Point3D vertex2;
		Vector33 start;
		Vector33 end;
		bool result = false;
		for (i = 0; i < 3; i++)
		{
			int index = triangle[i];
			int index2 = triangle[(i + 1) % 3];
			vertex = vertices[index];
			vertex2 = vertices[index2];
			start = new Vector33(vertex.X, vertex.Y, vertex.Z);
			end = new Vector33(vertex2.X, vertex2.Y, vertex2.Z);
			if (TestEdgeSegment(sweep, path, start, end))
			{
				result = true;
			}
		}
		return result;
	}
	public bool TestEdgeSegment(CircleSweep sweep, CutPath path, Vector33 p1, Vector33 p2)
	{
		bool result = false;
		// Edges lying wholly below the sweep base are skipped.
		if (Math.Max(p1.Z, p2.Z) >= sweep.Start.Z)
		{
			// A horizontal-edge hit excludes the other tests. Otherwise the shaft test runs for
			// edges that reach Start.Z + Margin, and the wrap test runs for edges that dip below
			// it. Both can run for the same edge.
			if (TestEdgeHorizontal(sweep, path, p1, p2))
			{
				result = true;
			}
			else
			{
				if (sweep.Start.Z + Margin <= Math.Max(p1.Z, p2.Z) && TestEdgeShaft(sweep, path, p1, p2))
				{
					result = true;
				}
				if (sweep.Start.Z + Margin > Math.Min(p1.Z, p2.Z) && TestEdgeWrap(sweep, path, p1, p2))
				{
					result = true;
				}
			}
		}
		return result;
	}
	public bool FindEdgeSegmentHits(CircleSweep sweep, Vector33 p1, Vector33 p2, out double[] intersec, out Hit[] Point3d, out bool[] type)
	{
		bool result = false;
		// Fixed slots: 0–1 for horizontal hits, 2–3 for shaft hits and 4–5 for wrap hits. Slots
		// that get no hit keep 0, null and false.
		intersec = new double[6];
		Point3d = new Hit[6];
		type = new bool[6];
		if (Math.Max(p1.Z, p2.Z) >= sweep.Start.Z)
		{
			if (FindEdgeHorizontalHits(sweep, p1, p2, out intersec[0], out intersec[1], out Point3d[0], out Point3d[1], out type[0], out type[1]))
			{
				result = true;
			}
			else
			{
				if (sweep.Start.Z + Margin <= Math.Max(p1.Z, p2.Z) && FindEdgeShaftHits(sweep, p1, p2, out intersec[2], out intersec[3], out Point3d[2], out Point3d[3], out type[2], out type[3]))
				{
					result = true;
				}
				if (sweep.Start.Z + Margin > Math.Min(p1.Z, p2.Z) && FindEdgeWrapHits(sweep, p1, p2, out intersec[4], out intersec[5], out Point3d[4], out Point3d[5], out type[4], out type[5]))
				{
					result = true;
				}
			}
		}
		return result;
	}
	protected bool TestEdgeHorizontal(CircleSweep sweep, CutPath path, Vector33 p1, Vector33 p2)
	{
		Vector33 direction;
		bool result = false;
		Vector33 crossing;
		double height = p1.Z - sweep.Start.Z;
		// Only edges at a constant height above the sweep base qualify, because the half-chord is
		// taken at that one height.
		if (height > 0.0 && MathUtil.IsNearZero(p2.Z - p1.Z))
		{
			double sweepParam;
			double halfChord = GetHalfChord(height);
			sweepParam = 0.0;
			double edgeParam = 0.0;
			if (MathUtil.IntersectSegments(p1, p2, ref edgeParam, sweep.Start, sweep.End, ref sweepParam))
			{
				direction = p2 - p1;
				crossing = p1 + edgeParam * direction;
				double t = 0.0;
				double t2 = 0.0;
				Vector33 flat = new Vector33(direction)
				{
					Z = 0.0
				};
				flat.Normalize2D();
				Vector33 normal = flat.Perpendicular();
				// Shifts the edge line sideways in XY by the half-chord. Where the shifted line
				// crosses the sweep gives one contact parameter t2.
				Vector33 offsetStart = crossing + halfChord * normal;
				Vector33 offsetEnd = offsetStart + direction;
				if (MathUtil.IntersectSegments(offsetStart, offsetEnd, ref t, sweep.Start, sweep.End, ref t2))
				{
					double first = t2;
					// The second contact is the first mirrored about the point where the edge
					// crosses the sweep. For sweepParam = 0.5 and t2 = 0.3, it is 0.7.
					double second = sweepParam + (sweepParam - t2);
					if (ReportEdgeHit(first, t, crossing, p1, direction, sweep, path, sweep.Start.Z, PickType.EDGE_HORIZ))
					{
						result = true;
					}
					// The edge position is mirrored as well: -t places the second contact on the
					// opposite side of the crossing along the edge.
					if (ReportEdgeHit(second, 0.0 - t, crossing, p1, direction, sweep, path, sweep.Start.Z, PickType.EDGE_HORIZ))
					{
						result = true;
					}
				}
			}
		}
		return result;
	}
	protected bool FindEdgeHorizontalHits(CircleSweep sweep, Vector33 p1, Vector33 p2, out double intersec, out double intersec2, out Hit Point3d, out Hit Point3d2, out bool type, out bool type2)
	{
		Vector33 direction;
		bool result = false;
		Vector33 crossing;
		intersec = 0.0;
		intersec2 = 0.0;
		Point3d = null;
		Point3d2 = null;
		type = false;
		type2 = false;
		double height = p1.Z - sweep.Start.Z;
		if (height > 0.0 && MathUtil.IsNearZero(p2.Z - p1.Z))
		{
			double sweepParam;
			double halfChord = GetHalfChord(height);
			sweepParam = 0.0;
			double edgeParam = 0.0;
			if (MathUtil.IntersectSegments(p1, p2, ref edgeParam, sweep.Start, sweep.End, ref sweepParam))
			{
				direction = p2 - p1;
				crossing = p1 + edgeParam * direction;
				double t = 0.0;
				double t2 = 0.0;
				Vector33 flat = new Vector33(direction)
				{
					Z = 0.0
				};
				flat.Normalize2D();
				Vector33 normal = flat.Perpendicular();
				Vector33 offsetStart = crossing + halfChord * normal;
				Vector33 offsetEnd = offsetStart + direction;
				if (MathUtil.IntersectSegments(offsetStart, offsetEnd, ref t, sweep.Start, sweep.End, ref t2))
				{
					double first = t2;
					double second = sweepParam + (sweepParam - t2);
					// Unlike TestEdgeHorizontal, both contacts are recorded unconditionally once
					// the shifted line meets the sweep.
					CollectEdgeHit(first, t, crossing, p1, direction, sweep.Start.Z, PickType.EDGE_HORIZ, out intersec, out Point3d, out type);
					result = true;
					CollectEdgeHit(second, 0.0 - t, crossing, p1, direction, sweep.Start.Z, PickType.EDGE_HORIZ, out intersec2, out Point3d2, out type2);
					result = true;
				}
			}
		}
		return result;
	}
	protected bool TestEdgeShaft(CircleSweep sweep, CutPath path, Vector33 p1, Vector33 p2)
	{
		Vector33 direction;
		bool result = false;
		Vector33 crossing;
		double t;
		double sweepParam;
		double t2;
		double edgeParam = 0.0;
		sweepParam = 0.0;
		if (MathUtil.IntersectSegments(p1, p2, ref edgeParam, sweep.Start, sweep.End, ref sweepParam))
		{
			direction = p2 - p1;
			crossing = p1 + edgeParam * direction;
			Vector33 flat = new Vector33(direction)
			{
				Z = 0.0
			};
			flat.Normalize2D();
			Vector33 normal = flat.Perpendicular();
			// Same construction as the horizontal case, but the shift is Tolerance instead of a
			// height-dependent half-chord, and hits are classified against Start.Z + Margin.
			Vector33 offsetStart = crossing + Tolerance * normal;
			Vector33 offsetEnd = offsetStart + direction;
			t = 0.0;
			t2 = 0.0;
			if (MathUtil.IntersectSegments(offsetStart, offsetEnd, ref t, sweep.Start, sweep.End, ref t2))
			{
				double first = t2;
				double second = sweepParam + (sweepParam - t2);
				if (ReportEdgeHit(first, t, crossing, p1, direction, sweep, path, sweep.Start.Z + Margin, PickType.EDGE_SHAFT))
				{
					result = true;
				}
				if (ReportEdgeHit(second, 0.0 - t, crossing, p1, direction, sweep, path, sweep.Start.Z + Margin, PickType.EDGE_SHAFT))
				{
					result = true;
				}
			}
		}
		return result;
	}
	protected bool FindEdgeShaftHits(CircleSweep sweep, Vector33 p1, Vector33 p2, out double intersec, out double intersec2, out Hit Point3d, out Hit Point3d2, out bool type, out bool type2)
	{
		Vector33 direction;
		Vector33 crossing;
		bool result;
		double t;
		double sweepParam;
		double t2;
		intersec = 0.0;
		intersec2 = 0.0;
		Point3d = null;
		Point3d2 = null;
		type = false;
		type2 = false;
		double edgeParam = 0.0;
		sweepParam = 0.0;
		result = false;
		if (MathUtil.IntersectSegments(p1, p2, ref edgeParam, sweep.Start, sweep.End, ref sweepParam))
		{
			direction = p2 - p1;
			crossing = p1 + edgeParam * direction;
			Vector33 flat = new Vector33(direction)
			{
				Z = 0.0
			};
			flat.Normalize2D();
			Vector33 normal = flat.Perpendicular();
			Vector33 offsetStart = crossing + Tolerance * normal;
			Vector33 offsetEnd = offsetStart + direction;
			t = 0.0;
			t2 = 0.0;
			if (MathUtil.IntersectSegments(offsetStart, offsetEnd, ref t, sweep.Start, sweep.End, ref t2))
			{
				double first = t2;
				double second = sweepParam + (sweepParam - t2);
				// Both contacts are stored in their slots with no path update.
				CollectEdgeHit(first, t, crossing, p1, direction, sweep.Start.Z + Margin, PickType.EDGE_SHAFT, out intersec, out Point3d, out type);
				result = true;
				CollectEdgeHit(second, 0.0 - t, crossing, p1, direction, sweep.Start.Z + Margin, PickType.EDGE_SHAFT, out intersec2, out Point3d2, out type2);
				result = true;
			}
		}
		return result;
	}
	/// <summary>
	/// In this class no wrap contacts are reported.
	/// </summary>
	protected virtual bool TestEdgeWrap(CircleSweep sweep, CutPath path, Vector33 p1, Vector33 p2)
	{
		return false;
	}
	protected virtual bool FindEdgeWrapHits(CircleSweep sweep, Vector33 p1, Vector33 p2, out double intersec, out double intersec2, out Hit Point3d, out Hit Point3d2, out bool type, out bool type2)
	{
		intersec = 0.0;
		intersec2 = 0.0;
		Point3d = null;
		Point3d2 = null;
		type = false;
		type2 = false;
		return false;
	}
	protected bool ReportEdgeHit(double intersec, double param, Vector33 p, Vector33 p1, Vector33 direction, CircleSweep sweep, CutPath path, double condition, PickType type)
	{
		Hit hit = new Hit(p + param * direction);
		hit.Kind = type;
		// The hit lies at param steps of direction from the crossing. The flag tells
		// WidenAlongEdge whether the hit sits at or above the given height.
		return path.WidenAlongEdge(intersec, hit, p1, direction, hit.Z >= condition);
	}
	protected void CollectEdgeHit(double intersec, double param, Vector33 p, Vector33 p1, Vector33 direction, double lim, PickType type, out double intersection, out Hit Point3d, out bool ptype)
	{
		intersection = intersec;
		// Same point as ReportEdgeHit, computed one component at a time. The flag is returned
		// instead of being passed to a path.
		Point3d = new Hit(p.X + param * direction.X, p.Y + param * direction.Y, p.Z + param * direction.Z);
		Point3d.Kind = type;
		ptype = Point3d.Z >= lim;
	}
	/// <summary>
	/// Builds a local frame along the edge: axis is the unit XY direction, and foot is the query's
	/// projection onto the edge line. Each endpoint becomes (offset along the axis from foot,
	/// maxDistance, Z).
	/// </summary>
	protected bool TestLineCylinder(QueryPoint pubRay, Vector33 p1, Vector33 p2, double maxDistance)
	{
		Vector33 direction = p2 - p1;
		Vector33 axis = new Vector33(direction.X, direction.Y);
		axis.Normalize2D();
		Vector33 foot = pubRay.ProjectOntoLine2D(p1, direction);
		Vector33 startLocal = new Vector33((p1 - foot).Dot(axis), maxDistance, p1.Z);
		Vector33 endLocal = new Vector33((p2 - foot).Dot(axis), maxDistance, p2.Z);
		// SolveLineParams returns the position along the axis and the value passed to LiftOnEdge.
		// With the base (0, 0), the hit is at foot.
		var (t, t2) = SolveLineParams(startLocal, endLocal);
		Hit hit = new Hit(foot + t * axis, PickType.EDGE);
		// The hit Z is taken from the edge at the hit's position, not from the solve.
		hit.InterpolateZ(p1, direction);
		return pubRay.LiftOnEdge(t2, hit, p1, direction);
	}
	/// <summary>
	/// Out-parameter form of TestLineCylinder, gated by LineDistance ≤ Tolerance. t2 stays 0 and
	/// intersection stays null outside that range.
	/// </summary>
	public void FindLineHit(QueryPoint pubRay, Vector33 p1, Vector33 p2, out double t2, out Hit intersection)
	{
		t2 = 0.0;
		intersection = null;
		double distance = pubRay.LineDistance(p1, p2);
		if (distance <= Tolerance)
		{
			Vector33 direction = p2 - p1;
			Vector33 axis = new Vector33(direction.X, direction.Y, 0.0);
			axis.Normalize2D();
			Vector33 foot = pubRay.ProjectOntoLine2D(p1, direction);
			Vector33 startLocal = new Vector33((p1 - foot).Dot(axis), distance, p1.Z);
			Vector33 endLocal = new Vector33((p2 - foot).Dot(axis), distance, p2.Z);
			(double, double) tuple = SolveLineParams(startLocal, endLocal);
			Hit hit = new Hit(foot + tuple.Item1 * axis, PickType.EDGE);
			hit.InterpolateZ(p1, direction);
			t2 = tuple.Item2;
			intersection = hit;
		}
	}
	protected virtual (double, double) SolveLineParams(Vector33 v1, Vector33 v2)
	{
		return (0.0, 0.0);
	}
	public virtual double GetRadiusOffset(double distance)
	{
		return -1.0;
	}
	public virtual double GetHalfChord(double height)
	{
		return -1.0;
	}
}
