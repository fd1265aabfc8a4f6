using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

/// <summary>
/// The booleans of closed bulge polylines. Every loop is cut at the points where it crosses or
/// starts and stops running along another loop; a piece is kept where the filled area lies on one
/// side of it and not on the other (tested just left and right of its middle), turned so that the
/// filled area is on its left, and the kept pieces are joined end to start into loops. Loops that
/// turn counter-clockwise (positive area) are the outer loops of the result, the others its holes.
/// </summary>
internal static class BooleanOperator
{
    /// <summary>Points this close are the same point.</summary>
    private const double Precision = 1e-5;

    /// <summary>
    /// The boolean of the areas inside two closed polylines (by the non-zero winding rule, so
    /// either may turn either way). Xor is the two differences together.
    /// </summary>
    public static BoolResult ApplyBoolean(Contour3 first, Contour3 second, AxisMode mode)
    {
        if (mode == AxisMode.Xor)
        {
            BoolResult result = ApplyBoolean(first, second, AxisMode.Difference);
            BoolResult other = ApplyBoolean(second, first, AxisMode.Difference);
            result.Outers.AddRange(other.Outers);
            result.Holes.AddRange(other.Holes);
            return result;
        }
        Func<int[], bool> filled;
        switch (mode)
        {
            case AxisMode.Intersection:
                filled = windings => windings[0] != 0 && windings[1] != 0;
                break;
            case AxisMode.Difference:
                filled = windings => windings[0] != 0 && windings[1] == 0;
                break;
            case AxisMode.Combine:
                filled = windings => windings[0] + windings[1] > 0;
                break;
            default:
                filled = windings => windings[0] != 0 || windings[1] != 0;
                break;
        }
        bool[] split;
        return Sort(Trace(new List<Contour3> { first, second }, filled, out split));
    }

    /// <summary>
    /// The boolean of two sets of loops, each set filling where the sum of its loops' windings is
    /// positive (so clockwise loops cut holes). Combine fills where the sum over both sets is
    /// positive. <paramref name="othersSplit"/> tells whether a loop of the second set was cut by
    /// another loop.
    /// </summary>
    public static List<BoolResult> ApplyBoolean(List<Contour3> first, List<Contour3> second, AxisMode mode, out bool othersSplit)
    {
        List<Contour3> loops = new List<Contour3>(first);
        loops.AddRange(second);
        int count = first.Count;
        Func<int[], bool> filled = windings =>
        {
            int inFirst = 0;
            int inSecond = 0;
            for (int i = 0; i < windings.Length; i++)
            {
                if (i < count)
                    inFirst += windings[i];
                else
                    inSecond += windings[i];
            }
            switch (mode)
            {
                case AxisMode.Combine:
                    return inFirst + inSecond > 0;
                case AxisMode.Intersection:
                    return inFirst > 0 && inSecond > 0;
                case AxisMode.Difference:
                    return inFirst > 0 && inSecond <= 0;
                case AxisMode.Xor:
                    return inFirst > 0 ^ inSecond > 0;
                default:
                    return inFirst > 0 || inSecond > 0;
            }
        };
        bool[] split;
        List<Contour3> result = Trace(loops, filled, out split);
        othersSplit = false;
        for (int i = count; i < split.Length; i++)
            othersSplit |= split[i];
        List<BoolResult> results = new List<BoolResult>();
        if (result.Count > 0)
            results.Add(Sort(result));
        return results;
    }

    /// <summary>
    /// The union of the loops of <paramref name="operands"/> less those of
    /// <paramref name="subtracted"/> (null: none), each set filling where the sum of its loops'
    /// windings is positive: the bounding loops, outer ones counter-clockwise and holes clockwise.
    /// The operands at the indices <paramref name="skipFirst"/>, <paramref name="skipSecond"/> and
    /// <paramref name="skipThird"/> are left out (uint.MaxValue: none). The loops are gathered in
    /// the cache's working list; <paramref name="split"/> tells whether any loop was cut, and
    /// <paramref name="splitLoops"/>, when given, receives that for each loop taken part.
    /// </summary>
    public static List<Contour3> Union(List<Contour3> subtracted, List<Contour3> operands, BooleanContext.ContextCache cache, out bool split, List<bool> splitLoops, uint skipFirst, uint skipSecond, uint skipThird)
    {
        List<Contour3> loops = cache.Loops;
        loops.Clear();
        for (int i = 0; i < operands.Count; i++)
        {
            if (i != skipFirst && i != skipSecond && i != skipThird)
                loops.Add(operands[i]);
        }
        int count = loops.Count;
        if (subtracted != null)
            loops.AddRange(subtracted);
        Func<int[], bool> filled = windings =>
        {
            int inOperands = 0;
            int inSubtracted = 0;
            for (int i = 0; i < windings.Length; i++)
            {
                if (i < count)
                    inOperands += windings[i];
                else
                    inSubtracted += windings[i];
            }
            return inOperands > 0 && inSubtracted <= 0;
        };
        bool[] cut = new bool[0];
        List<Contour3> result = loops.Count == 0 ? new List<Contour3>() : Trace(new List<Contour3>(loops), filled, out cut);
        split = false;
        foreach (bool loopCut in cut)
        {
            split |= loopCut;
            splitLoops?.Add(loopCut);
        }
        loops.Clear();
        return result;
    }

