/*
 * Reads mesh records from text fields into points and index triangles, orders intersection records
 * along contours, tests axis-aligned segments against line segments, runs a column-by-column
 * reflector update over a flat array, resolves and writes a scaled reference entry, and keeps a
 * shared point pool for polygon contours. Several of these are staged: ReadGeometry consumes
 * ParameterText field by field in a fixed order, and ParameterSetting.Parse advances a Stage value
 * across repeated calls. PolyRegionBuilder keeps one points list that every contour indexes into,
 * so inserting, scaling and classifying all work through that shared pool.
 */
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;

#region MeshBlock.cs

/// <summary>
/// Point coordinates come from the linked ClutchItem found through coordinatesId, while the vector
/// list, index map and triangle lists are parsed from this block's own ParameterText.
/// </summary>
internal sealed class MeshBlock : BlockBase
{
	/// <summary>
	/// Parsed vector list returned by GetVertices; null when its field is blank.
	/// </summary>
	Vector3D[] normalList;
	/// <summary>
	/// Index map of one-based entries; when non-empty, GetIndex routes every triangle index through
	/// it.
	/// </summary>
	int[] textureCoordsImap;
	/// <summary>
	/// Declared count from the first field; it stays 0 when that field is not an integer.
	/// </summary>
	int domain;
	/// <summary>
	/// -1 means no group; ReadGeometry sets it from a field of the form "#n".
	/// </summary>
	int groupId = -1;
	
	#region Constructor

	///<summary>Constructor.</summary>
	/// <param name="links">Links to other entities.</param>
	internal MeshBlock(int id, string title, string category, Dictionary<int, EntryBase> links, ref int fIndex, bool isEntity)
		: base(id, title, category, links, ref fIndex, isEntity)
	{
	}

	#endregion Constructor

	public Vector3D[] GetVertices()
	{
		return normalList;
	}

	public void SetVertices(Vector3D[] value)
	{
		normalList = value;
	}

	public int[] GetElementIds()
	{
		return textureCoordsImap;
	}

	public void SetElementIds(int[] value)
	{
		textureCoordsImap = value;
	}

	public int GetDeclaredCount()
	{
		return domain;
	}

	public void SetDeclaredCount(int value)
	{
		domain = value;
	}

	public int GetGroupId()
	{
		return groupId;
	}

	/// <summary>
	/// Private: only ReadGeometry changes the group.
	/// </summary>
	private void SetGroupId(int value)
	{
		groupId = value;
	}

