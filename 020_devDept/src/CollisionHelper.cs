/*
 * Prepares pairs of geometric entities for collision work and then tests two spatial trees for
 * contact. UnifyEntityPair rewrites a pair by reference into matching kinds, swapping its
 * arguments on recursion so that whichever operand decides the target type converts the other, and
 * ToMesh flattens tessellations into one plain mesh. DetectIntersection and DetectMeshIntersection
 * first walk both trees through OpAxisAlignedBoundingBox_p, which collects every pair of nodes
 * whose transformed bounds overlap into two index-aligned lists, then test the elements of each
 * pair in parallel and stop at the first hit. Results and cancellation travel through the shared
 * BoundingTaskState: CheckCancelled marks it finished, and a hit found on a finished state is not
 * reported as an intersection.
 */
using System.Collections.Generic;
using devDept;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Eyeshot;
using System.Text;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;
using devDept.Eyeshot.Meshing;
using System;

/// <summary>
/// Every method here is static; all working state lives in the BoundingTaskState passed in or in
/// locals.
/// </summary>
internal sealed class CollisionHelper
{
    // Converts the entity to a plain mesh; a Brep is tessellated with the given size on its edges when it is positive
    internal static Mesh ToMesh(Entity ent, int chordTolerance)
    {
        // A non-positive value takes the same route as a non-Brep entity: the pieces returned by
        // GetTessellation are merged and converted, and no new tessellation is computed.
        if (chordTolerance <= 0)
        {
            // The cast requires ent to implement IFace, and meshes[0] requires at least one
            // tessellation piece; otherwise this throws.
            Mesh[] meshes = ((IFace)ent).GetTessellation();

            Mesh m = meshes[0];
            // Every later piece is merged into the first, so m ends up holding the whole
            // tessellation; with a single piece the loop does nothing.
            for (int i = 1; i < meshes.Length; i++)
            {
                m.MergeWith(meshes[i], false, false);
            }

            // The merged result is converted to a Plain-nature mesh, which is the form callers
            // such as UnifyEntityPair receive.
            return m.ConvertToMesh(0, 0, Mesh.natureType.Plain, true);
        }
        else
        {
            if (ent is Brep brep)
            {
                // One size entry per edge, all built from the same chordTolerance; e.g. a Brep
                // with 12 edges gets an array of 12 entries.
                SizesOnCurve[] sizes = Enumerable.Repeat(new SizesOnCurve(chordTolerance), brep.Edges.Length).ToArray();
                // Only the vertex and triangle outputs are used; the face map and the text builder
                // are discarded, and no cancellation token is supplied.
                brep.ComputeTessellation(sizes, null, String.Empty, new StringBuilder(), out Point3D[] verts, out IndexTriangle[] tris, out int[] triToFaceIndex, null, default(CancellationToken));

                Mesh mesh = new Mesh(verts, tris);
                return mesh;
            }
            else
            {
                // Non-Brep entities ignore chordTolerance and take the same merge-and-convert path
                // as the non-positive case.
                Mesh[] meshes = ((IFace)ent).GetTessellation();

                Mesh m = meshes[0];
                for (int i = 1; i < meshes.Length; i++)
                {
                    m.MergeWith(meshes[i], false, false);
                }
                return m.ConvertToMesh( 0, 0 , Mesh.natureType.Plain, true);
            }
        }
    }

