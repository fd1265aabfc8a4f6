/*
 * Places two families of straight lines over the layout's extent at a fixed height: lines of
 * constant Y spanning the U range, and lines of constant X spanning the V range. RunSampling
 * builds both families on parallel tasks. Each task bisects the parameter interval [0, 1] of a box
 * curve, renders every new line through its own child renderer and records the kept lines in
 * segmentsU or segmentsV. Spacing is refined while it exceeds weight, or while neighbouring lines
 * are not flat and it exceeds flatnessTolerance. Render, Sample and RenderByBoundary then pass
 * both lists to a join step.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using devDept.Geometry;

internal sealed class AdaptiveSurfaceSampler : SamplerBase
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected double minU;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected double maxU;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected double minV;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected double maxV;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected double flatnessTolerance;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected double convergenceRatio;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected List<CircleSweep> segmentsU = new List<CircleSweep>();

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected List<CircleSweep> segmentsV = new List<CircleSweep>();

    /// <summary>
    /// Child 0 renders the constant-Y family and child 1 the constant-X family, matching the two
    /// tasks in RunSampling. The default flatness tolerance of 0.1 equals weight / 10, the same
    /// ratio SetWeight keeps.
    /// </summary>
    public AdaptiveSurfaceSampler()
    {
        children.Clear();
        children.Add((NodeBase)new SegmentRenderer());
        children.Add((NodeBase)new SegmentRenderer());

        children[0].Finish();
        children[1].Clear();

        index = 1;

        weight = (1.0);

        flatnessTolerance = 0.1;
        convergenceRatio = 0.999;
    }

    /// <summary>
    /// Releases all the resources used by this object.
    /// </summary>
    public override void Dispose()
    {
        children.Clear();

        base.Dispose();
    }

    /// <summary>
    /// A later SetWeight call replaces this value with weight / 10, so a custom tolerance must be
    /// set after SetWeight.
    /// </summary>
    public void SetFlatnessTolerance(double tolerance)
    {
        flatnessTolerance = tolerance;
    }

    public void SetConvergenceRatio(double ratio)
    {
        convergenceRatio = ratio;
    }

    public override void Render()
    {
        RunSampling(null);

        JoinByTopology(segmentsU, segmentsV);
    }

    /// <summary>
    /// The bounds reach only the midpoint lines rendered during subdivision; the two end lines are
    /// rendered without them.
    /// </summary>
    public void Sample(Point3D[] bounds)
    {
        RunSampling(bounds);

        JoinByTopology(segmentsU, segmentsV);
    }

    /// <summary>
    /// Samples the same way Render does, with no bounds, but joins the lists by boundary instead of
    /// by topology.
    /// </summary>
    public override void RenderByBoundary()
    {
        RunSampling(null);

        JoinByBoundary(segmentsU, segmentsV);
    }

    /// <summary>
    /// Weight is the spacing above which lines are always split. A length of 2.0, for example, also
    /// sets the flatness tolerance to 0.2.
    /// </summary>
    public override void SetWeight(double length)
    {
        weight = length;
        flatnessTolerance = weight / 10.0;
    }

    protected void RunSampling(Point3D[] bounds)
    {
        // The domain is widened by twice device.GetTolerance() on every side, so the lines run past the
        // visible edge.
        minU = layout.Bounds.Min.X - 2 * device.GetTolerance();
        maxU = layout.Bounds.Max.X + 2 * device.GetTolerance();
        minV = layout.Bounds.Min.Y - 2 * device.GetTolerance();
        maxV = layout.Bounds.Max.Y + 2 * device.GetTolerance();

        var box = new CurveData(new Vector33(minU, minV, height), new Vector33(maxU, maxV, height));
        ValueBase axis = new CurveWrapper(box);

        // Each task clears and fills only its own list and uses only its own child renderer. The
        // WaitAll below keeps the join from running on a half-built list.
        Task task1 = Task.Run(() => {

            segmentsU.Clear();

            CircleSweep start, end;

            Vector33 p0 = new Vector33(minU, axis.PointAt(0.0).Y, height);
            Vector33 p1 = new Vector33(maxU, axis.PointAt(0.0).Y, height);

            Vector33 p0_ = new Vector33(minU, axis.PointAt(1.0).Y, height);
            Vector33 p1_ = new Vector33(maxU, axis.PointAt(1.0).Y, height);

            start = new CircleSweep(p0, p1);
            end = new CircleSweep(p0_, p1_);

            children[0].Render(start);
            children[0].Render(end);

            // start is recorded first, then each leaf appends its end line. The lower half
            // always recurses first, so the list stays in parameter order.
            segmentsU.Add(start);

            SubdivideU(axis, 0.0, 1, new CircleSweep(start), new CircleSweep(end), bounds);
        });

        Task task2 = Task.Run(() => {

            segmentsV.Clear();

            CircleSweep start, end;

            Vector33 p0 = new Vector33(axis.PointAt(0.0).X, minV, height);
            Vector33 p1 = new Vector33(axis.PointAt(0.0).X, maxV, height);

            Vector33 p0_ = new Vector33(axis.PointAt(1.0).X, minV, height);
            Vector33 p1_ = new Vector33(axis.PointAt(1.0).X, maxV, height);

            start = new CircleSweep(p0, p1);
            end = new CircleSweep(p0_, p1_);

            children[1].Render(start);
            children[1].Render(end);

            segmentsV.Add(start);

            SubdivideV(axis, 0.0, 1, new CircleSweep(start), new CircleSweep(end), bounds);
        });

        Task.WaitAll(new[] { task1, task2 });
    }

    /// <summary>
    /// Renders the line at the middle parameter, then decides from the Y gap between the bounding
    /// lines p and e. With weight 1.0 and a gap of 4, the interval is halved unconditionally down
    /// to gaps of 1. From there, halving continues only while IsFlat fails and the gap exceeds
    /// flatnessTolerance. Each leaf appends its end line e, so one split leaves start, mid and end
    /// in segmentsU.
    /// </summary>
    protected void SubdivideU(ValueBase axis, double begin, double end, CircleSweep p, CircleSweep e, Point3D[] bounds)
    {
        CircleSweep m;

        double mid = begin + (end - begin) / 2.0;
        double y = axis.PointAt(mid).Y;

        Vector33 x0 = new Vector33(minU, y, height);
        Vector33 x1 = new Vector33(maxU, y, height);

        m = new CircleSweep(x0, x1);

        ((SegmentRenderer)children[0]).Render(m, bounds);

        double yp = Math.Abs(p.Start.Y - e.Start.Y);

        if (yp > weight)
        {
            SubdivideU(axis, begin, mid, new CircleSweep(p), new CircleSweep(m), bounds);
            SubdivideU(axis, mid, end, new CircleSweep(m), new CircleSweep(e), bounds);

            return;
        }

        if (!IsFlat(new CircleSweep(p), new CircleSweep(m), new CircleSweep(e)))
        {
            if (yp > flatnessTolerance)
            {
                SubdivideU(axis, begin, mid, new CircleSweep(p), new CircleSweep(m), bounds);
                SubdivideU(axis, mid, end, new CircleSweep(m), new CircleSweep(e), bounds);

                return;
            }

            // The gap is already within flatnessTolerance, so refinement stops here even though
            // the three lines are not flat.
            segmentsU.Add(e);
        }
        else
        {
            segmentsU.Add(e); // Required.
        }
    }

    /// <summary>
    /// Uses the same scheme as SubdivideU for the constant-X family: the gap is measured on X, and
    /// leaves append to segmentsV.
    /// </summary>
    protected void SubdivideV(ValueBase axis, double begin, double end, CircleSweep p, CircleSweep e, Point3D[] bounds)
    {
        CircleSweep m;

        double mid = begin + (end - begin) / 2.0;
        double x = axis.PointAt(mid).X;

        Vector33 y0 = new Vector33(x, minV, height);
        Vector33 y1 = new Vector33(x, maxV, height);

        m = new CircleSweep(y0, y1);

        ((SegmentRenderer)children[1]).Render(m, bounds);

        double xp = Math.Abs(p.Start.X - e.Start.X);

        if (xp > weight)
        {
            SubdivideV(axis, begin, mid, new CircleSweep(p), new CircleSweep(m), bounds);
            SubdivideV(axis, mid, end, new CircleSweep(m), new CircleSweep(e), bounds);

            return;
        }

        if (!IsFlat(new CircleSweep(p), new CircleSweep(m), new CircleSweep(e)))
        {
            if (xp > flatnessTolerance)
            {
                SubdivideV(axis, begin, mid, new CircleSweep(p), new CircleSweep(m), bounds);
                SubdivideV(axis, mid, end, new CircleSweep(m), new CircleSweep(e), bounds);

                return;
            }

            segmentsV.Add(e);
        }
        else
        {
            segmentsV.Add(e); // Required.
        }
    }

    /// <summary>
    /// Three lines count as flat only when they have the same element count. Unless p.HasNoPaths() holds,
    /// every matching triple of PathUpperPoint and PathLowerPoint points must also be nearly collinear.
    /// </summary>
    protected bool IsFlat(CircleSweep p, CircleSweep c, CircleSweep e)
    {
        if (p.PathCount() != e.PathCount())
        {
            return false;
        }

        if (p.PathCount() != c.PathCount())
        {
            return false;
        }

        if (c.PathCount() != e.PathCount())
        {
            return false;
        }

        if (!p.HasNoPaths())
        {
            for (ulong i = 0; i < p.PathCount(); ++i)
            {
                if (!IsFlatTriangle(p.PathUpperPoint((int)i), c.PathUpperPoint((int)i), e.PathUpperPoint((int)i)))
                {
                    return false;
                }

                if (!IsFlatTriangle(p.PathLowerPoint((int)i), c.PathLowerPoint((int)i), e.PathLowerPoint((int)i)))
                {
                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Measures the turn at b. The directions from a to b and from b to c are normalised, and their
    /// dot product must exceed convergenceRatio. With the default 0.999, the bend must stay below
    /// about 2.6 degrees.
    /// </summary>
    protected bool IsFlatTriangle(Vector33 a, Vector33 b, Vector33 c)
    {
        var one = b - a;
        var two = c - b;

        one.Normalize();
        two.Normalize();

        var n = one.Dot(two);

        return n > convergenceRatio;
    }
}