	/// <summary>
	/// Reading order matters: count, normals, group, index map, strips, fans are taken from ParameterText in
	/// sequence, so each field consumes the next token.
	/// </summary>
	public override System.ValueTuple<Point3D[],List<IndexTriangle>> ReadGeometry(Dictionary<int,EntryBase> links)
	{
		// The cast throws if the linked entry is of another type, and this happens before any
		// field of ParameterText is consumed.
		ClutchItem link = (ClutchItem)EntryBase.Lookup(coordinatesId, links);

		List<IndexTriangle> triangleList = new List<IndexTriangle>();

		// A failed TryParse leaves declaredCount at 0 and does not throw, so the count is not
		// checked against the lists that follow.
		int.TryParse(ClutchItem.TakeField(ref ParameterText), NumberStyles.Integer, CultureInfo.InvariantCulture, out int declaredCount);
		SetDeclaredCount(declaredCount);
		
		string normalStr = ClutchItem.TakeListField(ref ParameterText);
		// Reset first so that a blank field leaves null rather than the result of an earlier call.
		normalList = null;
		if (!string.IsNullOrWhiteSpace(normalStr))
		{
			string[] normalStrArray = ClutchItem.SplitList(normalStr);

			normalList = new Vector3D[normalStrArray.Length];

			int actualNormal = 0;
			foreach (string normal in normalStrArray)
			{
				// Each item must have at least three components; fewer throw
				// IndexOutOfRangeException, and non-numeric text throws FormatException.
				string[] xyz = ClutchItem.SplitItem(normal);

				double x = double.Parse(xyz[0], CultureInfo.InvariantCulture);
				double y = double.Parse(xyz[1], CultureInfo.InvariantCulture);
				double z = double.Parse(xyz[2], CultureInfo.InvariantCulture);

				normalList[actualNormal++] = new Vector3D(x, y, z);
			}
		}

		SetVertices(normalList);

		// An empty or "*E" field leaves groupId unchanged. "#12" sets 12, "#x" also leaves it
		// unchanged, and any other text such as "7" sets -1.
		string groupStr = ClutchItem.TakeField(ref ParameterText).Trim();
		if (!string.IsNullOrEmpty(groupStr) && groupStr != "*E")
		{
			if (groupStr.StartsWith("#"))
			{
				if (int.TryParse(groupStr.TrimStart('#'), out var group))
				{
					SetGroupId(group);
				}
			}
			else
			{
				SetGroupId(-1);
			}
		}

		string textureCoordsStr = ClutchItem.TakeListField(ref ParameterText);
		textureCoordsImap = null;
		if ((!string.IsNullOrWhiteSpace(textureCoordsStr)))
		{
			// Trim parentheses
			string inner = textureCoordsStr.Trim();
			// Example: "(3, 1, 2)" becomes "3, 1, 2", which parses to the map [3, 1, 2].
			if (inner.StartsWith("(") && inner.EndsWith(")"))
			{
				inner = inner.Substring(1, inner.Length - 2).Trim();
			}

			if (!string.IsNullOrEmpty(inner))
			{
				string[] indexStrArray = inner.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				// int.Parse throws on any entry that is not an integer, so one bad entry aborts
				// the whole read.
				textureCoordsImap = indexStrArray.Select(s => int.Parse(s.Trim(), CultureInfo.InvariantCulture)).ToArray();
			}
		}

		SetElementIds(textureCoordsImap);
		
		// Strips are read before fans; both must follow the index map because GetIndex reads
		// textureCoordsImap.
		string triangleStringsStr = ClutchItem.TakeListField(ref ParameterText);
		string triangleFansStr = ClutchItem.TakeListField(ref ParameterText);

		triangleList = new List<IndexTriangle>();

		if (!string.IsNullOrWhiteSpace(triangleStringsStr))
		{
			string[] triangleStripArray = ClutchItem.SplitList(triangleStringsStr);

			foreach (string strip in triangleStripArray)
			{
				string[] vertices = strip.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(cStr => cStr.Trim()).ToArray();
				
				// A three-item entry becomes one triangle; entries with fewer than three items are
				// skipped without error.
				if (vertices.Length == 3)
				{
					int a = GetIndex(vertices[0]);
					int b = GetIndex(vertices[1]);
					int c = GetIndex(vertices[2]);
					triangleList.Add(new IndexTriangle(a, b, c));
				}
				else if (vertices.Length > 3)
				{
					int[] index = vertices.Select(GetIndex).ToArray();

					// n indices give n-2 triangles. Example: 0,1,2,3 gives (0,1,2), then for i=1
					// the swapped (2,1,3).
					for (int i = 0; i < index.Length - 2; i++)
					{
						// Even subtriangles preserve the strip's winding; odd ones
						// flip to enforce a consistent orientation for shared edges.
						if (i % 2 == 0)
						{
							triangleList.Add(new IndexTriangle(index[i], index[i + 1], index[i + 2]));
						}
						else
						{
							// CCW as other
							triangleList.Add(new IndexTriangle(index[i + 1], index[i], index[i + 2]));
						}
					}
				}
			}
		}

		// Fans are appended after all strip triangles, so triangleList holds strips first.
		if (!string.IsNullOrWhiteSpace(triangleFansStr))
		{
			string[] triangleFanArray = ClutchItem.SplitList(triangleFansStr);

			foreach (string strip in triangleFanArray)
			{
				string[] vertices = strip.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(cStr => cStr.Trim()).ToArray();
				if (vertices.Length == 3)
				{
					int a = GetIndex(vertices[0]);
					int b = GetIndex(vertices[1]);
					int c = GetIndex(vertices[2]);
					triangleList.Add(new IndexTriangle(a, b, c));
				}
				else if (vertices.Length > 3)
				{
					// Corner vertex (first one) is shared by every subtriangle
					// in the fan.
					int first = GetIndex(vertices[0]);

					// n indices give n-2 triangles. Example: 0,1,2,3 gives (0,1,2) and (0,2,3).
					for (int i = 1; i < vertices.Length - 1; ++i)
					{
						int second = GetIndex(vertices[i]);
						int third = GetIndex(vertices[i + 1]);

						triangleList.Add(new IndexTriangle(first, second, third));
					}
				}
			}
		}

		#region Local Functions

		// Converts one-based text to a zero-based index. Without a map, "2" gives 1. With the map
		// [5,7,9], "2" reads map[1]=7 and gives 6. "0", or a value past the map's length, throws
		// IndexOutOfRangeException.
		int GetIndex(string index)
		{
			int actualIndex = int.Parse(index.Trim(), CultureInfo.InvariantCulture);

			int indexMapElementIndex;
			{
				if ((textureCoordsImap == null) || (textureCoordsImap.Length == 0))
				{
					indexMapElementIndex = actualIndex - 1;
				}
				else
				{
					indexMapElementIndex = textureCoordsImap[actualIndex - 1] - 1;
				}
			}

			return indexMapElementIndex;
		}

		#endregion

		// The triangle indices refer into the linked entry's point array, not into the parsed
		// vector list.
		return (link.GetPoints(), triangleList);
	}
}