    // Converts the two entities to types that can be processed together
    internal static void UnifyEntityPair(ref Entity e1, ref Entity e2, bool keepOrientation)
    {
        // Each branch inspects e1's kind and converts e2 toward it; when e1 cannot decide, the
        // call recurses with the arguments swapped. Because both are ref, a conversion made in the
        // swapped call lands in the caller's matching variable, so the caller still sees e1 and e2
        // in their original roles.
        if (e1 is Brep)
        {
            #region Brep to e2
            if (e2 is Brep)
            {
                // only brep-brep booleans will not return new entities
                return;
            }
            else if (e2 is Surface)
            {
                // The Brep's own RebuildTolerance is reused so the converted surface is built to
                // the same tolerance as its partner.
                e2 = ((Surface)e2).ConvertToBrep(((Brep)e1).RebuildTolerance, true);
            }
            else if (e2 is Region rgn2)
            {
                // A region goes through a surface first, then to a Brep with the same tolerance.
                e2 = ((Region)e2).ConvertToSurface().ConvertToBrep(((Brep)e1).RebuildTolerance, true);
            }

            // After a conversion both are Breps and the swapped call returns at once; for another
            // kind of e2, e.g. a Solid, the swapped call (Solid, Brep) reaches the Solid branch
            // and turns this Brep into a Solid.
            UnifyEntityPair(ref e2, ref e1, keepOrientation);
            #endregion
        }
        else if (e1 is Surface)
        {
            #region Surface to e2
            if (e2 is Surface)
            {
                // only surface-surface booleans will not return new entities
                return;
            }
            else if (e2 is Region rgn2)
            {
                // Only a Region is converted here; a Brep or Solid partner is handled by the
                // swapped call, where that kind drives the conversion of this surface.
                e2 = ((Region)e2).ConvertToSurface();
            }
            #endregion Surface to e2

            // E.g. (Surface, Brep) becomes (Brep, Surface), which converts the surface to a Brep;
            // after a Region conversion the swapped call sees two surfaces and returns.
            UnifyEntityPair(ref e2, ref e1, keepOrientation);
        }
        else if (e1 is Solid)
        {
            #region Solid to e2
            if (e2 is Solid)
            {
                // only solid-solid booleans will not return new entities
                return;
            }
            else if (e2 is Brep brep2)
            {
                // Solid takes precedence over Brep, Surface and Region: each is converted with
                // ConvertToSolid and no further recursion is needed.
                e2 = ((Brep)e2).ConvertToSolid(0, 0);
            }
            else if (e2 is Surface sur2)
            {
                e2 = ((Surface)e2).ConvertToSolid(0, 0);
            }
            else if (e2 is Region rgn2)
            {
                e2 = ((Region)e2).ConvertToSolid(0);
            }
            else if (e2 is Mesh m2)
            {
                // The mesh is first normalized through ToMesh with 0, giving its merged
                // tessellation as a Plain mesh.
                e2 = ToMesh(e2, 0);
                // With keepOrientation the mesh is lifted to a Solid so the pair becomes
                // solid-solid and the swapped call returns at once; without it the Solid is
                // lowered to a mesh instead, giving a mesh-mesh pair.
                if (keepOrientation)
                {
                    e2 = ((Mesh)e2).ConvertToSolid();
                    UnifyEntityPair(ref e2, ref e1, true);
                }
                else
                {
                    e1 = ToMesh(e1, 0);
                }
            }
            #endregion Solid to e2
        }
        else if (e1 is Region)
        {
            #region Region to e2
            if (e2 is Region)
            {
                // Surfaces are used only when ClrFunctionality.IsBasicAvailable() returns true; otherwise both
                // regions fall back to meshes.
                if (ClrFunctionality.IsBasicAvailable())
                {
                    e1 = ((Region)e1).ConvertToSurface();
                    e2 = ((Region)e2).ConvertToSurface();
                }
                else
                {
                    // Convert to mesh
                    e1 = ToMesh(e1, 0);
                    e2 = ToMesh(e2, 0);
                }
            }
            else
            {
                // Any other partner decides: e.g. (Region, Brep) becomes (Brep, Region), and the
                // Brep branch converts this region through a surface.
                UnifyEntityPair(ref e2, ref e1, keepOrientation);
            }
            #endregion
        }
        else if (e1 is IFace)
        {
            // Reaching here means e1 matched none of the kinds above, and the cast below requires
            // it to be a Mesh. With keepOrientation it becomes a Solid and the call repeats in the
            // same order so the Solid branch converts e2; otherwise e2 is turned into a mesh via
            // ToMesh with 0.
            if (keepOrientation)
            {
                e1 = ((Mesh)e1).ConvertToSolid();
                UnifyEntityPair(ref e1, ref e2, true);
            }
            else
            {
                e2 = ToMesh(e2, 0);
            }
        }
    }

    /// <summary>
    /// Signature of an interchangeable intersection routine taking the two entities and both
    /// checking flags, returning found regions and an error text through out parameters.
    /// </summary>
    internal delegate bool IntersectionTest(Entity e1, Entity e2, bool insideChecking, bool onBoundaryChecking, out List<Entity> regions, out string errorStr );

    /// <summary>
    /// Invokes the supplied routine with every argument unchanged and returns its result; both out
    /// values come straight from it, and a null delegate throws NullReferenceException.
    /// </summary>
    internal static bool RunIntersectionTest(IntersectionTest ceresAlgorithm, Entity e1, Entity e2, bool insideChecking, bool onBoundaryChecking, out List<Entity> regions , out string errorStr )
    {
        return ceresAlgorithm(e1, e2, insideChecking, onBoundaryChecking, out regions , out errorStr );
    }

    #region Intersection detection
    /// <summary>
    /// Descends only the second tree while the first node stays fixed. If the two bounds overlap,
    /// the pair is appended at the same index of both lists and every child of tuple2 is tested
    /// against tuple1 in turn; a non-overlapping pair prunes the whole subtree below tuple2.
    /// Interior nodes are recorded along with leaves, so later tests must cope with nodes whose
    /// ElementsIndices are empty.
    /// </summary>
    private static void OpAxisAlignedBoundingBox(BoundingTaskState opManager, (QuadEntityDataNode node, OrientedBoundingRect obr) tuple1, (QuadEntityDataNode node, OrientedBoundingRect obr) tuple2, ref List<(QuadEntityDataNode node, OrientedBoundingRect obr)> node1Region, ref List<(QuadEntityDataNode node, OrientedBoundingRect obr)> node2Region)
    {
        bool doOverlap;
        // Octant nodes are compared as 3D boxes, others as 2D rectangles; the first node's kind
        // decides for both, so both bounds must be boxes when it is an Octant or the casts throw.
        // In the deferred mode touching bounds also count, otherwise only a proper overlap does.
        if (tuple1.node is Octant)
            doOverlap = (opManager.IsDeferred() && OrientedBoundingBox.DoOverlapOrTouch((OrientedBoundingBox)tuple1.obr, (OrientedBoundingBox)tuple2.obr)) || OrientedBoundingBox.DoOverlap((OrientedBoundingBox)tuple1.obr, (OrientedBoundingBox)tuple2.obr);
        else
            doOverlap = (opManager.IsDeferred() && OrientedBoundingRect.DoOverlapOrTouch(tuple1.obr, tuple2.obr)) || OrientedBoundingRect.DoOverlap(tuple1.obr, tuple2.obr);

        if (doOverlap)
        {
            node1Region.Add(tuple1);
            node2Region.Add(tuple2);

            if (tuple2.node.HasChildren)
            {
                int childrenNumber = tuple2.node.Children.Length;
                for (int i = 0; i < childrenNumber; i++)
                {
                    QuadEntityDataNode childNode2 = tuple2.node.Children[i];

                    // The child's extent comes back as min and max corners; for Octant children
                    // they are cast to Point3D to form a box of size max minus min, e.g. min
                    // (0,0,0) and max (2,3,4) give a 2 by 3 by 4 box.
                    childNode2.GetBoudingBox(out Point2D childNodeMin2, out Point2D childNodeMax2);
                    OrientedBoundingRect childNodeAABB2;
                    if (childNode2 is Octant)
                    {
                        Size3D childNodeSize2 = new Size3D((Point3D)childNodeMin2, (Point3D)childNodeMax2);
                        childNodeAABB2 = new OrientedBoundingBox((Point3D)childNodeMin2, childNodeSize2.X, childNodeSize2.Y, childNodeSize2.Z);
                    }
                    else
                    {
                        Size2D childNodeSize2 = new Size2D(childNodeMin2, childNodeMax2);
                        childNodeAABB2 = new OrientedBoundingRect(childNodeMin2, childNodeSize2.X, childNodeSize2.Y);
                    }
                    // Giving the child its parent's accumulated transformation places it in the
                    // same frame as the parent, so it can be compared with tuple1's bounds.
                    childNodeAABB2.AccumulateTransformation(tuple2.obr.AccumulatedTransformation);

                    (QuadEntityDataNode, OrientedBoundingRect) childTuple2 = (childNode2, childNodeAABB2);
                    OpAxisAlignedBoundingBox(opManager, tuple1, childTuple2, ref node1Region, ref node2Region);
                }
            }
        }
    }