    private static BoolResult Sort(List<Contour3> loops)
    {
        BoolResult result = new BoolResult();
        foreach (Contour3 loop in loops)
        {
            double area = Contour3.ComputeArea(loop);
            if (Math.Abs(area) < Precision * Precision)
                continue;
            if (area > 0.0)
                result.Outers.Add(loop);
            else
                result.Holes.Add(loop);
        }
        return result;
    }

    /// <summary>A piece of a loop between two cuts, or a whole loop that nothing cuts.</summary>
    private sealed class Piece
    {
        public Contour3 Contour;
        public int Loop;
        public bool Closed;
        public Vector2 Middle;
        public Vector2 Normal;

        public Vector2 Start => Contour[0].GetPosition();

        public Vector2 End => Contour.GetLastVertex().GetPosition();
    }

    /// <summary>The loops bounding the area where <paramref name="filled"/> holds for the windings of the loops.</summary>
    private static List<Contour3> Trace(List<Contour3> loops, Func<int[], bool> filled, out bool[] split)
    {
        int count = loops.Count;
        split = new bool[count];
        List<KeyValuePair<uint, Vector2>>[] cuts = new List<KeyValuePair<uint, Vector2>>[count];
        Graph[] indices = new Graph[count];
        double size = 0.0;
        for (int i = 0; i < count; i++)
        {
            cuts[i] = new List<KeyValuePair<uint, Vector2>>();
            indices[i] = Contour3.BuildIndex(loops[i]);
            Bounds4 bounds = Contour3.GetBounds(loops[i]);
            size = Math.Max(size, Math.Max(bounds.MaxX - bounds.MinX, bounds.MaxY - bounds.MinY));
        }
        for (int i = 0; i < count; i++)
        {
            for (int j = i + 1; j < count; j++)
            {
                List<IntersectionTester> intersects = new List<IntersectionTester>();
                List<BlockRecord> coincident = new List<BlockRecord>();
                IntersectionTester.FindIntersections(loops[i], loops[j], indices[i], intersects, coincident);
                foreach (IntersectionTester intersect in intersects)
                {
                    cuts[i].Add(new KeyValuePair<uint, Vector2>(intersect.FirstIndex, intersect.Point));
                    cuts[j].Add(new KeyValuePair<uint, Vector2>(intersect.SecondIndex, intersect.Point));
                }
                foreach (BlockRecord record in coincident)
                {
                    cuts[i].Add(new KeyValuePair<uint, Vector2>(record.Row, record.Left));
                    cuts[i].Add(new KeyValuePair<uint, Vector2>(record.Row, record.Right));
                    cuts[j].Add(new KeyValuePair<uint, Vector2>(record.Column, record.Left));
                    cuts[j].Add(new KeyValuePair<uint, Vector2>(record.Column, record.Right));
                }
                if (intersects.Count + coincident.Count > 0)
                    split[i] = split[j] = true;
            }
        }

        // The side tests step this far off a piece.
        double step = Math.Max(size, 1.0) * 1e-6;
        List<Piece> kept = new List<Piece>();
        for (int i = 0; i < count; i++)
        {
            foreach (Piece piece in Cut(loops[i], i, cuts[i]))
            {
                bool left = filled(Windings(loops, Offset(piece.Middle, piece.Normal, step)));
                bool right = filled(Windings(loops, Offset(piece.Middle, piece.Normal, -step)));
                if (left == right || IsRepeated(piece, kept))
                    continue;
                if (!left)
                    Reverse(piece);
                kept.Add(piece);
            }
        }
        return Join(kept);
    }

    private static Vector2 Offset(Vector2 point, Vector2 normal, double distance)
    {
        return new Vector2(point.X() + distance * normal.X(), point.Y() + distance * normal.Y());
    }

    private static int[] Windings(List<Contour3> loops, Vector2 point)
    {
        int[] windings = new int[loops.Count];
        for (int i = 0; i < loops.Count; i++)
            windings[i] = Contour3.ComputeWindingNumber(loops[i], point);
        return windings;
    }