#endregion MeshBlock.cs

#region AtomComparer.cs

/** @cond NODOC */

/// <summary>
/// An IComparer implementation used for ordering intersection points.
/// </summary>
internal sealed class AtomComparer : IComparer<BlockRecord>
{
	/// <summary>
	/// Contour whose element at each record's Row supplies the origin used for ordering within that
	/// row.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private readonly Contour3 cmp;

	public AtomComparer(Contour3 cmp)
	{
		this.cmp = cmp;
	}
	
	public int Same(AtomComparer x)
	{
		return 0;
	}

	/// <summary>
	/// The squared distance is enough for ordering, since the square root keeps the order and is
	/// skipped here.
	/// </summary>
	public double SquaredDistance(Vector2 a, Vector2 b)
	{
		Vector2 c = Vector2.Subtract(b, a);
		return Vector2.Dot(c, c);
	}

	/// <summary>
	/// Orders by Row first, then by squared distance of Left from that row's start position.
	/// Example: origin (0,0), a.Left (1,1) gives 2 and b.Left (0,2) gives 4, so a sorts first.
	/// Equal distances return 0, and List.Sort does not keep the input order of such ties.
	/// </summary>
	public int Compare(BlockRecord a, BlockRecord b)
	{
		if (a.Row != b.Row)
		{
			if (a.Row < b.Row) return -1;
			else if (a.Row > b.Row) return 1;
			else return 0;
		}

		// Row is cast to int and used as an index into cmp, so it must lie within the contour's
		// range.
		Vector2 sortedOrigin = cmp[(int)a.Row].GetPosition();

		// Sort by distance from start point
		double dist1 = SquaredDistance(sortedOrigin, a.Left);
		double dist2 = SquaredDistance(sortedOrigin, b.Left);

		if (dist1 < dist2) return -1;
		else if (dist1 > dist2) return 1;
		else return 0;
	}
}

/** @endcond NODOC */

#endregion AtomComparer.cs

#region PointPair.cs

internal sealed class PointPair
{
	public PointPair(LimitSpec first, LimitSpec second)
	{
	}
	
	/// <summary>
	/// The two LimitSpec values are read one after the other from the same reader, so the reader's
	/// position decides which is first.
	/// </summary>
	public static PointPair Create(BitReader reader)
	{
		LimitSpec first = LimitSpec.ReadFrom(reader);
		LimitSpec second = LimitSpec.ReadFrom(reader);

		return new PointPair(first, second);
	}
}

#endregion PointPair.cs

#region AxisSegment.cs