    /// <summary>
    /// Descends both trees: the current pair is first expanded over tuple2's subtree by
    /// OpAxisAlignedBoundingBox, then each child of tuple1 is paired with the unchanged tuple2 and
    /// explored recursively. Children run in parallel with one task per child allowed.
    /// </summary>
    private static void OpAxisAlignedBoundingBox_p(BoundingTaskState opManager, (QuadEntityDataNode node, OrientedBoundingRect obr) tuple1, (QuadEntityDataNode node, OrientedBoundingRect obr) tuple2, ref List<(QuadEntityDataNode node, OrientedBoundingRect obr)> node1Region, ref List<(QuadEntityDataNode node, OrientedBoundingRect obr)> node2Region)
    {
        bool doOverlap;
        if (tuple1.node is Octant)
            doOverlap = (opManager.IsDeferred() && OrientedBoundingBox.DoOverlapOrTouch((OrientedBoundingBox)tuple1.obr, (OrientedBoundingBox)tuple2.obr)) || OrientedBoundingBox.DoOverlap((OrientedBoundingBox)tuple1.obr, (OrientedBoundingBox)tuple2.obr);
        else
            doOverlap = (opManager.IsDeferred() && OrientedBoundingRect.DoOverlapOrTouch(tuple1.obr, tuple2.obr)) || OrientedBoundingRect.DoOverlap(tuple1.obr, tuple2.obr);

        if (doOverlap)
        {
            OpAxisAlignedBoundingBox(opManager, tuple1, tuple2, ref node1Region, ref node2Region);

            if (tuple1.node.HasChildren)
            {
                int childrenNumber = tuple1.node.Children.Length;

                // Each child writes to its own pair of lists, since List does not support
                // concurrent adds; the arrays are merged after the loop.
                List<(QuadEntityDataNode node, OrientedBoundingRect obr)>[] lists1 = new List<(QuadEntityDataNode node, OrientedBoundingRect obr)>[childrenNumber];
                List<(QuadEntityDataNode node, OrientedBoundingRect obr)>[] lists2 = new List<(QuadEntityDataNode node, OrientedBoundingRect obr)>[childrenNumber];
                Parallel.For(0, childrenNumber, new ParallelOptions() { MaxDegreeOfParallelism = childrenNumber },
                (i) =>
                {
                    QuadEntityDataNode childNode1 = tuple1.node.Children[i];

                    childNode1.GetBoudingBox(out Point2D childNodeMin1, out Point2D childNodeMax1);
                    OrientedBoundingRect childNodeAABB1;
                    if (childNode1 is Octant)
                    {
                        Size3D childNodeSize1 = new Size3D((Point3D)childNodeMin1, (Point3D)childNodeMax1);
                        childNodeAABB1 = new OrientedBoundingBox((Point3D)childNodeMin1, childNodeSize1.X, childNodeSize1.Y, childNodeSize1.Z);
                    }
                    else
                    {
                        Size2D childNodeSize1 = new Size2D(childNodeMin1, childNodeMax1);
                        childNodeAABB1 = new OrientedBoundingRect(childNodeMin1, childNodeSize1.X, childNodeSize1.Y);
                    }
                    childNodeAABB1.AccumulateTransformation(tuple1.obr.AccumulatedTransformation);

                    (QuadEntityDataNode, OrientedBoundingRect) childTuple1 = (childNode1, childNodeAABB1);

                    lists1[i] = new List<(QuadEntityDataNode node, OrientedBoundingRect obr)>();
                    lists2[i] = new List<(QuadEntityDataNode node, OrientedBoundingRect obr)>();

                    OpAxisAlignedBoundingBox_p(opManager, childTuple1, tuple2, ref lists1[i], ref lists2[i]);
                });

                // Merging in child index order keeps the two lists index-aligned and gives the
                // same output order on every run, whichever task finished first.
                for (int i = 0; i < lists1.Length; i++)
                {
                    node1Region.AddRange(lists1[i]);
                    node2Region.AddRange(lists2[i]);
                }
            }
        }
    }

