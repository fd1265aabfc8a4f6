/*
 * Offsets a region made of outer and inner loops by a distance. BuildOffsetLoops offsets each
 * source loop and numbers the resulting loops outers first, then inners. BuildSpatialIndex and
 * FindPairings then find the pairs of offset loops that cross. A loop with no crossings is kept
 * whole if a test point on it lies far enough from the other source loops. A crossed loop is cut
 * at its crossings into chains by TraceChains, and only the pieces whose midpoints pass
 * IsPointValid are kept. The chains are then merged by a union and sorted into outers and inners
 * by the sign of their area. The loop lists, index and pairing tables are per-call working state
 * and are rebuilt on every ComputeOffset call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using devDept.Geometry;

internal sealed partial class BooleanSolver
{
    /// <summary>
    /// Passed unchanged to every BoundaryEvaluator.Offset call.
    /// </summary>
    private bool option;

    /// <summary>
    /// The contour being offset. IsPointValid measures test points against its loops, numbered
    /// outers first, then inners.
    /// </summary>
    private Contour2 source;

    /// <summary>
    /// Offset loops that became outers. In the combined numbering they take indices 0 to
    /// outerLoops.Count - 1.
    /// </summary>
    private List<LoopRecord> outerLoops = new List<LoopRecord>();

    /// <summary>
    /// Offset loops with negative area. In the combined numbering they follow the outers.
    /// </summary>
    private List<LoopRecord> innerLoops = new List<LoopRecord>();

    /// <summary>
    /// Bounding-box index over every offset loop. Its entry order equals the combined loop
    /// numbering.
    /// </summary>
    private Graph index = new Graph();

    /// <summary>
    /// Holds (current, other) once that pair has been tested, so FindPairings can skip the reverse
    /// pair later.
    /// </summary>
    private HashSet<ValueTuple<uint, uint>> visitedPairs = new HashSet<ValueTuple<uint, uint>>(new ArrayHelper.TupleComparer(8));

    /// <summary>
    /// Reused buffer handed to Graph.Search and BoundaryEvaluator.IsFarFromContour.
    /// </summary>
    private List<uint> scratch = new List<uint>();

    private List<uint> candidates = new List<uint>();

    /// <summary>
    /// Pairs of offset loops that crossed at least once, each with its crossing points.
    /// </summary>
    private List<BooleanSolver.Pairing> pairings = new List<BooleanSolver.Pairing>();

    /// <summary>
    /// Maps each combined loop index to the indices in pairings that involve that loop. After
    /// FindPairings every loop has an entry, even if the list is empty.
    /// </summary>
    private Dictionary<uint, List<uint>> pairingsByLoop = new Dictionary<uint, List<uint>>();

    /// <summary>
    /// Rebuilt for each traced loop. It maps the index of a segment's start vertex to the crossings
    /// that lie on that segment.
    /// </summary>
    private Dictionary<uint, List<BooleanSolver.LoopEntry>> entriesByVertex = new Dictionary<uint, List<BooleanSolver.LoopEntry>>();

    public BooleanSolver(bool option)
    {
        this.option = option;
    }

    /// <summary>
    /// The loop numbering ties the steps together: GetLoop, the spatial index, pairingsByLoop and
    /// the ResultChain indices all use the same combined index.
    /// </summary>
    internal Contour2 ComputeOffset(Contour2 contour, double distance)
    {
        this.source = contour;
        Contour2 result = new Contour2();
        // Only the magnitude is used, so distances of -2 and 2 produce the same offset loops.
        double offset = Math.Abs(distance);
        this.BuildOffsetLoops(contour, offset);
        // An empty result comes back when no offset loop survives, and also when any Offset call
        // failed, because ClearLoops then emptied both lists.
        if (this.LoopCount() == 0U)
        {
            return result;
        }
        this.BuildSpatialIndex();
        this.FindPairings();
        List<BooleanSolver.ResultChain> chains = new List<BooleanSolver.ResultChain>();
        uint loopCount = this.LoopCount();
        List<Contour3> contours = new List<Contour3>();
        uint loopIndex = 0U;
        while (loopIndex < loopCount)
        {
            if (this.pairingsByLoop[loopIndex].Count == 0)
            {
                LoopRecord loop = this.GetLoop(loopIndex);
                // The test uses the loop's first vertex and checks it against every source loop
                // except the one this loop came from.
                if (this.IsPointValid(loop.SourceIndex, loop.Contour[0].GetPosition(), offset))
                {
                    // A combined index below outerLoops.Count belongs to an outer loop.
                    if (loopIndex < this.outerLoops.Count)
                    {
                        result.Outers.Add(loop);
                    }
                    else
                    {
                        result.Inners.Add(loop);
                    }
                }
            }
            else
            {
                this.TraceChains(loopIndex, offset, chains);
            }
            loopIndex += 1U;
        }
        foreach (BooleanSolver.ResultChain chain in chains)
        {
            contours.Add(chain.Chain);
        }
        List<Contour3> operands = contours;
        // The cache is created on first use and stored in a static field, so every solver instance
        // reuses it afterwards.
        BooleanContext.ContextCache cache = BooleanSolver.SharedCache.Context;
        if (cache == null)
        {
            cache = new BooleanContext.ContextCache(BooleanContext.InitialLoopCapacity);
            BooleanSolver.SharedCache.Context = cache;
        }
        bool flag;
        foreach (Contour3 merged in BooleanOperator.Union(null, operands, cache, out flag, null, uint.MaxValue, uint.MaxValue, uint.MaxValue))
        {
            double area = Contour3.ComputeArea(merged);
            // Merged contours with an absolute area below 0.0001 are dropped. Negative area
            // becomes an inner loop and positive area an outer loop, each with source index 0.
            if (!(Math.Abs(area) < 0.0001))
            {
                Graph bounds = Contour3.BuildIndex(merged);
                if (area < 0.0)
                {
                    result.Inners.Add(new LoopRecord(0U, merged, bounds));
                }
                else
                {
                    result.Outers.Add(new LoopRecord(0U, merged, bounds));
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Maps a combined index to a loop. For example, with 3 outers and 2 inners, index 4 returns
    /// innerLoops[1].
    /// </summary>
    private LoopRecord GetLoop(uint loopIndex)
    {
        if (loopIndex >= this.outerLoops.Count)
        {
            return this.innerLoops[(int)loopIndex - this.outerLoops.Count];
        }
        return this.outerLoops[(int)loopIndex];
    }

    /// <summary>
    /// Applies the same outers-then-inners numbering to the source contour's loops.
    /// </summary>
    private LoopRecord GetSourceLoop(uint loopIndex)
    {
        if (loopIndex >= this.source.Outers.Count)
        {
            return this.source.Inners[(int)loopIndex - this.source.Outers.Count];
        }
        return this.source.Outers[(int)loopIndex];
    }

    private void ClearLoops()
    {
        this.outerLoops.Clear();
        this.innerLoops.Clear();
    }

    /// <summary>
    /// loopId counts source loops in the same order GetSourceLoop uses, so each
    /// LoopRecord.SourceIndex names the source loop it came from. A failed Offset on any loop
    /// empties both lists and stops.
    /// </summary>
    private void BuildOffsetLoops(Contour2 contour, double offset)
    {
        this.outerLoops.Clear();
        uint loopId = 0U;
        foreach (LoopRecord loop in contour.Outers)
        {
            OffsetStatus status;
            List<Contour3> offsets = BoundaryEvaluator.Offset(loop.Contour, offset, out status, this.option, false);
            if (status != OffsetStatus.Success)
            {
                this.ClearLoops();
                return;
            }
            foreach (Contour3 piece in offsets)
            {
                // Pieces from an outer source loop are kept only when their area is zero or
                // positive. Negative-area pieces are discarded.
                if (!(Contour3.ComputeArea(piece) < 0.0))
                {
                    Graph bounds = Contour3.BuildIndex(piece);
                    this.outerLoops.Add(new LoopRecord(loopId, piece, bounds));
                }
            }
            loopId += 1U;
        }
        this.innerLoops.Clear();
        foreach (LoopRecord loop2 in contour.Inners)
        {
            OffsetStatus status2;
            List<Contour3> offsets2 = BoundaryEvaluator.Offset(loop2.Contour, offset, out status2, this.option, false);
            if (status2 != OffsetStatus.Success)
            {
                this.ClearLoops();
                return;
            }
            foreach (Contour3 piece2 in offsets2)
            {
                Graph bounds2 = Contour3.BuildIndex(piece2);
                // Pieces from an inner source loop are sorted by sign: negative area goes to
                // innerLoops, and anything else goes to outerLoops.
                if (Contour3.ComputeArea(piece2) < 0.0)
                {
                    this.innerLoops.Add(new LoopRecord(loopId, piece2, bounds2));
                }
                else
                {
                    this.outerLoops.Add(new LoopRecord(loopId, piece2, bounds2));
                }
            }
            loopId += 1U;
        }
    }

    private void BuildSpatialIndex()
    {
        // Outers are added first and inners second, so entry i in the index is combined loop i.
        // This is what lets FindPairings pass search results straight to GetLoop.
        this.index = new Graph(this.LoopCount());
        foreach (LoopRecord loop in this.outerLoops)
        {
            Graph bounds = loop.SegmentIndex;
            this.index.Add(bounds.BoundsMinX(), bounds.BoundsMinY(), bounds.BoundsMaxX(), bounds.BoundsMaxY());
        }
        foreach (LoopRecord loop2 in this.innerLoops)
        {
            Graph bounds2 = loop2.SegmentIndex;
            this.index.Add(bounds2.BoundsMinX(), bounds2.BoundsMinY(), bounds2.BoundsMaxX(), bounds2.BoundsMaxY());
        }
        this.index.Build();
    }

    private void FindPairings()
    {
        this.visitedPairs.Clear();
        this.pairings.Clear();
        this.pairingsByLoop.Clear();
        uint loopCount = this.LoopCount();
        for (uint i = 0U; i < loopCount; i += 1U)
        {
            this.pairingsByLoop.Add(i, new List<uint>());
        }
        Workspace workspace = new Workspace();
        uint current = 0U;
        while (current < loopCount)
        {
            LoopRecord loop = this.GetLoop(current);
            Graph bounds = loop.SegmentIndex;
            this.candidates.Clear();
            // The search returns every loop whose box overlaps this loop's box. The loop itself is
            // among them and is skipped below.
            this.index.Search(bounds.BoundsMinX(), bounds.BoundsMinY(), bounds.BoundsMaxX(), bounds.BoundsMaxY(), this.candidates, this.scratch);
            foreach (uint other in this.candidates)
            {
                if (current != other)
                {
                    // With loops 0 and 1, pass 0 stores (0, 1). On pass 1, candidate 0 finds (0,
                    // 1) and is skipped, so each unordered pair is tested only once.
                    if (!this.visitedPairs.Contains(new ValueTuple<uint, uint>(other, current)))
                    {
                        this.visitedPairs.Add(new ValueTuple<uint, uint>(current, other));
                        LoopRecord otherLoop = this.GetLoop(other);
                        workspace.Crossings.Clear();
                        workspace.Overlaps.Clear();
                        IntersectionTester.FindIntersections(loop.Contour, otherLoop.Contour, bounds, workspace);
                        // A pairing is recorded only when there are real crossings. Overlaps alone
                        // add nothing.
                        if (workspace.Crossings.Count != 0)
                        {
                            this.pairings.Add(new BooleanSolver.Pairing());
                            BooleanSolver.Pairing pairing = this.pairings[this.pairings.Count - 1];
                            pairing.FirstLoop = current;
                            pairing.SecondLoop = other;
                            foreach (IntersectionTester hit in workspace.Crossings)
                            {
                                pairing.Links.Add(new BooleanSolver.PairLink(hit, false));
                            }
                            if (workspace.Overlaps.Count != 0)
                            {
                                // Overlapping runs are joined into end records. Leading ends are
                                // stored as normal links, and trailing ends get IsReversed set to
                                // true.
                                ResultBuckets buckets = IntersectionTester.JoinOverlaps(workspace.Overlaps, loop.Contour, otherLoop.Contour);
                                foreach (IntersectionTester leading in buckets.Leading)
                                {
                                    pairing.Links.Add(new BooleanSolver.PairLink(leading, false));
                                }
                                foreach (IntersectionTester trailing in buckets.Trailing)
                                {
                                    pairing.Links.Add(new BooleanSolver.PairLink(trailing, true));
                                }
                            }
                            // The same pairing index is listed under both loops, so TraceChains
                            // sees it from either side.
                            this.pairingsByLoop[current].Add((uint)(this.pairings.Count - 1));
                            this.pairingsByLoop[other].Add((uint)(this.pairings.Count - 1));
                        }
                    }
                }
            }
            current += 1U;
        }
    }

    /// <summary>
    /// Returns false as soon as the point is too close to any source loop other than skipIndex. It
    /// returns true when there are no other source loops to check.
    /// </summary>
    private bool IsPointValid(uint skipIndex, Vector2 point, double offset)
    {
        uint count = (uint)(this.source.Outers.Count + this.source.Inners.Count);
        for (uint i = 0U; i < count; i += 1U)
        {
            if (i != skipIndex)
            {
                LoopRecord loop = this.GetSourceLoop(i);
                if (!BoundaryEvaluator.IsFarFromContour(loop.Contour, offset, loop.SegmentIndex, point, this.scratch))
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Cuts one crossed loop into open chains. Each chain starts at a crossing and ends at the next
    /// crossing along the loop, and only the chains whose test midpoint passes IsPointValid are
    /// added to chains.
    /// </summary>
    private void TraceChains(uint loopIndex, double offset, List<BooleanSolver.ResultChain> chains)
    {
        LoopRecord loop = this.GetLoop(loopIndex);
        uint sourceIndex = loop.SourceIndex;
        Contour3 contour = loop.Contour;
        this.entriesByVertex.Clear();
        foreach (uint pairingIndex in this.pairingsByLoop[loopIndex])
        {
            BooleanSolver.Pairing pairing = this.pairings[(int)pairingIndex];
            if (loopIndex == pairing.FirstLoop)
            {
                foreach (BooleanSolver.PairLink link in pairing.Links)
                {
                    // Crossings are keyed by the vertex index of the segment they lie on in this
                    // loop. FirstIndex is used when this loop is the pairing's first loop, and SecondIndex when
                    // it is the second.
                    if (this.entriesByVertex.ContainsKey(link.Link.FirstIndex))
                    {
                        this.entriesByVertex[link.Link.FirstIndex].Add(new BooleanSolver.LoopEntry
                        {
                            LoopIndex = pairing.SecondLoop,
                            Point = link.Link.Point
                        });
                    }
                    else
                    {
                        BooleanSolver.LoopEntry item = new BooleanSolver.LoopEntry
                        {
                            LoopIndex = pairing.SecondLoop,
                            Point = link.Link.Point
                        };
                        this.entriesByVertex.Add(link.Link.FirstIndex, new List<BooleanSolver.LoopEntry>
                        {
                            item
                        });
                    }
                }
                continue;
            }
            foreach (BooleanSolver.PairLink link2 in pairing.Links)
            {
                if (this.entriesByVertex.ContainsKey(link2.Link.SecondIndex))
                {
                    this.entriesByVertex[link2.Link.SecondIndex].Add(new BooleanSolver.LoopEntry
                    {
                        LoopIndex = pairing.FirstLoop,
                        Point = link2.Link.Point
                    });
                }
                else
                {
                    BooleanSolver.LoopEntry item2 = new BooleanSolver.LoopEntry
                    {
                        LoopIndex = pairing.FirstLoop,
                        Point = link2.Link.Point
                    };
                    this.entriesByVertex.Add(link2.Link.SecondIndex, new List<BooleanSolver.LoopEntry>
                    {
                        item2
                    });
                }
            }
        }
        // Orders the crossings on each segment from its start. When GetSegmentKind returns 2, they
        // are ordered by the parameter of their projection onto the segment's freeform curve.
        // Otherwise they are ordered by squared distance from the start vertex.
        foreach (KeyValuePair<uint, List<BooleanSolver.LoopEntry>> pair in this.entriesByVertex)
        {
            BulgeVertex vertex = contour[(int)pair.Key];
            if (vertex.GetSegmentKind() == 2)
            {
                pair.Value.Sort(0, pair.Value.Count, new BooleanSolver.CurveComparer(vertex.GetFreeformCurve()));
            }
            else
            {
                Vector2 start = vertex.GetPosition();
                pair.Value.Sort(0, pair.Value.Count, new BooleanSolver.PointComparer(start));
            }
        }
        foreach (KeyValuePair<uint, List<BooleanSolver.LoopEntry>> pair2 in this.entriesByVertex)
        {
            uint key = pair2.Key;
            List<BooleanSolver.LoopEntry> entries = pair2.Value;
            BulgeVertex startVertex = contour[(int)key];
            uint nextIndex = GeometryMath2.NextIndex(key, contour);
            BulgeVertex endVertex = contour[(int)nextIndex];
            // A segment with several crossings yields two-vertex pieces between consecutive
            // crossings. For crossings p0, p1 and p2 this gives p0→p1 and p1→p2, each tagged with
            // the loops crossed at its two ends.
            if (entries.Count != 1)
            {
                DualBuffers split = ArcBuilder.SplitAt(startVertex, endVertex, entries[0].Point, null);
                split.second.SetLinked(startVertex.IsLinked());
                split.second.SetStartData(startVertex.GetStartData());
                split.second.SetEndData(startVertex.GetStartData());
                split.first.SetLinked(startVertex.IsLinked());
                split.first.SetStartData(startVertex.GetStartData());
                split.first.SetEndData(startVertex.GetEndData());
                BulgeVertex cursor = split.second;
                for (uint k = 1U; k < entries.Count; k += 1U)
                {
                    uint firstIndex = entries[(int)k - 1].LoopIndex;
                    uint lastIndex = entries[(int)k].LoopIndex;
                    DualBuffers piece = ArcBuilder.SplitAt(cursor, endVertex, entries[(int)k].Point, null);
                    cursor = piece.second;
                    // Zero-length pieces are skipped. Each other piece is kept only if its
                    // midpoint is far enough from the other source loops.
                    if (!Vector2.AreClose(piece.first.GetPosition(), piece.second.GetPosition()))
                    {
                        Vector2 midpoint = ArcBuilder.GetMidPoint(piece.first, piece.second);
                        if (this.IsPointValid(sourceIndex, midpoint, offset))
                        {
                            chains.Add(new BooleanSolver.ResultChain());
                            chains[chains.Count - 1].Chain.AddVertex(piece.first);
                            chains[chains.Count - 1].Chain.AddVertex(piece.second);
                            chains[chains.Count - 1].SourceLoop = loopIndex;
                            chains[chains.Count - 1].FirstIndex = firstIndex;
                            chains[chains.Count - 1].LastIndex = lastIndex;
                        }
                    }
                }
            }
            // The long chain starts at the last crossing on this segment and runs forward along
            // the loop. It is cut at the first crossing on the next segment that has crossings.
            DualBuffers tail = ArcBuilder.SplitAt(startVertex, endVertex, entries[entries.Count - 1].Point, null);
            BooleanSolver.ResultChain chain = new BooleanSolver.ResultChain();
            chain.Chain.AddVertex(tail.second);
            chain.Chain.PeekLastVertex().SetLinked(startVertex.IsLinked());
            chain.Chain.PeekLastVertex().SetStartData(startVertex.GetStartData());
            chain.Chain.PeekLastVertex().SetEndData(startVertex.GetStartData());
            chain.SourceLoop = loopIndex;
            chain.FirstIndex = entries[entries.Count - 1].LoopIndex;
            uint vertexIndex = nextIndex;
            uint steps = 0U;
            uint vertexCount = contour.VertexCount();
            // The walk is capped at vertexCount + 1 steps. It also stops if NextIndex returns
            // uint.MaxValue.
            while (steps++ <= vertexCount && vertexIndex != uint.MaxValue)
            {
                Contour3.AddOrMerge(chain.Chain, contour[(int)vertexIndex]);
                List<BooleanSolver.LoopEntry> found = new List<BooleanSolver.LoopEntry>();
                this.entriesByVertex.TryGetValue(vertexIndex, out found);
                if (found != null)
                {
                    Vector2 point = found[0].Point;
                    BulgeVertex crossing = new BulgeVertex(point, 0.0);
                    uint following = GeometryMath2.NextIndex(vertexIndex, contour);
                    // The new crossing vertex copies its linked flag and data from the following
                    // vertex when it sits on that vertex. Otherwise it copies them from the
                    // chain's current last vertex.
                    if (Vector2.AreClose(crossing.GetPosition(), contour[(int)following].GetPosition()))
                    {
                        crossing.SetLinked(contour[(int)following].IsLinked());
                        crossing.SetStartData(contour[(int)following].GetStartData());
                        crossing.SetEndData(contour[(int)following].GetEndData());
                    }
                    else
                    {
                        crossing.SetLinked(chain.Chain.PeekLastVertex().IsLinked());
                        crossing.SetStartData(chain.Chain.PeekLastVertex().GetStartData());
                        crossing.SetEndData(chain.Chain.PeekLastVertex().GetEndData());
                    }
                    // The chain's last segment is shortened to end at the crossing. The crossing
                    // is then appended, and LastIndex records the loop crossed there.
                    DualBuffers cut = ArcBuilder.SplitAt(chain.Chain.GetLastVertex(), contour[(int)following], point, null);
                    cut.first.SetLinked(chain.Chain.PeekLastVertex().IsLinked());
                    cut.first.SetStartData(chain.Chain.PeekLastVertex().GetStartData());
                    cut.first.SetEndData(chain.Chain.PeekLastVertex().GetStartData());
                    chain.Chain.SetLastVertex(cut.first);
                    Contour3.AddOrMerge(chain.Chain, crossing);
                    chain.LastIndex = found[0].LoopIndex;
                    break;
                }
                vertexIndex = GeometryMath2.NextIndex(vertexIndex, contour);
            }
            // Chains with a single vertex are dropped. Validity is tested at the midpoint of the
            // chain's final segment.
            if (chain.Chain.VertexCount() > 1U)
            {
                Vector2 closing = ArcBuilder.GetMidPoint(chain.Chain[(int)chain.Chain.VertexCount() - 2], chain.Chain.GetLastVertex());
                if (this.IsPointValid(sourceIndex, closing, offset))
                {
                    chains.Add(chain);
                }
            }
        }
    }

    private uint LoopCount()
    {
        return (uint)(this.outerLoops.Count + this.innerLoops.Count);
    }

    /// <summary>
    /// One crossing record within a pairing. IsReversed is true only for trailing ends produced by
    /// JoinOverlaps.
    /// </summary>
    private sealed class PairLink
    {
        public PairLink()
        {
        }

        public PairLink(IntersectionTester link, bool isReversed)
        {
            this.Link = link;
            this.IsReversed = isReversed;
        }

        public bool IsReversed;

        public IntersectionTester Link = new IntersectionTester();
    }

    /// <summary>
    /// SourceLoop is the combined index of the traced loop. FirstIndex and LastIndex are the
    /// combined indices of the loops crossed at the chain's start and end.
    /// </summary>
    public sealed class ResultChain
    {
        public ResultChain()
        {
        }

        public uint SourceLoop;

        public uint FirstIndex;

        public uint LastIndex;

        public Contour3 Chain = new Contour3();
    }

    /// <summary>
    /// Orders crossings by the parameter returned when each point is projected onto the curve. Both
    /// points are projected again on every comparison.
    /// </summary>
    public sealed class CurveComparer : IComparer<BooleanSolver.LoopEntry>
    {
        public CurveComparer(devDept.Eyeshot.Entities.Curve curve)
        {
            this.curve = curve;
        }

        public int Compare(BooleanSolver.LoopEntry a, BooleanSolver.LoopEntry b)
        {
            double num;
            this.curve.Project(new devDept.Geometry.Point3D(a.Point.X(), a.Point.Y()), out num);
            double num2;
            this.curve.Project(new devDept.Geometry.Point3D(b.Point.X(), b.Point.Y()), out num2);
            if (num < num2)
            {
                return -1;
            }
            if (num > num2)
            {
                return 1;
            }
            return 0;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.Entities.Curve curve;
    }

    /// <summary>
    /// Orders crossings by squared distance from origin. This gives the same order as true distance
    /// without a square root.
    /// </summary>
    public sealed class PointComparer : IComparer<BooleanSolver.LoopEntry>
    {
        public PointComparer(Vector2 origin)
        {
            this.origin = origin;
        }

        public int IsSameAs(BooleanSolver.PointComparer other)
        {
            return 0;
        }

        /// <summary>
        /// Returns the dot product of b - a with itself. For example, (0,0) and (3,4) give 25.
        /// </summary>
        public double SquaredDistance(Vector2 a, Vector2 b)
        {
            b = Vector2.Subtract(b, a);
            return Vector2.Dot(b, b);
        }

        public int Compare(BooleanSolver.LoopEntry a, BooleanSolver.LoopEntry b)
        {
            double num = this.SquaredDistance(a.Point, this.origin);
            double num2 = this.SquaredDistance(b.Point, this.origin);
            if (num < num2)
            {
                return -1;
            }
            if (num > num2)
            {
                return 1;
            }
            return 0;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Vector2 origin;
    }

    /// <summary>
    /// A crossing on a segment: the other loop involved and the crossing point.
    /// </summary>
    public sealed class LoopEntry
    {
        public LoopEntry()
        {
        }

        public uint LoopIndex;

        public Vector2 Point = new Vector2(2);
    }

    /// <summary>
    /// Two offset loops that cross. FirstLoop is the loop whose FindPairings pass found the pair,
    /// so link FirstIndex values refer to its vertices.
    /// </summary>
    private sealed class Pairing
    {
        public Pairing()
        {
        }

        public uint FirstLoop;

        public uint SecondLoop;

        public List<BooleanSolver.PairLink> Links = new List<BooleanSolver.PairLink>();
    }

    /// <summary>
    /// Holds one boolean context cache in a static field, which every BooleanSolver instance uses.
    /// </summary>
    private static class SharedCache
    {
        public static BooleanContext.ContextCache Context;
    }
}
