/*
 * Counts and collects the cut paths where a tool moving along circle sweeps meets the triangles of
 * a workpiece mesh. SetContext supplies the setup, the workpiece and optional limits, and must run
 * before any CountCuts overload. All three CountCuts overloads go through CollectCuts: one runs
 * over all sweeps in parallel, one runs serially while recording visited triangles, and one
 * handles a single sweep. CollectCuts builds a query range and fetches candidate triangles, then
 * filters them and tests the tool against each facet, edge and vertex. It clamps or drops each
 * result with IsOutOfRange and finally adds the kept paths to the sweep. Each thread reuses its
 * own path buffer.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using devDept.Eyeshot.Milling;
using devDept.Geometry;

internal sealed partial class MillingCutCounter : MillingBase
{
    /// <summary>
    /// Passed to the workpiece's candidate queries and to GetVertices.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private devDept.Eyeshot.Milling.Setup setup;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private devDept.Eyeshot.Milling.Geometry3D workpiece;

    /// <summary>
    /// Optional bounds. When set, they narrow the window across the sweep axis and can leave a
    /// sweep with no cuts.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private QueryBox limits;

    public MillingCutCounter()
    {
    }

    /// <summary>
    /// One list per thread, so parallel CollectCuts calls never share a buffer. Each call clears it
    /// before use.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static readonly ThreadLocal<List<CutPath>> cutBuffer = new ThreadLocal<List<CutPath>>(ListFactory.Instance.CreateList);

    /// <summary>
    /// Must be called before counting, because CollectCuts uses workpiece without a null check.
    /// </summary>
    public void SetContext(devDept.Eyeshot.Milling.Setup setup, devDept.Eyeshot.Milling.Geometry3D workpiece, QueryBox limits)
    {
        this.setup = setup;
        this.workpiece = workpiece;
        this.limits = limits;
    }

    /// <summary>
    /// count is a ref parameter and a lambda cannot capture it, so the parallel total builds up in
    /// a local and is added once ForEach returns. visited is null here, so the workers share no
    /// list.
    /// </summary>
    public void CountCuts(double step, double depth, ref int count)
    {
        double localStep = step;
        double localDepth = depth;
        int total = 0;

        Parallel.ForEach<CircleSweep>(this.sweeps, delegate (CircleSweep sweep)
        {
            int value = this.CollectCuts(sweep, localStep, localDepth, null);
            Interlocked.Add(ref total, value);
        });
        count += total;
    }

    /// <summary>
    /// Runs serially because each call may add to visited, which is a plain List.
    /// </summary>
    public void CountCuts(double step, double depth, ref int count, List<CandidateTriangle> visited)
    {
        foreach (CircleSweep sweep in this.sweeps)
        {
            count += this.CollectCuts(sweep, step, depth, visited);
        }
    }

    public void CountCuts(CircleSweep sweep, double step, double depth, ref int count, List<CandidateTriangle> visited)
    {
        count += this.CollectCuts(sweep, step, depth, visited);
    }

    /// <summary>
    /// Returns the number of cut paths kept for this sweep and calls sweep.AddPath on each one. When
    /// runsAlongX is false and runsAlongY is false, the range's X bounds keep their defaults.
    /// </summary>
    private int CollectCuts(CircleSweep sweep, double step, double depth, List<CandidateTriangle> visited)
    {
        // The tolerance widens both the query window and each triangle's extent along the sweep.
        double tolerance = tool.GetTolerance();
        BoundingBox range = new BoundingBox();
        // For sweeps along X, the window across the axis is centred on Start.Y and stored in
        // range.MinX and MaxX. For example, Start.Y = 10 with tolerance 1 gives 9 to 11, and
        // limits from 10.5 to 20 narrow that to 10.5 to 11.
        if (runsAlongX)
        {
            double center = sweep.Start.Y;
            range.MinX = center - tolerance;
            range.MaxX = center + tolerance;
            if (limits != null)
            {
                Interval sweepInterval = new Interval(center - tolerance, center + tolerance);
                Interval limitInterval = new Interval(limits.Min.Y, limits.Max.Y);
                Interval interval = Interval.Intersection(sweepInterval, limitInterval);
                // A zero-length overlap with the limits returns 0 without adding any paths.
                if (interval.Length == 0.0)
                {
                    return 0;
                }
                range.MinX = interval.Low;
                range.MaxX = interval.High;
            }
        }
        else if (runsAlongY)
        {
            double center = sweep.Start.X;
            range.MinX = center - tolerance;
            range.MaxX = center + tolerance;
            if (limits != null)
            {
                Interval sweepInterval = new Interval(center - tolerance, center + tolerance);
                Interval limitInterval = new Interval(limits.Min.X, limits.Max.X);
                Interval interval2 = Interval.Intersection(sweepInterval, limitInterval);
                if (interval2.Length == 0.0)
                {
                    return 0;
                }
                range.MinX = interval2.Low;
                range.MaxX = interval2.High;
            }
        }
        range.MinY = sweep.Start.Z;
        // The vertical range is depth + step when depth is positive, otherwise the tool radius.
        // For example, Start.Z = 5, depth = 2 and step = 0.5 give a range of 5 to 7.5.
        range.MaxY = sweep.Start.Z + ((depth > 0.0) ? (depth + step) : tool.GetRadius());
        // The query method matches the sweep direction. Any sweep that does not run along X uses
        // the Y query.
        IEnumerable<CandidateTriangle> candidates = runsAlongX ? this.workpiece.CandidatesForXSweep(this.setup, range) : this.workpiece.CandidatesForYSweep(this.setup, range);
        devDept.Geometry.Point3D[] vertices = this.workpiece.GetVertices(this.setup);
        List<CutPath> list = cutBuffer.Value;
        list.Clear();
        using (IEnumerator<CandidateTriangle> enumerator = candidates.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                CandidateTriangle triangle = enumerator.Current;
                if (runsAlongX)
                {
                    double low = triangle.Triangle.Box.Min.X - tolerance;
                    double high = triangle.Triangle.Box.Max.X + tolerance;
                    // Skip triangles whose widened extent along the sweep axis lies fully outside
                    // the span from Start to End.
                    if (low > sweep.End.X || high < sweep.Start.X)
                    {
                        continue;
                    }
                    Vector33 lowPoint = sweep.NearestPoint(low, sweep.Start.Y, 0.0);
                    Vector33 highPoint = sweep.NearestPoint(high, sweep.Start.Y, 0.0);
                    // A triangle is skipped when CoversPart returns true for the sweep points
                    // nearest its widened ends.
                    if (sweep.CoversPart(lowPoint, highPoint))
                    {
                        continue;
                    }
                }
                else
                {
                    double low = triangle.Triangle.Box.Min.Y - tolerance;
                    double high = triangle.Triangle.Box.Max.Y + tolerance;
                    if (low > sweep.End.Y || high < sweep.Start.Y)
                    {
                        continue;
                    }
                    Vector33 lowPoint = sweep.NearestPoint(sweep.Start.X, low, 0.0);
                    Vector33 highPoint = sweep.NearestPoint(sweep.Start.X, high, 0.0);
                    if (sweep.CoversPart(lowPoint, highPoint))
                    {
                        continue;
                    }
                }
                // Skips triangles whose top lies at the sweep height within step / 10. For
                // example, step 0.5 gives a tolerance of 0.05.
                if (Machining.AreEqualZ(triangle.Triangle.Box.Max.Z, sweep.Start.Z, step / 10.0))
                {
                    continue;
                }
                // Each triangle is recorded at most once, and only when a visited list was given.
                // Contains is a linear search.
                if (visited != null && !visited.Contains(triangle))
                {
                    visited.Add(triangle);
                }
                CutPath path = new CutPath();
                // The facet, its three edges and its three corners are each tested against the
                // tool, and every test writes into the same path.
                this.tool.TestFacetPlaneHits(sweep, path, triangle.Triangle, vertices);
                devDept.Geometry.Point3D point1 = vertices[triangle.Triangle.V1];
                devDept.Geometry.Point3D point2 = vertices[triangle.Triangle.V2];
                devDept.Geometry.Point3D point3 = vertices[triangle.Triangle.V3];
                Vector33 v1 = new Vector33(point1.X, point1.Y, point1.Z);
                Vector33 v2 = new Vector33(point2.X, point2.Y, point2.Z);
                Vector33 v3 = new Vector33(point3.X, point3.Y, point3.Z);
                this.tool.TestEdgeSegment(sweep, path, v1, v2);
                this.tool.TestEdgeSegment(sweep, path, v2, v3);
                this.tool.TestEdgeSegment(sweep, path, v3, v1);
                this.tool.CheckCircleHit(sweep, path, v1, PickType.VERTEX);
                this.tool.CheckCircleHit(sweep, path, v2, PickType.VERTEX);
                this.tool.CheckCircleHit(sweep, path, v3, PickType.VERTEX);
                // Cylinder tools also test the two points where the triangle crosses the plane at
                // Start.Z, using the VERTEX_CYL pick type.
                CylinderBound cylinder = this.tool as CylinderBound;
                if (cylinder != null)
                {
                    Vector33 maxValue = new Vector33();
                    Vector33 maxValue2 = new Vector33();
                    if (triangle.Triangle.FindCrossings(ref maxValue, ref maxValue2, sweep.Start.Z, vertices))
                    {
                        maxValue.Z = sweep.Start.Z;
                        maxValue2.Z = sweep.Start.Z;
                        this.tool.CheckCircleHit(sweep, path, maxValue, PickType.VERTEX_CYL);
                        this.tool.CheckCircleHit(sweep, path, maxValue2, PickType.VERTEX_CYL);
                    }
                }
                // IsOutOfRange can also clamp path.Lower or path.Upper, so paths are added only after
                // that check.
                if (!this.IsOutOfRange(sweep, path))
                {
                    list.Add(path);
                }
            }
        }
        // Results go to the sweep only after enumeration ends, so AddPath never runs while candidates
        // are still being read.
        foreach (CutPath curveFigure in list)
        {
            sweep.AddPath(curveFigure);
        }
        // Returns the number of paths kept, which equals the number passed to AddPath.
        return list.Count;
    }

    /// <summary>
    /// Returns true when the path lies wholly outside the span from Start to End along the sweep
    /// axis. For a path that only partly overlaps, the start parameter is clamped to 0 or the end
    /// parameter to 1.
    /// </summary>
    private bool IsOutOfRange(CircleSweep sweep, CutPath path)
    {
        // For example, with Start.X = 0 and End.X = 10, a Lower point at x = -2 sets Lower to 0
        // and an Upper point at x = 12 sets Upper to 1, and the path is kept. A Lower point at x =
        // 10 or beyond returns true.
        if (runsAlongX)
        {
            Vector33 vertex = sweep.Evaluate(path.Lower);
            if (vertex.X < sweep.Start.X)
            {
                path.Lower = 0.0;
            }
            if (vertex.X >= sweep.End.X)
            {
                return true;
            }
            Vector33 vertex2 = sweep.Evaluate(path.Upper);
            if (vertex2.X > sweep.End.X)
            {
                path.Upper = 1.0;
            }
            if (vertex2.X <= sweep.Start.X)
            {
                return true;
            }
        }
        else
        {
            Vector33 vertex = sweep.Evaluate(path.Lower);
            if (vertex.Y < sweep.Start.Y)
            {
                path.Lower = 0.0;
            }
            if (vertex.Y >= sweep.End.Y)
            {
                return true;
            }
            Vector33 vertex2 = sweep.Evaluate(path.Upper);
            if (vertex2.Y > sweep.End.Y)
            {
                path.Upper = 1.0;
            }
            if (vertex2.Y <= sweep.Start.Y)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Supplies the factory method for the ThreadLocal, which creates a new empty list on each
    /// thread's first access.
    /// </summary>
    [Serializable]
    private sealed class ListFactory
    {
        public ListFactory()
        {
        }

        internal List<CutPath> CreateList()
        {
            return new List<CutPath>();
        }

        public static readonly ListFactory Instance = new ListFactory();
    }

    private sealed class ParallelArgs
    {
        public MillingCutCounter Owner;

        public double Start;

        public double End;

        public int Steps;
    }
}