    /// <summary>
    /// 3D variant for two mesh trees: it collects overlapping node pairs, then runs
    /// OpTriangleTriangleRecursive on each pair in parallel. Returns true only if some pair
    /// produced a hit while the state was not finished.
    /// </summary>
    internal static bool DetectMeshIntersection(BoundingTaskState opManager)
    {
        // Both trees must have a source; otherwise an exception with the IsNull message is raised
        // before any work.
        if (opManager.GetPrimaryNode().TreeSource == null || opManager.GetSecondaryNode().TreeSource == null)
            throw new EyeshotException(devDept.Localization.Translation.IsNull);

        // The work unit must be a CollisionDetection or the cast throws. E.g. a RootNodeTolerance
        // of 4 gives 25; a tolerance of 0 gives positive infinity, since this is floating-point
        // division.
        double doublePercent = 100.0 / ((CollisionDetection)opManager.GetWorkUnit()).RootNodeTolerance;
        List<(QuadEntityDataNode node, OrientedBoundingRect obr)> node1Region = new List<(QuadEntityDataNode node, OrientedBoundingRect obr)>();
        List<(QuadEntityDataNode node, OrientedBoundingRect obr)> node2Region = new List<(QuadEntityDataNode node, OrientedBoundingRect obr)>();
        (QuadEntityDataNode node, OrientedBoundingRect obr) tuple1 = (opManager.GetPrimaryNode(), (OrientedBoundingBox)opManager.GetPrimaryBounds());
        (QuadEntityDataNode node, OrientedBoundingRect obr) tuple2 = (opManager.GetSecondaryNode(), (OrientedBoundingBox)opManager.GetSecondaryBounds());

        #region Cache
        // One slot per vertex of each source mesh, filled lazily with that vertex's coordinates as
        // a double array; the caches are shared by all parallel pair tests so triangles sharing a
        // vertex reuse the converted coordinates.
        double[][] mesh1AuxCache = new double[((Mesh)opManager.GetPrimaryNode().TreeSource.OriginalDataSource).Vertices.Length][];
        double[][] mesh2AuxCache = new double[((Mesh)opManager.GetSecondaryNode().TreeSource.OriginalDataSource).Vertices.Length][];
        #endregion

        #region Get entities (nodes) under IBV
        // Both root bounds were cast to OrientedBoundingBox above, so this path needs 3D boxes;
        // the traversal fills the two lists with index-aligned candidate pairs.
        OpAxisAlignedBoundingBox_p(opManager, tuple1, tuple2, ref node1Region, ref node2Region);
        #endregion

        // No overlapping bounds means no candidate pairs, so there is nothing to test.
        if (node1Region.Count == 0)
            return false;

        // Intersection detection
        bool[] intersections = new bool[node1Region.Count];
        // The first hit calls Stop, which keeps new iterations from starting; iterations already
        // running may still finish and record their own results.
        ParallelLoopResult plr = Parallel.For(0, node1Region.Count, (i, state) =>
            {
                if (OpTriangleTriangleRecursive(opManager, node1Region[i], node2Region[i], doublePercent, ref mesh1AuxCache, ref mesh2AuxCache))
                {
                    // A true returned because of cancellation arrives with the state already
                    // finished, so it is stored as false while the loop still stops.
                    intersections[i] = !opManager.IsFinished();
                    state.Stop();
                }
            });

        // A final check marks the state finished if cancellation was requested after the loop; its
        // return value is not used.
        CheckCancelled(opManager);

        // IsCompleted is false only when Stop was called, so a loop that ran to the end found
        // nothing; otherwise any true slot decides the result.
        if (!plr.IsCompleted)
        {
            foreach (bool b in intersections)
                if (b)
                    return true;
        }

        return false;
    }