    /// <summary>
    /// Cuts a loop at the given points (each on the segment that starts at its key) into open
    /// pieces; a loop with no cut is one closed piece.
    /// </summary>
    private static List<Piece> Cut(Contour3 loop, int loopIndex, List<KeyValuePair<uint, Vector2>> cuts)
    {
        List<Piece> pieces = new List<Piece>();
        int n = (int)loop.VertexCount();
        if (n == 0)
            return pieces;
        if (cuts.Count == 0)
        {
            Contour3 whole = (Contour3)loop.Clone();
            whole.SetClosed(true);
            AddPiece(pieces, whole, loopIndex, true);
            return pieces;
        }

        List<Vector2>[] bySegment = new List<Vector2>[n];
        foreach (KeyValuePair<uint, Vector2> cut in cuts)
        {
            if (bySegment[(int)cut.Key] == null)
                bySegment[(int)cut.Key] = new List<Vector2>();
            bySegment[(int)cut.Key].Add(cut.Value);
        }

        List<BulgeVertex> vertices = new List<BulgeVertex>();
        List<bool> cutAt = new List<bool>();
        int[] vertexPosition = new int[n];
        HashSet<int> cutVertices = new HashSet<int>();
        for (int i = 0; i < n; i++)
        {
            BulgeVertex start = loop[i];
            int next = (i + 1) % n;
            BulgeVertex end = loop[next];
            vertexPosition[i] = vertices.Count;
            BulgeVertex current = new BulgeVertex(start);
            bool currentIsCut = false;
            List<Vector2> points = bySegment[i];
            if (points != null)
            {
                points.Sort((a, b) => Along(start, end, a).CompareTo(Along(start, end, b)));
                foreach (Vector2 point in points)
                {
                    if (Vector2.AreClose(point, current.GetPosition(), Precision))
                    {
                        currentIsCut = true;
                        continue;
                    }
                    if (Vector2.AreClose(point, end.GetPosition(), Precision))
                    {
                        cutVertices.Add(next);
                        continue;
                    }
                    DualBuffers parts = ArcBuilder.SplitAt(current, end, point, null);
                    parts.first.SetLinked(start.IsLinked());
                    parts.first.SetStartData(start.GetStartData());
                    parts.first.SetEndData(start.GetEndData());
                    parts.second.SetLinked(start.IsLinked());
                    parts.second.SetStartData(start.GetStartData());
                    parts.second.SetEndData(start.GetStartData());
                    vertices.Add(parts.first);
                    cutAt.Add(currentIsCut);
                    current = parts.second;
                    currentIsCut = true;
                }
            }
            vertices.Add(current);
            cutAt.Add(currentIsCut);
        }
        foreach (int vertex in cutVertices)
            cutAt[vertexPosition[vertex]] = true;

        List<int> positions = new List<int>();
        for (int i = 0; i < cutAt.Count; i++)
        {
            if (cutAt[i])
                positions.Add(i);
        }
        for (int k = 0; k < positions.Count; k++)
        {
            int from = positions[k];
            int to = positions[(k + 1) % positions.Count];
            Contour3 piece = new Contour3();
            int index = from;
            do
            {
                piece.AddVertex(vertices[index]);
                index = (index + 1) % vertices.Count;
            }
            while (index != to);
            piece.AddVertex(vertices[to]);
            // The last vertex ends the piece: no segment leaves it.
            piece.GetLastVertex().SetBulge(0.0);
            piece.GetLastVertex().SetCurve(null);
            if (Contour3.ComputeLength(piece) > Precision)
                AddPiece(pieces, piece, loopIndex, false);
        }
        return pieces;
    }

    /// <summary>How far along the segment the point lies: the distance on a line, the turned angle on an arc, the parameter on a curve.</summary>
    private static double Along(BulgeVertex start, BulgeVertex end, Vector2 point)
    {
        if (start.GetSegmentKind() == 2)
        {
            double t;
            ((ICurve)start.GetFreeformCurve()).Project(new devDept.Geometry.Point3D(point.X(), point.Y()), out t);
            return t;
        }
        if (start.IsLine())
            return Vector2.Dot(Vector2.Subtract(point, start.GetPosition()), Vector2.Subtract(end.GetPosition(), start.GetPosition()));
        ArcCircle arc = ArcBuilder.GetArcCircle(start, end);
        double turned = PointSide.DirectionAngle(arc.Center, point) - PointSide.DirectionAngle(arc.Center, start.GetPosition());
        if (start.IsClockwise())
            turned = -turned;
        turned %= 2.0 * Math.PI;
        if (turned < -GeometryMath2.Epsilon)
            turned += 2.0 * Math.PI;
        return turned;
    }