/// <summary>
/// For Axis.X the segment is the line y = coordinate with x spanning [minBound, maxBound];
/// otherwise it is x = coordinate with y in that range. As a ref struct it lives only on the stack.
/// </summary>
internal readonly ref struct AxisSegment
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public readonly Axis axis;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public readonly double minBound;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public readonly double maxBound;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public readonly double coordinate;

	/// <summary>
	/// Zero-length or reversed ranges are rejected, so every instance has minBound &lt; maxBound.
	/// </summary>
	public AxisSegment(Axis axis, double coordinate, double minBound, double maxBound)
	{
		if (maxBound <= minBound)
		{
			throw new ArgumentException(StringTable.GetString(-1373581461));
		}
		this.coordinate = coordinate;
		this.axis = axis;
		this.maxBound = maxBound;
		this.minBound = minBound;
	}

	/// <summary>
	/// value is the position along the axis; coordinate fills the other component.
	/// </summary>
	public Point2D ToPoint2D(double value)
	{
		if (axis != Axis.X)
		{
			return new Point2D(coordinate, value);
		}
		return new Point2D(value, coordinate);
	}

	internal Coordinate2 ToPoint(double value)
	{
		if (axis != Axis.X)
		{
			return new Coordinate2(coordinate, value);
		}
		return new Coordinate2(value, coordinate);
	}

	/// <summary>
	/// Maps x and y into along and across so that one routine handles both orientations; X-axis
	/// segments swap them and pass flip = true.
	/// </summary>
	public bool TryIntersect(double x1, double y1, double x2, double y2, double tolerance, out IntersectionResult result)
	{
		if (axis != Axis.X)
		{
			return IntersectCore(x1, y1, x2, y2, tolerance, false, out result);
		}
		return IntersectCore(y1, x1, y2, x2, tolerance, true, out result);
	}

	/// <summary>
	/// The bounding test with tolerance runs first. After it, the endpoints are classified by their
	/// signed offsets from the line, which picks crossing, ending-on-line or starting-on-line.
	/// </summary>
	private bool IntersectCore(double across1, double along1, double across2, double along2, double tolerance, bool flip, out IntersectionResult result)
	{
		double alongMax = along2;
		double alongMin = along1;
		if (alongMax < alongMin)
		{
			Utility.Swap(ref alongMin, ref alongMax);
		}
		double acrossMax = across2;
		double acrossMin = across1;
		if (acrossMax < acrossMin)
		{
			Utility.Swap(ref acrossMin, ref acrossMax);
		}

		// Default result so that every false return still assigns the out value.
		result = new IntersectionResult(0d, flip, false, false);

		// Example: bounds 0..10 and tolerance 0.1, an along range of 10.05..12 still passes.
		if (alongMax < minBound - tolerance || alongMin > maxBound + tolerance)
		{
			return false;
		}
		if (acrossMax < coordinate - tolerance || acrossMin > coordinate + tolerance)
		{
			return false;
		}

		// Example: the line x=5 with bounds 0..10 and the segment (3,2)-(7,6) give before=2 and
		// after=2. Both exceed tolerance, so parameter = 2 + 2*4/4 = 4 and forward equals flip.
		double before = coordinate - across1;
		double after = across2 - coordinate;

		if (before > tolerance)
		{
			if (after > tolerance)
			{
				if (TryGetParameter(across1, across2, along1, along2, tolerance, out double parameter))
				{
					result = new IntersectionResult(parameter, flip, false, false);
					return true;
				}
				return false;
			}
			if (after >= -tolerance && after <= tolerance)
			{
				if (TryGetParameter(across1, across2, along1, along2, tolerance, out double parameter))
				{
					result = new IntersectionResult(parameter, flip, false, true);
					return true;
				}
				return false;
			}
			return false;
		}

		// Across decreasing through the line reverses the direction flag, so forward is !flip.
		if (before < -tolerance)
		{
			if (after < -tolerance)
			{
				if (TryGetParameter(across1, across2, along1, along2, tolerance, out double parameter))
				{
					result = new IntersectionResult(parameter, !flip, false, false);
					return true;
				}
				return false;
			}
			if (after >= -tolerance && after <= tolerance)
			{
				if (TryGetParameter(across1, across2, along1, along2, tolerance, out double parameter))
				{
					result = new IntersectionResult(parameter, !flip, false, true);
					return true;
				}
				return false;
			}
			return false;
		}

		// Reached only when the start point is on the line within tolerance. The parameter is
		// along1 itself, and the end point's side sets the direction. When both ends are on the
		// line, the method returns false.
		if (along1 >= minBound - tolerance && along1 <= maxBound + tolerance)
		{
			if (after > tolerance)
			{
				result = new IntersectionResult(along1, flip, true, false);
				return true;
			}
			if (after < -tolerance)
			{
				result = new IntersectionResult(along1, !flip, true, false);
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Linear interpolation where the segment meets the line. Callers reach it only with across1
	/// and across2 more than the tolerance apart in the needed direction, so the divisor is
	/// nonzero.
	/// </summary>
	private bool TryGetParameter(double across1, double across2, double along1, double along2, double tolerance, out double parameter)
	{
		parameter = along1 + (coordinate - across1) * (along2 - along1) / (across2 - across1);
		return parameter >= minBound - tolerance && parameter <= maxBound + tolerance;
	}

	/// <summary>
	/// parameter is the hit position along the axis, forward is the crossing direction, isVertex
	/// marks a start point on the line, and isEndpoint marks an end point on the line.
	/// </summary>
	public readonly ref struct IntersectionResult
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public readonly double parameter;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public readonly bool forward;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public readonly bool isVertex;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public readonly bool isEndpoint;

		public IntersectionResult(double parameter, bool forward, bool isVertex, bool isEndpoint)
		{
			this.parameter = parameter;
			this.forward = forward;
			this.isVertex = isVertex;
			this.isEndpoint = isEndpoint;
		}
	}
}

#endregion AxisSegment.cs

#region SolverWrapper.cs

/// <summary>
/// Wraps one reflector routine; the parameterless constructor builds its own collaborators.
/// </summary>
internal sealed class SolverWrapper
{
	private BandKernel blas;
	private Stepper lapackAuxiliary;
	private PrefixHelper messageWriter;

	public SolverWrapper(BandKernel blas, Stepper lapackAuxiliary, PrefixHelper messageWriter)
	{
		this.blas = blas;
		this.lapackAuxiliary = lapackAuxiliary;
		this.messageWriter = messageWriter;
	}

	/// <summary>
	/// Single LetterComparer, PrefixHelper and CacheHolder instances are shared by every
	/// collaborator built here.
	/// </summary>
	public SolverWrapper()
	{
		LetterComparer letterComparer = new LetterComparer();
		PrefixHelper messageWriter = new PrefixHelper();
		CacheHolder cache = new CacheHolder();
		BandMatrix bandMatrix = new BandMatrix();
		ConvergenceTracker tracker = new ConvergenceTracker();
		Matrix2 matrix = new Matrix2();
		BlockTransform transform = new BlockTransform(letterComparer, messageWriter);
		IndexMap indexMap = new IndexMap(messageWriter);
		BandKernel blas = new BandKernel(transform, indexMap, letterComparer);
		ParallelPlan plan = new ParallelPlan(cache);
		SeriesExpander expander = new SeriesExpander(cache);
		CopyPolicy copyPolicy = new CopyPolicy(cache);
		ComputeOptions options = new ComputeOptions(cache, plan, expander, copyPolicy);
		Stepper lapackAuxiliary = new Stepper(new ConstantTable(letterComparer, options), bandMatrix, tracker, matrix);
		this.blas = blas;
		this.lapackAuxiliary = lapackAuxiliary;
		this.messageWriter = messageWriter;
	}

	/// <summary>
	/// For each column i up to min(m,n), GenerateReflector is called on column i from row i down,
	/// with the scalar stored in tauq. The "Left" update is then applied to the columns right of i.
	/// </summary>
	public void ApplyReflectors(int m, int n, ref double[] a, int ai, int li, ref double[] tauq, int tauqi, ref double[] work, int worki, ref int info)
	{
		int i = 0;
		int j = 0;
		double d2 = 0.0;
		// num makes one-based (r,c) map to a + ai + (r-1) + (c-1)*li. Example: ai=0, li=4, (2,3)
		// gives index 9.
		int num = -1 - li + ai;
		// tauq[i + num2] is element tauqi + i - 1, so the scalars are stored from tauqi onward.
		int num2 = -1 + tauqi;
		info = 0;
		// Only the first failing check is reported, as -1, -2 or -4. Truncate then receives the
		// positive position, and no column is processed.
		if (m < 0)
		{
			info = -1;
		}
		else if (n < 0)
		{
			info = -2;
		}
		else if (li < Math.Max(1, m))
		{
			info = -4;
		}
		if (info != 0)
		{
			messageWriter.Truncate("DGEBRD", -info);
		}
		else
		{
			j = Math.Min(m, n);
			i = 1;
			for (; i <= j; i++)
			{
				// Math.Min keeps the start row within m when i equals m.
				lapackAuxiliary.GenerateReflector(m - i + 1, ref a[i + i * li + num], ref a, Math.Min(i + 1, m) + i * li + num, 1, ref tauq[i + num2]);
				// The last column has no columns to its right, so it gets no update.
				if (i < n)
				{
					// The diagonal entry is set to 1 so that the column serves as the update
					// vector, then restored; without the restore, the value written by
					// GenerateReflector would be lost.
					d2 = a[i + i * li + num];
					a[i + i * li + num] = 1.0;
					blas.ApplyScaledUpdate("Left", m - i + 1, n - i, a, i + i * li + num, 1, tauq[i + num2], ref a, i + (i + 1) * li + num, li, ref work, worki);
					a[i + i * li + num] = d2;
				}
			}
		}
	}
}
#endregion SolverWrapper.cs

#region ParameterSetting.cs

/// <summary>
/// Holds a reference to another entry and a scale, resolved over repeated Parse calls.
/// </summary>
internal sealed class ParameterSetting : EntryBase
{
	internal EntryBase target;
	
	private int efPropData;
	internal double scale;

	/// <summary>
	/// -1 in each colour component acts as the unset value; Parse runs once here, at whatever Stage
	/// is current.
	/// </summary>
	public ParameterSetting(int id, string title, string category, Dictionary<int, EntryBase> links, ref int fIndex, bool isEntity) : base(id, title, category, links, ref fIndex, isEntity)
	{
		this.efPropData = -1;
		this.scale = 0.0;

		ColourRgb = new double[3];
		ColourRgb[0] = -1.0;
		ColourRgb[1] = -1.0;
		ColourRgb[2] = -1.0;

		Parse(links,isEntity);
	}

	/// <summary>
	/// Copies the target and scale directly, with no parsing and no Stage change.
	/// </summary>
	public ParameterSetting(DatumEntry entry, double scale)
	{
		target = entry.Target;
		this.scale = scale;
	}

	/// <summary>
	/// Stages advance ProceedToParseAll, then ParsePar, then ParsedAll. After the first stage
	/// Finished stays false, so the caller must call again; ParsePar repeats until the reference
	/// appears in links.
	/// </summary>
	internal override void Parse(Dictionary<int, EntryBase> links, bool isDE)
	{
		Finished = false;
		switch (Stage)
		{
			case global::ParseState.ProceedToParseAll:
				{
					string parArbor = ParameterText;
					int i = 0;
					string line = string.Empty;
					int idx = -1;

					StepTextUtil.ReadNextField(parArbor, ref i, out line);
					line = line.Trim();
					// Drops the first character. Example: "#42" gives 42. An empty field throws
					// here, because Remove(0,1) needs one character.
					line = line.Remove(0, 1);
					if (int.TryParse(line, out idx))
						efPropData = idx;
					else
						efPropData = -1;

					StepTextUtil.ReadNextField(parArbor, ref i, out line);
					line = line.Trim();

					scale = Utility.DoubleParse(line);

					Finished = false;
					Stage = global::ParseState.ParsePar;
					break;
				}
			case global::ParseState.ParsePar:
				// A null lookup keeps Stage at ParsePar, so a later call can retry once the
				// referenced entry is loaded.
				target = EntryBase.Lookup(efPropData, links);
				if (target != null)
				{
					Finished = true;
					Stage = global::ParseState.ParsedAll;
				}
				break;
			case global::ParseState.ParsedAll:
				Finished = true;
				break;
		}
	}

	/// <summary>
	/// The target is written first to obtain its id; num stays -1 when the target matches none of
	/// the listed types. This entry's own line then carries that id and the scale, and the id from
	/// WriteEntityLine is returned.
	/// </summary>
	internal int WriteValue(StepGeometryWriter stp)
	{
		int num = -1;

		if (target is ParsedIndexTable)
		{
			num = ((ParsedIndexTable)target).WriteOutput(stp);
		}
		else if (target is ArcExpression)
		{
			num = ((ArcExpression)target).Write(stp);
		}
		else if (target is NurbsCurveEntity)
		{
			num = ((NurbsCurveEntity)target).WriteSummary(stp);
		}
		else if (target is LineExpression)
		{
			num = ((LineExpression)target).Write(stp);
		}
		else if (target is ProbeItem)
		{
			num = ((ProbeItem)target).Write(stp);
		}
		else if (target is FunctionCall)
		{
			num = ((FunctionCall)target).Write(stp);
		}
		else if (target is IndexExpression)
		{
			num = ((IndexExpression)target).Write(stp);
		}
		string name = string.Empty;
		// WriteEntityLine fills name with the line's start, and the formatted id and scale are
		// appended to it.
		int num2 = stp.WriteEntityLine(StringTable.GetString(-1373324758), ref name);
		string s = string.Format(StringTable.GetString(-1373324781), num, this.scale.ToString(StringTable.GetString(-1373337001), System.Globalization.CultureInfo.InvariantCulture.NumberFormat));
		name += s;
		stp.GetWriter().WriteLine(name);
		return num2;
	}
}

#endregion ParameterSetting.cs

#region PolyRegionBuilder.cs

/// <summary>
/// Class containing a list of points and for each polygon of the input polyRegion a list of indices referring to the points.
/// </summary>
internal sealed class PolyRegionBuilder
{
	/// <summary>
	/// Shared point pool; each contour stores indices into it, so a point reused by two contours is
	/// one object.
	/// </summary>
	public List<Point2D> points;
	public PolygonRegion[] contours;

	/// <summary>
	/// Per-contour regions rebuilt after bounds are set; Classify reads them, with index 0 as the
	/// outer contour.
	/// </summary>
	private readonly PolygonRegion[] innerLines;

	/// <summary>
	/// Each polygon is closed, with its last point not stored; the contour is closed again by
	/// repeating its first index. Points of later contours within DistinctPointsTolerance of an
	/// earlier contour's point reuse that index.
	/// </summary>
	public PolyRegionBuilder(PolyRegion2D polyRegion)
	{
		contours = new PolygonRegion[polyRegion.ContourList.Count];
		innerLines = new PolygonRegion[contours.Length];
		
		// ContourList[0] is read at once, so an empty region throws.
		points = new List<Point2D>(polyRegion.ContourList[0].Points.Length);
		for (int i = 0; i < polyRegion.ContourList.Count; i++)
		{
			Polygon2D polygon = polyRegion.ContourList[i];
			contours[i] = new PolygonRegion(polygon.Points.Length);
			innerLines[i] = new PolygonRegion(polygon.Points.Length);
			for (int j = 0; j < polygon.Points.Length - 1; j++)
			{
				if (i > 0 && points.Count > 0)
				{
					int k;
					bool discard = false;

					// Check for 'previous' link and discard if exists
					for (k = 0; k < i; k++)
					{
						// Only earlier contours are searched, and the first match wins; near
						// duplicates within one contour each get their own entry.
						foreach (int key in contours[k].vertexIndices)
						{
							if (Point2D.Distance(polygon.Points[j], points[key]) < Utility.DistinctPointsTolerance)
							{
								contours[i].vertexIndices.Add(key);
								discard = true;
								break;
							}
						}
						if (discard == true)
							break;
					}
					if (discard == true)
						continue;
				}
				contours[i].vertexIndices.Add(points.Count);
				points.Add(polygon.Points[j]);
			}
			// A polygon with a single point stores no index, so vertexIndices[0] throws
			// ArgumentOutOfRangeException here.
			contours[i].vertexIndices.Add(contours[i].vertexIndices[0]);

			// fill bounding box limits
			contours[i].UpdateBounds(points);
			// Replaces the placeholder made above with a region built from the finished contour.
			innerLines[i] = new PolygonRegion(contours[i]);
		}
	}

	/// <summary>
	/// Add a single vertex to the PolyRegion
	/// </summary>
	/// <param name="vertex">Point to add</param>
	/// <param name="polygon">Contour index for insertion</param>
	/// <param name="key">Position to insert at</param>
	public int InsertPoint(Point2D vertex, int polygon, int key)
	{
		// The point is appended to the pool without a duplicate check, and its index is inserted
		// at position key in the contour's index list.
		int vertexIndex = points.Count;
		points.Add(vertex);
		contours[polygon].vertexIndices.Insert(key, vertexIndex);
		return vertexIndex;
	}

	/// <summary>
	/// Add a set of vertices to the PolyRegion
	/// </summary>
	/// <param name="vertices">Points to add</param>
	/// <param name="polygon">Contour index for insertion</param>
	/// <param name="key">Position to insert at</param>
	public int InsertPoints(IList<Point2D> vertices, int polygon, int key)
	{
		int vertexIndex = points.Count;
		points.AddRange(vertices);
		// Example: a pool of 10 points with 3 vertices and key 2 inserts indices 10, 11 and 12 at
		// position 2 and returns 10.
		contours[polygon].vertexIndices.InsertRange(key, Enumerable.Range(vertexIndex, vertices.Count));
		return vertexIndex;
	}

	/// <summary>
	/// Get a rebuilt PolyRegion
	/// </summary>
	/// <returns>Polyregion with updated points</returns>
	public PolyRegion2D ToPolyRegion()
	{
		// Each index yields a cloned point, so shared pool points become separate objects per
		// contour, and the closing index repeats the first point.
		List<Polygon2D> tempRegion = new List<Polygon2D>(contours.Length);
		foreach (PolygonRegion polygon in contours)
		{
			List<Point2D> vertichesList = new List<Point2D>(polygon.vertexIndices.Count);
			foreach (int key in polygon.vertexIndices)
			{
				// Add a clone to avoid tampering with the external Point2D class
				vertichesList.Add((Point2D)points[key].Clone());
			}
			tempRegion.Add(new Polygon2D(vertichesList));
		}
		return new PolyRegion2D(tempRegion);
	}

	/// <summary>
	/// Get the point status of a point
	/// </summary>
	/// <param name="point">Point containing the X,Y</param>
	/// <param name="tolerance">Tolerance to apply for the determination</param>
	/// <returns>pointStatus indicating the point position</returns>
	internal pointStatusType Classify(Coordinate2 point, double tolerance)
	{
		// A result other than Inside for the outer contour is returned at once. Inside a later
		// contour counts as Outside, and on its boundary counts as Onto.
		pointStatusType status = innerLines[0].ClassifyPoint(points, point, tolerance);
		if (status != pointStatusType.Inside)
			return status;

		for (int i = 1; i < innerLines.Length; i++)
		{
			pointStatusType statusInnerLine = innerLines[i].ClassifyPoint(points, point, tolerance);
			if (statusInnerLine == pointStatusType.Onto)
				return pointStatusType.Onto;
			if (statusInnerLine == pointStatusType.Inside)
				return pointStatusType.Outside;
		}
		return pointStatusType.Inside;
	}

	/// <summary>
	/// Scale the PolyRegion
	/// </summary>
	/// <param name="scaleX">amount to scale in X-axis</param>
	/// <param name="scaleY">amount to scale in Y-axis</param>
	public void Scale(double scaleX, double scaleY)
	{
		// Scale all points
		foreach (Point2D p in points)
		{
			Scale(p, scaleX, scaleY);
		}
		foreach (PolygonRegion outLine in contours)
		{
			Scale(outLine.minCorner, scaleX, scaleY);
			Scale(outLine.maxCorner, scaleX, scaleY);
		}
		foreach (PolygonRegion innerLine in innerLines)
		{
			Scale(innerLine.minCorner, scaleX, scaleY);
			Scale(innerLine.maxCorner, scaleX, scaleY);
		}
	}

	/// <summary>
	/// Scale a single point
	/// </summary>
	/// <param name="point">point to scale</param>
	/// <param name="scaleX">amount to scale in X-axis</param>
	/// <param name="scaleY">amount to scale in Y-axis</param>
	private void Scale(Point2D point, double scaleX, double scaleY)
	{
		point.X *= scaleX;
		point.Y *= scaleY;
	}
}

#endregion PolyRegionBuilder.cs