    // Intersection detection
    private static bool OpTriangleTriangleRecursive(BoundingTaskState opManager, (QuadEntityDataNode node, OrientedBoundingRect obr) tuple1, (QuadEntityDataNode node, OrientedBoundingRect obr) tuple2, double doublePercent, ref double[][] mesh1AuxCache, ref double[][] mesh2AuxCache)
    {
        // Leaf test in 3D for one node pair; a node without elements, such as an interior node
        // recorded by the traversal, yields false at once.
        int[] indices1 = tuple1.node.ElementsIndices;
        int[] indices2 = tuple2.node.ElementsIndices;
        if (indices1.Length != 0 && indices2.Length != 0)
        {
            Mesh mesh1 = (Mesh)tuple1.node.TreeSource.OriginalDataSource;
            Mesh mesh2 = (Mesh)tuple2.node.TreeSource.OriginalDataSource;

            int progressive = 0;

            // mt maps the second node's frame into the first's as the inverse of the first
            // accumulated transformation times the second; e.g. if the first is a translation by
            // (10,0,0) and the second by (12,0,0), mt shifts secondary triangles by (2,0,0).
            // Cloning keeps Invert from changing the bounds' own transformation.
            Transformation invertedT1t = (Transformation)tuple1.obr.AccumulatedTransformation.Clone();
            invertedT1t.Invert();
            Transformation mt = invertedT1t * tuple2.obr.AccumulatedTransformation;

            foreach (int index1 in indices1)
            {
                progressive++;

                Point3D[] m1Vertices = mesh1.Vertices;
                IndexTriangle i1t = mesh1.Triangles[index1];

                // Primary vertex arrays are taken from the cache and used as they are, since the
                // primary triangle is never transformed.
                if (mesh1AuxCache[i1t.V1] == null)
                    mesh1AuxCache[i1t.V1] = m1Vertices[i1t.V1].ToArray();

                if (mesh1AuxCache[i1t.V2] == null)
                    mesh1AuxCache[i1t.V2] = m1Vertices[i1t.V2].ToArray();

                if (mesh1AuxCache[i1t.V3] == null)
                    mesh1AuxCache[i1t.V3] = m1Vertices[i1t.V3].ToArray();

                double[] T0 = mesh1AuxCache[i1t.V1];
                double[] T1 = mesh1AuxCache[i1t.V2];
                double[] T2 = mesh1AuxCache[i1t.V3];

                foreach (int index2 in indices2)
                {
                    // Cancellation is polled before every triangle pair; it returns true to end
                    // the search early, and the finished flag set by CheckCancelled tells callers
                    // not to count it as a hit.
                    if (CheckCancelled(opManager))
                        return true;

                    Point3D[] m2Vertices = mesh2.Vertices;
                    IndexTriangle i2t = mesh2.Triangles[index2];

                    if (mesh2AuxCache[i2t.V1] == null)
                        mesh2AuxCache[i2t.V1] = m2Vertices[i2t.V1].ToArray();

                    if (mesh2AuxCache[i2t.V2] == null)
                        mesh2AuxCache[i2t.V2] = m2Vertices[i2t.V2].ToArray();

                    if (mesh2AuxCache[i2t.V3] == null)
                        mesh2AuxCache[i2t.V3] = m2Vertices[i2t.V3].ToArray();

                    // Copies are made so TRANSFORM works on fresh arrays and the shared cache
                    // keeps untransformed coordinates for other pairs and threads.
                    double[] S0 = new double[3] { mesh2AuxCache[i2t.V1][0], mesh2AuxCache[i2t.V1][1], mesh2AuxCache[i2t.V1][2] };
                    double[] S1 = new double[3] { mesh2AuxCache[i2t.V2][0], mesh2AuxCache[i2t.V2][1], mesh2AuxCache[i2t.V2][2] };
                    double[] S2 = new double[3] { mesh2AuxCache[i2t.V3][0], mesh2AuxCache[i2t.V3][1], mesh2AuxCache[i2t.V3][2] };

                    UtilityMacros.TRANSFORM(ref S0, mt);
                    UtilityMacros.TRANSFORM(ref S1, mt);
                    UtilityMacros.TRANSFORM(ref S2, mt);

                    // A coplanar hit counts only in the deferred mode; otherwise the search
                    // continues with the next triangle.
                    if (Utility.TriangleTriangleIntersection(T0, T1, T2, S0, S1, S2, out bool coplanar))
                    {
                        if (opManager.IsDeferred() || coplanar == false)
                            return true;
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Same traversal and parallel stop-on-first-hit scheme as DetectMeshIntersection, but each
    /// candidate pair goes to the OpTriangleTriangle dispatcher, which handles mesh and polyline
    /// sources in 2D. The root bounds are used without a box cast, so rectangle trees work here.
    /// </summary>
    internal static bool DetectIntersection(BoundingTaskState opManager)
    {
        List<(QuadEntityDataNode node, OrientedBoundingRect obr)> node1Region = new List<(QuadEntityDataNode node, OrientedBoundingRect obr)>();
        List<(QuadEntityDataNode node, OrientedBoundingRect obr)> node2Region = new List<(QuadEntityDataNode node, OrientedBoundingRect obr)>();
        (QuadEntityDataNode node, OrientedBoundingRect obr) tuple1 = (opManager.GetPrimaryNode(), opManager.GetPrimaryBounds());
        (QuadEntityDataNode node, OrientedBoundingRect obr) tuple2 = (opManager.GetSecondaryNode(), opManager.GetSecondaryBounds());

        #region Get entities (nodes) under IBV
        OpAxisAlignedBoundingBox_p(opManager, tuple1, tuple2, ref node1Region, ref node2Region);
        #endregion

        if (node1Region.Count == 0)
            return false;

        // Intersection detection
        bool[] intersections = new bool[node1Region.Count];
        ParallelLoopResult plr = Parallel.For(0, node1Region.Count, (i, state) =>
        {
            if (OpTriangleTriangle(opManager, node1Region[i], node2Region[i]))
            {
                // As in the mesh variant, a true caused by cancellation is stored as false because
                // the dispatcher copied the finished flag back.
                intersections[i] = !opManager.IsFinished();
                state.Stop();
            }
        });

        CheckCancelled(opManager);

        if (!plr.IsCompleted)
        {
            foreach (bool b in intersections)
                if (b)
                    return true;
        }

        return false;
    }
    #endregion

    #region Inner methods for op intersection detection
    /// <summary>
    /// Builds a separate BoundingTaskState for the pair, copying depth, mode, work unit, progress,
    /// token and label, so the element routines read this pair's nodes and bounds without changing
    /// the caller's. A source that is not a Mesh is treated as a LinearPath by the segment
    /// routines.
    /// </summary>
    private static bool OpTriangleTriangle(BoundingTaskState opManager, (QuadEntityDataNode node, OrientedBoundingRect obr) tuple1, (QuadEntityDataNode node, OrientedBoundingRect obr) tuple2)
    {
        int[] indices0 = tuple1.node.ElementsIndices;
        int[] indices1 = tuple2.node.ElementsIndices;
        if (indices0.Length != 0 && indices1.Length != 0)
        {
            BoundingTaskState opThread = new BoundingTaskState(tuple1.obr, tuple1.node, tuple2.obr, tuple2.node, opManager.GetDepth(), opManager.IsDeferred(), opManager.GetWorkUnit(), opManager.GetProgress(), opManager.GetCancelToken(), opManager.GetLabel());
            opThread.SetPrimaryNode(tuple1.node);
            opThread.SetPrimaryBounds(tuple1.obr);
            opThread.SetSecondaryNode(tuple2.node);
            opThread.SetSecondaryBounds(tuple2.obr);

            bool firstEntityIsMesh = tuple1.node.TreeSource.OriginalDataSource is Mesh;
            bool secondEntityIsMesh = tuple2.node.TreeSource.OriginalDataSource is Mesh;

            #region Mesh - Mesh
            if (firstEntityIsMesh && secondEntityIsMesh)
            {
                if (OpTriangleTriangle(opThread))
                {
                    // Copying the pair's finished flag back lets the caller tell a cancellation
                    // return from a real hit.
                    opManager.SetFinished(opThread.IsFinished());
                    return true;
                }
            }
            #endregion

            #region Curve - Mesh
            else if (!firstEntityIsMesh && secondEntityIsMesh)
            {
                // Roles are swapped so the mesh is primary, as OpTriangleSegment expects; mt is
                // then computed from the mesh's frame toward the curve's.
                opThread.SetSecondaryNode(tuple1.node);
                opThread.SetSecondaryBounds(tuple1.obr);
                opThread.SetPrimaryNode(tuple2.node);
                opThread.SetPrimaryBounds(tuple2.obr);
                if (OpTriangleSegment(opThread))
                {
                    opManager.SetFinished(opThread.IsFinished());
                    return true;
                }
            }
            #endregion

            #region Mesh - Curve
            else if (firstEntityIsMesh)
            {
                if (OpTriangleSegment(opThread))
                {
                    opManager.SetFinished(opThread.IsFinished());
                    return true;
                }
            }
            #endregion

            #region Curve - Curve
            else
            {
                if (OpSegmentSegment(opThread))
                {
                    opManager.SetFinished(opThread.IsFinished());
                    return true;
                }
            }
            #endregion
        }

        return false;
    }

    /// <summary>
    /// Compares every primary triangle with every secondary triangle of the pair in 2D, in the
    /// primary node's frame.
    /// </summary>
    private static bool OpTriangleTriangle(BoundingTaskState opManager)
    {
        Point2D p0, p1, p2;
        Point2D q0, q1, q2;
        int firstProgressiveIndex = 0;

        #region FirstNodeMinAndMax transformation matrix
        // Cloning keeps Invert from altering the primary bounds; mt maps secondary coordinates
        // into the primary frame as in the 3D test.
        Transformation invertedFirstNodeMinAndMaxT = (Transformation)opManager.GetPrimaryBounds().AccumulatedTransformation.Clone();
        invertedFirstNodeMinAndMaxT.Invert();
        Transformation mt = invertedFirstNodeMinAndMaxT * opManager.GetSecondaryBounds().AccumulatedTransformation;
        #endregion

        // Foreach triangle of 1st node's mesh...
        foreach (int firstTriangleIndex in opManager.GetPrimaryNode().ElementsIndices)
        {
            firstProgressiveIndex++;

            Point2D[] meshVertices = ((Mesh)opManager.GetPrimaryNode().TreeSource.OriginalDataSource).Vertices;
            Point2D[] f0vertices = meshVertices;

            IndexTriangle t0 = ((Mesh)opManager.GetPrimaryNode().TreeSource.OriginalDataSource).Triangles[firstTriangleIndex];
            p0 = f0vertices[t0.V1];
            p1 = f0vertices[t0.V2];
            p2 = f0vertices[t0.V3];
            // The first vertex is repeated to close the outline for Polygon2D; the primary points
            // are never transformed, so sharing p0 is harmless.
            Point2D[] t0Points = new Point2D[] { p0, p1, p2, p0 };

            // ...foreach triangle of 2nd node's mesh, detect if t0 insist on t1.
            foreach (int secondTriangleIndex in opManager.GetSecondaryNode().ElementsIndices)
            {
                Point2D[] meshVertices1 = ((Mesh)opManager.GetSecondaryNode().TreeSource.OriginalDataSource).Vertices;
                Point2D[] f1vertices = meshVertices1;

                IndexTriangle t1 = ((Mesh)opManager.GetSecondaryNode().TreeSource.OriginalDataSource).Triangles[secondTriangleIndex];
                // Secondary vertices are cloned because TransformBy changes the point itself and
                // would otherwise move the mesh's stored vertices.
                q0 = (Point3D)f1vertices[t1.V1].Clone();
                q1 = (Point3D)f1vertices[t1.V2].Clone();
                q2 = (Point3D)f1vertices[t1.V3].Clone();
                // The closing point is a separate clone; reusing q0 would apply mt to it twice in
                // the transforms below.
                Point2D[] t1Points = new Point2D[] { q0, q1, q2, (Point3D)f1vertices[t1.V1].Clone() };

                t1Points[0].TransformBy(mt);
                t1Points[1].TransformBy(mt);
                t1Points[2].TransformBy(mt);
                t1Points[3].TransformBy(mt);

                // Check if operation has been canceled
                if (CheckCancelled(opManager))
                    return true;

                // Triangle-triangle check
                if (OpTriangleTriangle(t0Points, t1Points, out bool coplanar))
                {
                    // Any hit is accepted in the deferred mode; otherwise only one not flagged
                    // coplanar, i.e. an overlap rather than the vertex-on-boundary contact.
                    if (opManager.IsDeferred() || coplanar == false)
                        return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Compares each primary triangle with each segment of the secondary polyline; the primary
    /// source must be a Mesh and the secondary a LinearPath, or the casts throw.
    /// </summary>
    private static bool OpTriangleSegment(BoundingTaskState opManager)
    {
        Point2D p0, p1, p2;
        Point2D q0, q1;
        int firstProgressiveIndex = 0;

        #region FirstNodeMinAndMax transformation matrix
        Transformation invertedFirstNodeMinAndMaxT = (Transformation)opManager.GetPrimaryBounds().AccumulatedTransformation.Clone();
        invertedFirstNodeMinAndMaxT.Invert();
        Transformation mt = invertedFirstNodeMinAndMaxT * opManager.GetSecondaryBounds().AccumulatedTransformation;
        #endregion

        // Foreach triangle of 1st node's triangle...
        foreach (int firstTriangleIndex in opManager.GetPrimaryNode().ElementsIndices)
        {
            firstProgressiveIndex++;

            Point2D[] meshVertices = ((Mesh)opManager.GetPrimaryNode().TreeSource.OriginalDataSource).Vertices;
            Point2D[] f0vertices = meshVertices;

            IndexTriangle t0 = ((Mesh)opManager.GetPrimaryNode().TreeSource.OriginalDataSource).Triangles[firstTriangleIndex];
            p0 = f0vertices[t0.V1];
            p1 = f0vertices[t0.V2];
            p2 = f0vertices[t0.V3];
            Point2D[] t0Points = new Point2D[] { p0, p1, p2, p0 };

            // ...foreach curve's segment of 2nd node's curve, detect if segment insist on t0.
            foreach (int secondSegmentIndex in opManager.GetSecondaryNode().ElementsIndices)
            {

                Point2D[] meshVertices1 = ((LinearPath)opManager.GetSecondaryNode().TreeSource.OriginalDataSource).Vertices;
                Point2D[] f1vertices = meshVertices1;

                // An element index i stands for the segment from vertex i to vertex i+1, e.g.
                // index 3 joins vertices 3 and 4, so i must be below the last vertex index.
                q0 = (Point3D)f1vertices[secondSegmentIndex].Clone();
                int second1 = secondSegmentIndex + 1;
                q1 = (Point3D)f1vertices[second1].Clone();
                Point2D[] t1Points = new Point2D[] { q0, q1 };

                t1Points[0].TransformBy(mt);
                t1Points[1].TransformBy(mt);

                // Check if operation has been canceled
                if (CheckCancelled(opManager))
                    return true;

                // Triangle-Segment check
                if (OpSegmentTriangle(t0Points, t1Points, out bool coplanar))
                {
                    // An endpoint contact flagged coplanar counts only in the deferred mode.
                    if (opManager.IsDeferred() || coplanar == false)
                        return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Compares each primary segment with each secondary segment, both from LinearPath sources,
    /// with the secondary mapped into the primary frame.
    /// </summary>
    private static bool OpSegmentSegment(BoundingTaskState opManager)
    {
        Point2D p0, p1;
        Point2D q0, q1;
        int firstProgressiveIndex = 0;

        #region FirstNodeMinAndMax transformation matrix
        Transformation invertedFirstNodeMinAndMaxT = (Transformation)opManager.GetPrimaryBounds().AccumulatedTransformation.Clone();
        invertedFirstNodeMinAndMaxT.Invert();
        Transformation mt = invertedFirstNodeMinAndMaxT * opManager.GetSecondaryBounds().AccumulatedTransformation;
        #endregion

        // Foreach segment of 1st node's curve...
        foreach (int firstSegmentIndex in opManager.GetPrimaryNode().ElementsIndices)
        {
            firstProgressiveIndex++;

            Point2D[] meshVertices = ((LinearPath)opManager.GetPrimaryNode().TreeSource.OriginalDataSource).Vertices;
            Point2D[] f0vertices = meshVertices;

            // Primary points are read as stored and never transformed, so no clone is needed here.
            p0 = f0vertices[firstSegmentIndex];
            int first1 = firstSegmentIndex + 1;
            p1 = f0vertices[first1];
            Point2D[] s0Points = new Point2D[] { p0, p1 };

            // ...foreach curve's segment of 2nd node's curve, detect if segment insist on s0.
            foreach (int secondSegmentIndex in opManager.GetSecondaryNode().ElementsIndices)
            {
                Point2D[] meshVertices1 = ((LinearPath)opManager.GetSecondaryNode().TreeSource.OriginalDataSource).Vertices;
                Point2D[] f1vertices = meshVertices1;

                q0 = (Point3D)f1vertices[secondSegmentIndex].Clone();
                int second1 = secondSegmentIndex + 1;
                q1 = (Point3D)f1vertices[second1].Clone();
                Point2D[] s1Points = new Point2D[] { q0, q1 };

                s1Points[0].TransformBy(mt);
                s1Points[1].TransformBy(mt);

                // Check if operation has been canceled
                if (CheckCancelled(opManager))
                    return true;

                // Segment-segment check
                if (OpCoutermineous(s0Points, s1Points, out bool coincidentEnds))
                {
                    // A crossing at an endpoint of either segment counts only in the deferred
                    // mode.
                    if (opManager.IsDeferred() || coincidentEnds == false)
                        return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Any containment or overlap status other than Out is a full hit with coplanar left false;
    /// failing that, a vertex of either triangle lying on the other's boundary gives a contact hit
    /// flagged coplanar.
    /// </summary>
    private static bool OpTriangleTriangle(Point2D[] t0Points, Point2D[] t1Points, out bool coplanar)
    {
        coplanar = false;

        #region Triangle-triangle check
        // Polygons are used for collision check, then boundaries, insidents and onto part are controlled.
        Polygon2D t0Polygon = new Polygon2D(t0Points);
        Polygon2D t1Polygon = new Polygon2D(t1Points);
        // Bounding rectangles are updated before Size is read for the tolerance arguments below.
        t0Polygon.UpdateBoundingRect();
        t1Polygon.UpdateBoundingRect();

        if (t0Polygon.IsPolygonInside(t1Polygon, t0Polygon.Size.Diagonal) != polygonStatusType.Out)
            return true;

        // t0's bounding diagonal is passed as the second argument in all six vertex checks,
        // including those made against t1.
        if (t0Polygon.IsPointInside(t1Points[0], t0Polygon.Size.Diagonal) == pointStatusType.Onto ||
            t0Polygon.IsPointInside(t1Points[1], t0Polygon.Size.Diagonal) == pointStatusType.Onto ||
            t0Polygon.IsPointInside(t1Points[2], t0Polygon.Size.Diagonal) == pointStatusType.Onto ||
            t1Polygon.IsPointInside(t0Points[0], t0Polygon.Size.Diagonal) == pointStatusType.Onto ||
            t1Polygon.IsPointInside(t0Points[1], t0Polygon.Size.Diagonal) == pointStatusType.Onto ||
            t1Polygon.IsPointInside(t0Points[2], t0Polygon.Size.Diagonal) == pointStatusType.Onto)
        {
            coplanar = true;
            return true;
        }
        #endregion

        return false;
    }

    /// <summary>
    /// A crossing of the segment with the triangle outline is a full hit; otherwise an endpoint
    /// lying on the outline gives a contact hit flagged coplanar.
    /// </summary>
    private static bool OpSegmentTriangle(Point2D[] t0Points, Point2D[] t1Points, out bool coplanar)
    {
        coplanar = false;

        #region Triangle-segment check
        // Polygons are used for collision check, then boundaries, insidents and onto part are controlled.
        Polygon2D polyg0 = new Polygon2D(t0Points);

        polyg0.UpdateBoundingRect();

        Segment2D segment1 = new Segment2D(t1Points[0], t1Points[1]);
        bool tmp = polyg0.Intersect(segment1);
        if (tmp)
        {
            return true;
        }
        pointStatusType tmp1 = polyg0.IsPointInside(t1Points[0], polyg0.Size.Diagonal);
        pointStatusType check = polyg0.IsPointInside(t1Points[1], polyg0.Size.Diagonal);

        // Only the Onto status counts from these two point checks.
        if (tmp1 == pointStatusType.Onto || check == pointStatusType.Onto)
        {
            coplanar = true;
            return true;
        }
        #endregion

        return false;
    }

    /// <summary>
    /// Returns true whenever the two segments intersect; coincidentEnds tells whether the meeting
    /// point matches any endpoint of either segment.
    /// </summary>
    private static bool OpCoutermineous(Point2D[] s0Points, Point2D[] s1Points, out bool coincidentEnds)
    {
        coincidentEnds = false;

        #region Segment-segment check
        Segment2D segment0 = new Segment2D(s0Points[0], s0Points[1]);
        Segment2D segment1 = new Segment2D(s1Points[0], s1Points[1]);

        if (Segment2D.IntersectionAndT(segment0, segment1, out Point2D intersPt))
        {
            // The endpoint tolerance is a billionth of segment0's length for all four checks.
            double tolerance = segment0.Length * 1e-9;
            // E.g. a segment0 length of 50 gives a tolerance of 5e-8.
            if (Point2D.AreEqual(intersPt, segment0.P0, tolerance) || Point2D.AreEqual(intersPt, segment0.P1, tolerance) ||
                 Point2D.AreEqual(intersPt, segment1.P0, tolerance) || Point2D.AreEqual(intersPt, segment1.P1, tolerance))
            {
                coincidentEnds = true;
            }
            return true;
        }
        #endregion

        return false;
    }

    /// <summary>
    /// Raises totalProgress only once the index has reached it, to ceil(index*100/99), leaving
    /// about one percent of headroom; e.g. index 99 gives 100 and index 50 gives 51, while an index
    /// below the current total changes nothing.
    /// </summary>
    internal static void IncreaseWithMargin(int firstProgressiveIndex, ref int totalProgress)
    {
        if (firstProgressiveIndex >= totalProgress)
            totalProgress = (int)Math.Ceiling((firstProgressiveIndex * 100) / 99.0);
    }

    /// <summary>
    /// Reports progress with zero counts and the state's label, progress and token; a false reply
    /// from UpdateProgressAndCheckCancelled is treated as cancellation, which marks the state
    /// finished and returns true. That finished flag is what lets callers discard the true returned
    /// by the element loops.
    /// </summary>
    protected static bool CheckCancelled(BoundingTaskState opManager)
    {
        if (!opManager.GetWorkUnit().UpdateProgressAndCheckCancelled(0, 0, opManager.GetLabel(), opManager.GetProgress(), opManager.GetCancelToken(), Array.Empty<string>()))
        {
            opManager.SetFinished(true);
            return true;
        }

        return false;
    }
    #endregion
}