    /// <summary>Adds the piece with the middle of its longest segment and the normal there (left of its direction).</summary>
    private static void AddPiece(List<Piece> pieces, Contour3 contour, int loopIndex, bool closed)
    {
        int n = (int)contour.VertexCount();
        int segments = closed ? n : n - 1;
        int longest = -1;
        double longestLength = 0.0;
        for (int i = 0; i < segments; i++)
        {
            double length = ArcBuilder.GetLength(contour[i], contour[(i + 1) % n]);
            if (length > longestLength)
            {
                longestLength = length;
                longest = i;
            }
        }
        if (longest < 0)
            return;
        BulgeVertex start = contour[longest];
        BulgeVertex end = contour[(longest + 1) % n];
        Vector2 middle = ArcBuilder.GetMidPoint(start, end);
        Vector2 tangent = IntersectionTester.Tangent(start, end, middle);
        double norm = Vector2.Length(tangent);
        if (norm == 0.0)
            return;
        pieces.Add(new Piece
        {
            Contour = contour,
            Loop = loopIndex,
            Closed = closed,
            Middle = middle,
            Normal = new Vector2(-tangent.Y() / norm, tangent.X() / norm)
        });
    }

    /// <summary>True when a kept piece of another loop runs along the same stretch (where two loops overlap).</summary>
    private static bool IsRepeated(Piece piece, List<Piece> kept)
    {
        foreach (Piece other in kept)
        {
            if (other.Loop == piece.Loop || other.Closed != piece.Closed)
                continue;
            if (!piece.Closed)
            {
                bool same = Vector2.AreClose(piece.Start, other.Start, Precision) && Vector2.AreClose(piece.End, other.End, Precision);
                bool opposite = Vector2.AreClose(piece.Start, other.End, Precision) && Vector2.AreClose(piece.End, other.Start, Precision);
                if (!same && !opposite)
                    continue;
            }
            else if (Math.Abs(Math.Abs(Contour3.ComputeArea(piece.Contour)) - Math.Abs(Contour3.ComputeArea(other.Contour))) > Precision)
            {
                continue;
            }
            if (Distance(other.Contour, other.Closed, piece.Middle) < Precision)
                return true;
        }
        return false;
    }

    private static double Distance(Contour3 contour, bool closed, Vector2 point)
    {
        int n = (int)contour.VertexCount();
        double best = double.PositiveInfinity;
        for (int i = 0; i < (closed ? n : n - 1); i++)
        {
            Vector2 closest = ArcBuilder.ClosestPoint(contour[i], contour[(i + 1) % n], point);
            best = Math.Min(best, Math.Sqrt(PointSide.DistanceSquared(closest, point)));
        }
        return best;
    }

    /// <summary>Turns the piece round; its curves are copied first, since reversing turns them in place.</summary>
    private static void Reverse(Piece piece)
    {
        foreach (BulgeVertex vertex in piece.Contour.GetVertices())
        {
            if (vertex.GetCurve() != null)
                vertex.SetCurve((Curve)vertex.GetCurve().Clone());
        }
        Contour3.Reverse2(piece.Contour);
        piece.Normal = new Vector2(-piece.Normal.X(), -piece.Normal.Y());
    }

    /// <summary>Joins the open pieces end to start into closed loops; closed pieces are loops already. A chain that does not close is dropped.</summary>
    private static List<Contour3> Join(List<Piece> pieces)
    {
        List<Contour3> loops = new List<Contour3>();
        bool[] used = new bool[pieces.Count];
        for (int i = 0; i < pieces.Count; i++)
        {
            if (used[i])
                continue;
            used[i] = true;
            if (pieces[i].Closed)
            {
                loops.Add(pieces[i].Contour);
                continue;
            }
            List<Piece> chain = new List<Piece> { pieces[i] };
            Vector2 end = pieces[i].End;
            bool closed = Vector2.AreClose(end, pieces[i].Start, Precision);
            while (!closed)
            {
                int next = -1;
                for (int j = 0; j < pieces.Count; j++)
                {
                    if (!used[j] && !pieces[j].Closed && Vector2.AreClose(pieces[j].Start, end, Precision))
                    {
                        next = j;
                        // A piece of another loop is taken first, so that the walk turns at a crossing.
                        if (pieces[j].Loop != chain[chain.Count - 1].Loop)
                            break;
                    }
                }
                if (next < 0)
                    break;
                used[next] = true;
                chain.Add(pieces[next]);
                end = pieces[next].End;
                closed = Vector2.AreClose(end, pieces[i].Start, Precision);
            }
            if (!closed)
                continue;
            Contour3 loop = new Contour3();
            loop.SetClosed(true);
            foreach (Piece piece in chain)
            {
                List<BulgeVertex> vertices = piece.Contour.GetVertices();
                for (int k = 0; k < vertices.Count - 1; k++)
                    loop.AddVertex(vertices[k]);
            }
            loops.Add(loop);
        }
        return loops;
    }
}
