/*
 * Turns a Brep's faces into triangle meshes for several uses: solver point and triangle arrays, a
 * single merged display mesh, silhouette and hidden-line data, and selection tests. Each builder
 * walks the outer face array first and then every inner face array, collects one mesh or polygon
 * set per face, and merges them into the first entry. The merged result is then welded or
 * de-duplicated with a tolerance taken from the shortest mesh edge or from the bounding-box
 * diagonal. The same file also exports faces, loops and edges as block entities, and it runs the
 * frustum and screen-polygon hit tests used for selection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
    {
        /// <summary>
        /// Produces welded 3D points and triangles plus, per triangle, the subdomain of the face it
        /// came from. Each face's parameter-space mesh is mapped onto its surface by
        /// TryAddFaceMesh, and all parts are merged into the first one. The merged mesh is then
        /// welded with WeldFreeEdgesQuadratic at a tenth of its shortest edge. Returns false, with
        /// all outputs null, if tessellation or any surface mapping fails.
        /// </summary>
        internal bool TryMeshWithReport(devDept.Eyeshot.Meshing.SizesOnCurve[] sizes, devDept.Eyeshot.Meshing.VolumeMesher volumeMesher, IProgress<WorkUnit.ProgressChangedEventArgs> progress, System.Threading.CancellationToken cancellation, string progressMessage, System.Text.StringBuilder buildLog, out Point3D[] points, out devDept.Geometry.IndexTriangle[] triangles, out int[] facetDoNotCompute)
        {
            Brep clone = (Brep)this.Clone();
            // Rebuild runs on the clone, not on this instance, so the face and edge data read
            // below come from the clone.
            clone.Rebuild(0, false);

            // The out parameters must be assigned before any early return, so every false path
            // leaves them null.
            points = null;
            triangles = null;
            facetDoNotCompute = null;

            #region Tessellate faces

            // This call passes null progress and a default token, so the progress and cancellation
            // arguments of this method are not forwarded here.
            if (!clone.TryBuildMeshes(sizes, volumeMesher, progressMessage, buildLog, out Mesh[] parameterSpaceSurfMeshes, null, default(System.Threading.CancellationToken)))
            {
                return false;
            }

            List<Mesh> meshes = new List<Mesh>();
            List<int> doNotCompute = new List<int>();

            // TryBuildMeshes must return one mesh per face, first for clone.Faces and then for
            // each array in clone.Inners, because this running index reads them in exactly that
            // order.
            int meshIndex = 0;

            foreach (Face face in clone.Faces)
            {
                Mesh outer = parameterSpaceSurfMeshes[meshIndex++];
                if (!TryAddFaceMesh(face, outer, meshes, doNotCompute))
                {
                    return false;
                }
            }

            foreach (Face[] loop in clone.Inners)
            {
                foreach (Face face in loop)
                {
                    Mesh inner = parameterSpaceSurfMeshes[meshIndex++];
                    if (!TryAddFaceMesh(face, inner, meshes, doNotCompute))
                    {
                        return false;
                    }
                }
            }

            #endregion Tessellate faces

            // Timing starts only after tessellation, so the first logged time measures the merge
            // loop alone.
            var sw = new Stopwatch();
            sw.Start();

            #region Merge 3D meshes

            // At least one face is required: an empty list makes meshes[0] throw
            // ArgumentOutOfRangeException. Every later part is merged into this first mesh.
            Mesh brepMesh = meshes[0];

            brepMesh.EdgeStyle = Mesh.edgeStyleType.Free;
            brepMesh.ComputeEdges();

            for (int i = 1; i < meshes.Count; i++)
            {
                Mesh mesh = meshes[i];
                // Null or vertex-less parts are skipped, so faces that produced nothing do not
                // break the merge.
                if (mesh != null && mesh.Vertices.Length > 0)
                {
                    mesh.EdgeStyle = Mesh.edgeStyleType.Free;
                    mesh.ComputeEdges();

                    brepMesh.MergeWith(mesh, false, false);
                }
            }

            #endregion Merge 3D meshes

            sw.Stop();
            // Elapsed milliseconds are logged as seconds, for example 1530 ms is written as 1.53s.
            buildLog.AppendLine($"Meshing 2D polyhedral faces {sw.ElapsedMilliseconds / 1000.0}s");
            sw.Reset();
            sw.Start();

            // The weld tolerance is derived from the shortest edge. A 0.5 shortest edge gives a
            // 0.05 tolerance, so welding can merge coincident seam vertices without collapsing any
            // real triangle edge.
            double minEdge = GetMinimumEdgeLength(brepMesh);

            sw.Stop();
            buildLog.AppendLine($"Searching min. edge {sw.ElapsedMilliseconds / 1000.0}s");

            sw.Reset();
            sw.Start();

            brepMesh.WeldFreeEdgesQuadratic(minEdge / 10.0);

            sw.Stop();
            buildLog.AppendLine($"Quadratic welding {sw.ElapsedMilliseconds / 1000.0}s");

            points = brepMesh.Vertices;
            triangles = brepMesh.Triangles;

            // The subdomain array is returned only when at least one triangle was recorded;
            // otherwise it stays null.
            facetDoNotCompute = null;

            if (doNotCompute.Count > 0)
            {
                facetDoNotCompute = doNotCompute.ToArray();
            }

            return true;
        }

        /// <summary>
        /// Same pipeline as TryMeshWithReport, with three differences. Progress and cancellation
        /// are forwarded to TryBuildMeshes, and each parameter-space mesh is added as returned,
        /// without being mapped onto its surface. The merged mesh is welded with Weld at a tenth of
        /// the shortest edge, not by quadratic free-edge welding. It returns false only when
        /// TryBuildMeshes fails, because the per-face step cannot fail.
        /// </summary>
        internal bool TryMeshWithProgress(
            devDept.Eyeshot.Meshing.SizesOnCurve[] sizes,
            devDept.Eyeshot.Meshing.VolumeMesher volumeMesher,
            string progressMessage,
            System.Text.StringBuilder buildLog,
            out Point3D[] points,
            out devDept.Geometry.IndexTriangle[] triangles,
            out int[] facetDoNotCompute,
            IProgress<WorkUnit.ProgressChangedEventArgs> progress,
            System.Threading.CancellationToken cancellation)
        {
            Brep clone = (Brep)this.Clone();
            clone.Rebuild(0, false);

            points = null;
            triangles = null;
            facetDoNotCompute = null;

            #region Tessellate faces

            if (!clone.TryBuildMeshes(sizes, volumeMesher, progressMessage, buildLog, out Mesh[] parameterSpaceSurfMeshes, progress, cancellation))
            {
                return false;
            }

            List<Mesh> meshes = new List<Mesh>();
            List<int> doNotCompute = new List<int>();

            int meshIndex = 0;

            foreach (Face face in clone.Faces)
            {
                // The index walks the same face order as TryBuildMeshes, which is outer faces
                // first and then each inner array.
                AddFaceMeshWithSubdomains(face, parameterSpaceSurfMeshes[meshIndex++], meshes, doNotCompute);
            }

            foreach (Face[] loop in clone.Inners)
            {
                foreach (Face face in loop)
                {
                    AddFaceMeshWithSubdomains(face, parameterSpaceSurfMeshes[meshIndex++], meshes, doNotCompute);
                }
            }

            #endregion Tessellate faces

            var sw = new Stopwatch();
            sw.Start();

            #region Merge 3D meshes

            Mesh brepMesh = meshes[0];

            brepMesh.EdgeStyle = Mesh.edgeStyleType.Free;
            brepMesh.ComputeEdges();

            for (int i = 1; i < meshes.Count; i++)
            {
                Mesh mesh = meshes[i];
                if (mesh != null && mesh.Vertices.Length > 0)
                {
                    mesh.EdgeStyle = Mesh.edgeStyleType.Free;
                    mesh.ComputeEdges();

                    brepMesh.MergeWith(mesh, false, false);
                }
            }

            #endregion Merge 3D meshes

            sw.Stop();
            buildLog.AppendLine($"Meshing 2D polyhedral faces {sw.ElapsedMilliseconds / 1000.0}s");

            sw.Reset();
            sw.Start();

            double minEdge = GetMinimumEdgeLength(brepMesh);

            sw.Stop();
            buildLog.AppendLine($"Searching min. edge {sw.ElapsedMilliseconds / 1000.0}s");

            sw.Reset();
            sw.Start();

            // The second argument is false here, as in ConvertToMesh, while the silhouette mesh
            // welds with true.
            brepMesh.Weld(minEdge / 10.0, false);

            sw.Stop();
            buildLog.AppendLine($"Linear welding {sw.ElapsedMilliseconds / 1000.0}s");

            points = brepMesh.Vertices;
            triangles = brepMesh.Triangles;

            facetDoNotCompute = null;

            if (doNotCompute.Count > 0)
            {
                facetDoNotCompute = doNotCompute.ToArray();
            }

            return true;
        }

        /// <summary>
        /// Maps one face's parameter-space mesh onto its surface and appends it, along with one
        /// subdomain entry per triangle. The trim curves passed to the mapping are gathered from
        /// every loop of the face, in loop order and then segment order, by resolving each
        /// OrientedEdge.CurveIndex into this.Edges. Returns false when the mapping yields null, and
        /// nothing is added in that case.
        /// </summary>
        private bool TryAddFaceMesh(Face face, Mesh outer, List<Mesh> meshes, List<int> doNotCompute)
        {
            List<ICurve> loop = new List<ICurve>(face.Loops.Length);
            foreach (Loop vl in face.Loops)
            {
                foreach (OrientedEdge or in vl.Segments)
                {
                    loop.Add(this.Edges[or.CurveIndex].Curve);
                }
            }

            // Only the first entry of face.Parametric is used as the surface for the mapping.
            Mesh surfAsMesh = Surface.ConvertUVMeshToSurfaceMesh(face.Parametric[0], outer, loop, null);

            if (surfAsMesh == null)
            {
                return false;
            }

            meshes.Add(surfAsMesh);

            // The count comes from the parameter-space mesh, so a face with 3 triangles and
            // Subdomain 2 appends [2, 2, 2] to doNotCompute.
            int i = outer.Triangles.Length;
            int[] sub = new int[i];

            for (int j = 0; j < i; j++)
            {
                sub[j] = face.Subdomain;
            }

            doNotCompute.AddRange(sub);
            return true;
        }

        /// <summary>
        /// Appends the mesh unchanged, plus one copy of face.Subdomain per triangle, which keeps
        /// doNotCompute aligned with the merged triangle order.
        /// </summary>
        private static void AddFaceMeshWithSubdomains(Face face, Mesh parameterSpaceSurfMesh, List<Mesh> meshes, List<int> doNotCompute)
        {
            meshes.Add(parameterSpaceSurfMesh);

            int i = parameterSpaceSurfMesh.Triangles.Length;
            int[] sub = new int[i];

            for (int j = 0; j < i; j++)
            {
                sub[j] = face.Subdomain;
            }

            doNotCompute.AddRange(sub);
        }

        /// <summary>
        /// Returns the length of the shortest distinct edge in the triangulation.
        /// GetEdgesWithoutDuplicates groups edges by their first vertex, so edgeMesh[i] lists edges
        /// from vertex i to item.V2. Squared lengths are compared and one square root is taken at
        /// the end. A mesh with no edges returns the square root of double.MaxValue, about
        /// 1.34e154.
        /// </summary>
        private static double GetMinimumEdgeLength(Mesh brepMesh)
        {
            // Calculate min. edge of triangulation of the brep
            devDept.Geometry.Utility.GetEdgesWithoutDuplicates(brepMesh.Triangles, brepMesh.Vertices.Length, out var edgeMesh);
            double meshEdgeLengthSquared, minMeshEdgeLengthSquared = double.MaxValue;
            for (int i = 0; i < edgeMesh.Length; i++)
            {
                foreach (devDept.Geometry.SharedEdge item in edgeMesh[i])
                {
                    meshEdgeLengthSquared = Point3D.DistanceSquared(brepMesh.Vertices[i], brepMesh.Vertices[item.V2]);
                    if (meshEdgeLengthSquared < minMeshEdgeLengthSquared)
                    {
                        minMeshEdgeLengthSquared = meshEdgeLengthSquared;
                    }
                }
            }
            double minEdge = Math.Sqrt(minMeshEdgeLengthSquared);
            return minEdge;
        }

        /// <summary>
        /// Converts the Brep to a single mesh.
        /// </summary>
        /// <param name="deviation">The tessellation tolerance; 0 uses the current tessellation.</param>
        /// <param name="angle">The angular tolerance used when regenerating.</param>
        /// <param name="nature">The nature of the resulting mesh.</param>
        /// <param name="weld">If true, welds the merged mesh.</param>
        /// <returns>The merged mesh.</returns>
        public Mesh ConvertToMesh(double deviation = 0.0, double angle = 0.0, Mesh.natureType nature = Mesh.natureType.Smooth, bool weld = true)
        {
            return ConvertToMesh(deviation, angle, nature, weld, 0, (MaterialKeyedCollection)null, linearUnitsType.Unitless, null);
        }

        /// <summary>
        /// With a zero deviation, the existing face tessellations are merged into one mesh.
        /// Otherwise a clone is regenerated at the requested deviation and angle, and this overload
        /// is called again on it with deviation 0. Returns null when there are no outer faces or
        /// when the first face mesh is null.
        /// </summary>
        public Mesh ConvertToMesh(double deviation, double angle, Mesh.natureType meshNature, bool weldNow, double weldMaxGap, MaterialKeyedCollection materials = null, linearUnitsType blockUnits = linearUnitsType.Unitless, System.Drawing.Color? actualColor = null)
        {
            if (deviation == 0)
            {
                if (baseFaces.Length == 0)
                {
                    return null;
                }

                // Only the first outer face is checked for a tessellation, and a missing one
                // throws rather than returning null.
                if (baseFaces[0].Tessellation == null)
                {
                    throw new EyeshotException("Run Regenerate before converting a Brep into a mesh.");
                }

                // Faces are collected in outer-then-inner order, and every mesh after the first is
                // merged into the first.
                List<Mesh> allMeshes = new List<Mesh>(baseFaces.Length);

                AddFaceMeshes(baseFaces, allMeshes, meshNature, this, false, materials, blockUnits, actualColor);

                // Stitching inner faces
                int k;
                for (k = 0; k < innerFaces.Length; k++)
                {
                    AddFaceMeshes(innerFaces[k], allMeshes, meshNature, this, false, materials, blockUnits, actualColor);
                }

                Mesh allMerged = allMeshes[0];

                if (allMerged == null)
                {
                    return null;
                }

                for (int i = 1; i < allMeshes.Count; i++)
                {
                    Mesh mesh = allMeshes[i];
                    if (mesh != null && mesh.Vertices.Length > 0)
                    {
                        allMerged.MergeWith(mesh, false, false);
                    }
                }

                // The Mesh shouldn't retain rendering properties of the input entity in this case.
                allMerged.Edges = null;
                allMerged.EdgeStyle = Mesh.edgeStyleType.Sharp;
                // RegenAndCompile is set because the merged mesh is a new entity that still needs
                // its own regeneration.
                allMerged.RegenMode = regenType.RegenAndCompile;

                if (weldNow)
                {
                    // The default weld gap scales with the model size: a 200-unit box diagonal
                    // times Utility.Linear. A positive weldMaxGap replaces it, while zero or a
                    // negative value keeps the default.
                    double maxWeldingGap = BoxSize.Diagonal * devDept.Geometry.Utility.Linear;

                    if (weldMaxGap > 0)
                    {
                        maxWeldingGap = weldMaxGap;
                    }

                    allMerged.Weld(maxWeldingGap, false);
                }

                return allMerged;
            }
            else
            {
                Brep clone = (Brep)this.Clone();
                // Regen runs on the clone, so the tessellation of this instance is not
                // regenerated. The recursive call then takes the zero-deviation branch on the
                // clone.
                clone.Regen(new RegenParams(deviation, angle, (Document)null));
                return clone.ConvertToMesh(0, 0, meshNature, weldNow, weldMaxGap, materials, blockUnits, actualColor);
            }
        }

        /// <summary>
        /// Builds merged trim-region data for silhouette drawing. Inner faces are added only when
        /// linesForZBuffer is true, and orthoProjection enables the skipping of faces seen edge-on
        /// along dir. Returns null when no face contributed or when merging or de-duplication
        /// throws.
        /// </summary>
        private TrimRegionData BuildSilhouetteEntity(bool linesForZBuffer, bool orthoProjection, Vector3D dir)
        {
            List<TrimRegionData> plines = new List<TrimRegionData>(baseFaces.Length);

            AddSurfaceEntities(baseFaces, plines, orthoProjection, dir);

            if (linesForZBuffer)
            {
                for (int k = 0; k < innerFaces.Length; k++)
                {
                    AddSurfaceEntities(innerFaces[k], plines, orthoProjection, dir);
                }
            }

            if (plines.Count == 0)
            {
                return null;
            }

            try
            {
                TrimRegionData allMerged = plines[0];

                for (int i = 1; i < plines.Count; i++)
                {
                    TrimRegionData mesh = plines[i];
                    if (mesh != null && mesh.Points.Length > 0)
                    {
                        // Merging into plines[0] accumulates everything in the first entry.
                        // BoxSize is passed so the merge can use the model extent.
                        allMerged.MergeWith(mesh, false, false, BoxSize);
                    }
                }

                // Points closer than BoxSize.Diagonal times Utility.Linear are collapsed, and the
                // chunk indices are updated through the ref arguments.
                TrimRegionData.RemoveDuplicates(ref allMerged.Points, ref allMerged.Chunks, allMerged.Count, BoxSize.Diagonal * devDept.Geometry.Utility.Linear);

                return allMerged;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Chooses, per surface type, between exact trim polygons and a tessellated mesh with
        /// classified edges. When skipTangents is set, faces whose surface is tangent to the view
        /// direction are skipped: planes edge-on to dir, and tabulated or cylindrical surfaces
        /// whose generatrix or axis is parallel to dir.
        /// </summary>
        private void AddSurfaceEntities(Face[] faces, List<TrimRegionData> polyLines, bool skipTangents, Vector3D dir)
        {
            for (int i = 0; i < faces.Length; i++)
            {
                Face face = faces[i];

                // The exact type comparison matches only PlanarSurf itself, while the
                // TabulatedSurf branch below uses a pattern match.
                if (face.Surface.GetType() == typeof(PlanarSurf))
                {
                    // A plane normal orthogonal to dir means the plane is seen edge-on, so its
                    // outline would project to a line.
                    if (skipTangents && Vector3D.AreOrthogonal(((PlanarSurf)face.Surface).Plane.AxisZ, dir, devDept.Geometry.Utility.Linear))
                    {
                        continue;
                    }

                    TrimRegionData pl = face.BuildTrimPolygonData(edgeStore);

                    if (pl != null)
                    {
                        polyLines.Add(pl);
                    }
                }
                else if (face.Surface is TabulatedSurf tabulatedSurfaceGeneratrix)
                {
                    if (skipTangents)
                    {
                        // The generatrix is cloned before being normalized, so the surface's own
                        // vector keeps its length.
                        Vector3D generatrix = (Vector3D)tabulatedSurfaceGeneratrix.Generatrix.Clone();
                        generatrix.Normalize();
                        if (Vector3D.AreParallel(generatrix, dir))
                        {
                            continue;
                        }
                    }

                    // With a straight directrix the face is ruled flat, so its trim polygon
                    // describes it exactly. Otherwise a mesh is built and its edges are tagged
                    // with source trim edges.
                    if (devDept.Geometry.Utility.IsLine(tabulatedSurfaceGeneratrix.Directrix))
                    {
                        TrimRegionData line = face.BuildTrimPolygonData(edgeStore);
                        if (line != null)
                        {
                            polyLines.Add(line);
                        }
                    }
                    else
                    {
                        Mesh cm = face.ConvertToMesh(Mesh.natureType.Plastic, this, false, 1, null);

                        ClassifyMeshEdges(face, cm);

                        polyLines.Add(new TrimRegionData(cm));
                    }
                }
                else if (face.Surface.GetType() == typeof(CylindricalSurf) && skipTangents && Vector3D.AreParallel(((CylindricalSurf)face.Surface).Plane.AxisZ, dir))
                {
                    continue;
                }
                else
                {
                    Mesh cm = face.ConvertToMesh(Mesh.natureType.Plastic, this, false, 1, null);
                    // Faces whose tessellation has no triangles are not added.
                    if (cm.Triangles.Length != 0)
                    {
                        ClassifyMeshEdges(face, cm);
                        polyLines.Add(new TrimRegionData(cm));
                    }
                }
            }
        }

        /// <summary>
        /// Replaces every mesh edge with an IndexedLine whose Tag holds the index of the trim edge
        /// it lies on, or -1 if no trim edge matches. The first vertex is tried against interior
        /// trim-curve vertices, then the second vertex, and finally both endpoints against curve
        /// start and end points. Nothing happens when the mesh has no edges.
        /// </summary>
        private void ClassifyMeshEdges(Face face, Mesh cm)
        {
            if (cm.Edges != null)
            {
                // The tolerance is compared with squared distances, so points must lie within
                // 0.001 of each other to match.
                double tolerance = 1e-6;

                ICurve[] trimLoops = face.GetOrientedTrimLoops(edgeStore, true);

                for (int h = 0; h < cm.Edges.Length; h++)
                {
                    HiddenLinesView.IndexedLine hashEdge = new HiddenLinesView.IndexedLine(cm.Edges[h].V1, cm.Edges[h].V2, -1);
                    cm.Edges[h] = hashEdge;

                    Point3D e1 = cm.Vertices[hashEdge.V1];

                    FindEdgeCurveHit(e1, hashEdge, trimLoops, tolerance);

                    if (hashEdge.Tag == -1)
                    {
                        Point3D e2 = cm.Vertices[hashEdge.V2];

                        FindEdgeCurveHit(e2, hashEdge, trimLoops, tolerance);

                        if (hashEdge.Tag == -1)
                        {
                            FindEdgeCurveByEndpoints(e1, e2, hashEdge, trimLoops, tolerance);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the distinct curve indices used by all loops of the face, in order of first
        /// appearance. For segments using curves 3, 5, 3, 7 it returns [3, 5, 7].
        /// </summary>
        private int[] GetCurveIndices(Face face)
        {
            List<int> listEdgePtr = new List<int>(face.Loops.Length);

            for (int j = 0; j < face.Loops.Length; j++)
            {
                foreach (OrientedEdge seq in face.Loops[j].Segments)
                {
                    if (!listEdgePtr.Contains(seq.CurveIndex))
                    {
                        listEdgePtr.Add(seq.CurveIndex);
                    }
                }
            }

            return listEdgePtr.ToArray();
        }

        /// <summary>
        /// Tags the edge with the first trim curve that has an interior vertex within tolerance of
        /// e1. The first and last vertices of each curve are excluded, so hits at curve ends are
        /// left to FindEdgeCurveByEndpoints, which needs both ends to match.
        /// </summary>
        private static void FindEdgeCurveHit(Point3D e1, HiddenLinesView.IndexedLine hashEdge, ICurve[] trimLoops, double tolerance)
        {
            foreach (var trimLoop in trimLoops)
            {
                foreach (ICurve curve in trimLoop.GetIndividualCurves())
                {
                    // The cast assumes each individual trim curve is also an Entity exposing its
                    // tessellated Vertices.
                    Entity curveEntity = (Entity)curve;

                    for (int k = 1; k < curveEntity.Vertices.Length - 1; k++)
                    {
                        if (Point3D.DistanceSquared(e1, curveEntity.Vertices[k]) < tolerance)
                        {
                            hashEdge.Tag = curve.EdgeIndex;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches when the segment e1-e2 joins a curve's start and end points, in either
        /// direction. Only the first matching curve is used.
        /// </summary>
        private static void FindEdgeCurveByEndpoints(Point3D e1, Point3D e2, HiddenLinesView.IndexedLine hashEdge, ICurve[] trimLoops, double tolerance)
        {
            foreach (var trimLoop in trimLoops)
            {
                foreach (ICurve curve in trimLoop.GetIndividualCurves())
                {
                    if ((Point3D.DistanceSquared(e1, curve.StartPoint) < tolerance && Point3D.DistanceSquared(e2, curve.EndPoint) < tolerance) ||
                        (Point3D.DistanceSquared(e2, curve.StartPoint) < tolerance && Point3D.DistanceSquared(e1, curve.EndPoint) < tolerance))
                    {
                        hashEdge.Tag = curve.EdgeIndex;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Merges plastic face meshes for silhouette display, with hiddenLinesOnly choosing the
        /// per-mode face filtering in AddFaceMeshes. Welding happens only in Standard mode or when
        /// hiddenLinesOnly is false. An empty face list, or an exception during merging or welding,
        /// yields an empty mesh rather than null.
        /// </summary>
        internal Mesh GetSilhouetteMesh(bool hiddenLinesOnly)
        {
            List<Mesh> meshesList = new List<Mesh>(baseFaces.Length);
            AddFaceMeshes(baseFaces, meshesList, Mesh.natureType.Plastic, this, hiddenLinesOnly, null, linearUnitsType.Unitless, null);

            foreach (Face[] innerLoop in innerFaces)
            {
                AddFaceMeshes(innerLoop, meshesList, Mesh.natureType.Plastic, this, hiddenLinesOnly, null, linearUnitsType.Unitless, null);
            }

            if (meshesList.Count == 0)
            {
                return new Mesh(0, 0, Mesh.natureType.Plastic);
            }

            try
            {
                Mesh allMergedPlus = meshesList[0];

                for (int i = 1; i < meshesList.Count; i++)
                {
                    Mesh mesh = meshesList[i];
                    if (mesh != null && mesh.Vertices.Length > 0)
                    {
                        allMergedPlus.MergeWith(mesh, false, false);
                    }
                }

                if (SilhouettesDrawingMode == silhouettesDrawingType.Standard || !hiddenLinesOnly)
                {
                    allMergedPlus.Weld(BoxSize.Diagonal * devDept.Geometry.Utility.Linear, true);
                }

                return allMergedPlus;
            }
            catch (Exception)
            {
                return new Mesh(0, 0, Mesh.natureType.Plastic);
            }
        }

        /// <summary>
        /// Merges the existing face tessellations, filtered by SilhouettesDrawingMode, into one
        /// FastMesh. The hiddenLinesOnly argument is not read here. An empty list or a merge
        /// exception yields an empty FastMesh.
        /// </summary>
        internal FastMesh GetFastMesh(bool hiddenLinesOnly)
        {
            List<FastMesh> meshesList = new List<FastMesh>(baseFaces.Length);
            CollectFastMeshes(baseFaces, meshesList);

            // Stitching inner faces
            for (int k = 0; k < innerFaces.Length; k++)
            {
                CollectFastMeshes(innerFaces[k], meshesList);
            }

            if (meshesList.Count == 0)
            {
                return new FastMesh(new float[0], new int[0], new float[0], false);
            }

            try
            {
                // The merge target is a clone of the first entry, not the entry held in
                // meshesList.
                FastMesh allMerged = (FastMesh)meshesList[0].Clone();

                for (int i = 1; i < meshesList.Count; i++)
                {
                    FastMesh mesh = meshesList[i];
                    if (mesh != null && mesh.PointArray.Length > 0)
                    {
                        allMerged.MergeWith(mesh);
                    }
                }

                return allMerged;
            }
            catch (Exception)
            {
                return new FastMesh(new float[0], new int[0], new float[0], false);
            }
        }

        /// <summary>
        /// Converts each face to a Mesh and appends it. When hidden is false, every face is
        /// converted, with a texture scale taken from the named material if one exists. When hidden
        /// is true, SilhouettesDrawingMode filters the faces and the scale is fixed at 1.
        /// </summary>
        private void AddFaceMeshes(Face[] faces, List<Mesh> meshes, Mesh.natureType nature, Entity owner, bool hidden, MaterialKeyedCollection materials, linearUnitsType blockUnits, System.Drawing.Color? actualColor)
        {
            if (!hidden)
            {
                Material texture = null;
                float textureScale = 1;

                if (materials != null && !string.IsNullOrEmpty(MaterialName))
                {
                    texture = materials[MaterialName];
                    if (texture != null)
                    {
                        // The scale is the unit conversion factor times the texture length, so a
                        // factor of 2 with a TextureLength of 5 gives 10.
                        textureScale = (float)(devDept.Geometry.Utility.GetLinearUnitsConversionFactor(texture.LinearUnits, blockUnits) * texture.TextureLength);
                    }
                }

                foreach (Face face in faces)
                {
                    meshes.Add(face.ConvertToMesh(nature, owner, false, textureScale, actualColor));
                }
            }
            else
            {
                switch (SilhouettesDrawingMode)
                {
                    case silhouettesDrawingType.Standard:
                        foreach (Face face in faces)
                        {
                            meshes.Add(face.ConvertToMesh(nature, owner, false, 1, actualColor));
                        }
                        break;

                    case silhouettesDrawingType.SkipPlanars:
                        foreach (Face face in faces)
                        {
                            if (face.Surface.GetType() != typeof(PlanarSurf))
                            {
                                meshes.Add(face.ConvertToMesh(nature, owner, true, 1, actualColor));
                            }
                        }
                        break;

                    case silhouettesDrawingType.SkipInwardPrimitives:
                        foreach (Face face in faces)
                        {
                            // A face is kept if its Sense is true or its surface is exactly a
                            // revolved, tabulated or NURBS surface. Among the kept faces, planar
                            // ones are dropped below.
                            if (face.Sense ||
                                face.Surface.GetType() == typeof(RevolvedSurf) ||
                                face.Surface.GetType() == typeof(TabulatedSurf) ||
                                face.Surface.GetType() == typeof(NurbsSurf))
                            {
                                if (face.Surface.GetType() != typeof(PlanarSurf))
                                {
                                    meshes.Add(face.ConvertToMesh(nature, owner, true, 1, actualColor));
                                }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Collects existing face tessellations using the same mode filters as the hidden branch of
        /// AddFaceMeshes, but without any conversion. A mode outside the three cases adds nothing.
        /// </summary>
        private void CollectFastMeshes(Face[] faces, List<FastMesh> meshList)
        {
            switch (SilhouettesDrawingMode)
            {
                case silhouettesDrawingType.Standard:
                    for (int l = 0; l < faces.Length; l++)
                    {
                        meshList.Add(faces[l].Tessellation);
                    }
                    break;

                case silhouettesDrawingType.SkipPlanars:
                    for (int l = 0; l < faces.Length; l++)
                    {
                        if (faces[l].Surface.GetType() != typeof(PlanarSurf))
                        {
                            meshList.Add(faces[l].Tessellation);
                        }
                    }
                    break;

                case silhouettesDrawingType.SkipInwardPrimitives:
                    for (int l = 0; l < faces.Length; l++)
                    {
                        Face face = faces[l];
                        if (face.Surface.GetType() != typeof(PlanarSurf))
                        {
                            if (face.Sense ||
                                face.Surface.GetType() == typeof(RevolvedSurf) ||
                                face.Surface.GetType() == typeof(TabulatedSurf) ||
                                face.Surface.GetType() == typeof(NurbsSurf))
                            {
                                meshList.Add(faces[l].Tessellation);
                            }
                        }
                    }
                    break;
            }
        }

        #region silhouettesDrawingType

        /// <summary>
        /// Silhouette drawing mode.
        /// </summary>
        public silhouettesDrawingType SilhouettesDrawingMode {
            get {
                return silhouetteMode;
            }
            set {
                // The old value is compared before it is assigned, so the cached silhouette mesh
                // and lines are discarded only on a real change.
                bool changed = !(SilhouettesDrawingMode == value);
                silhouetteMode = value;
                if (changed) {
                    cachedSilhouetteMesh = null;
                    cachedSilhouetteLines = null;
                }
            }
        }

        #endregion silhouettesDrawingType

        /// <summary>
        /// Takes the single BrepEntity built by CreateBlockEntities and adds it to entities.
        /// LinkChildren and then AssignPosition both advance the shared handle counter, so this
        /// call order decides which handles each step gets.
        /// </summary>
        internal override void AddToBlockEntities(System.Collections.Generic.IList<EntityBase> entities, BlockKeyedCollection blocks, ref int handle) {
            EntityBase entity = CreateBlockEntities()[0];
            entity.LinkChildren(ref handle, LayerName);
            entity.AssignPosition(ref handle);
            entity.AddTo(entities);
        }

        internal override EntityBase[] CreateBlockEntities() {
            VertexListEntity vertices;
            EdgeCollection edges;
            MirroredGroup[][] faceGroups;
            BuildGeometryParts(out vertices, out edges, out faceGroups);
            // The colour flag is true only when ColorMethod is byEntity.
            return new EntityBase[]{new BrepEntity(vertices, edges, faceGroups, ColorMethod == colorMethodType.byEntity, LayerName, Color)};
        }

        private void BuildGeometryParts(out VertexListEntity vertices, out EdgeCollection edges, out MirroredGroup[][] faceGroups) {
            vertices = new VertexListEntity(Vertices, LayerName);
            edges = BuildEdgeCollection();
            faceGroups = BuildLoopLists();
        }

        /// <summary>
        /// Builds one index record and one curve entity per edge, in Edges order. Vertex indices
        /// are stored one-based, so a StartPointIndex of 0 becomes MaxX 1 and an EndPointIndex of 4
        /// becomes Flags 5. Each curve uses the first entity returned by its own
        /// CreateBlockEntities.
        /// </summary>
        private EdgeCollection BuildEdgeCollection() {
            GridIndex[] indices = new GridIndex[Edges.Length];
            EntityBase[] curves = new EntityBase[Edges.Length];
            for (int i = 0; i < Edges.Length; i++) {
                Edge edge = Edges[i];
                GridIndex index = default(GridIndex);
                index.MinX = 0;
                index.Flags = edge.EndPointIndex + 1;
                index.MaxX = edge.StartPointIndex + 1;
                indices[i] = index;
                curves[i] = ((Entity)(object)edge.Curve).CreateBlockEntities()[0];
            }
            return new EdgeCollection(indices, curves, LayerName);
        }

        /// <summary>
        /// Slot 0 holds the groups for Faces, and slot i + 1 holds those for Inners[i], so two
        /// inner arrays give three slots.
        /// </summary>
        private MirroredGroup[][] BuildLoopLists() {
            MirroredGroup[][] groups = new MirroredGroup[Inners.Length + 1][];
            groups[0] = BuildFaceEntities(Faces);
            for (int i = 0; i < Inners.Length; i++) {
                groups[i + 1] = BuildFaceEntities(Inners[i]);
            }
            return groups;
        }

        /// <summary>
        /// For each face, pairs its surface entity with one composite curve per loop. Each segment
        /// refers to its edge by CurveIndex + 1 and keeps the segment Sense. A face without a
        /// colour gets Color.Empty.
        /// </summary>
        private MirroredGroup[] BuildFaceEntities(Face[] faces) {
            Face face;
            int i, j, k;
            Loop loop;
            int count = faces.Length;
            MirroredGroup[] result = new MirroredGroup[count];
            for (i = 0; i < count; i++) {
                face = faces[i];
                CompositeCurveEntity[] loops;
                PolySegment[] segments;
                OrientedEdge segment;
                EntityBase surface = CreateSurfaceEntity(face);
                loops = new CompositeCurveEntity[face.Loops.Length];
                for (j = 0; j < face.Loops.Length; j++) {
                    loop = face.Loops[j];
                    segments = new PolySegment[loop.Segments.Length];
                    for (k = 0; k < loop.Segments.Length; k++) {
                        segment = loop.Segments[k];
                        segments[k] = new PolySegment(0, 0, segment.CurveIndex + 1, segment.Sense);
                    }
                    loops[j] = new CompositeCurveEntity(segments, loop.Sense, LayerName);
                }
                result[i] = new MirroredGroup(surface, loops, face.Sense, LayerName, face.Color.HasValue ? face.Color.Value : System.Drawing.Color.Empty);
            }
            return result;
        }

        /// <summary>
        /// Maps the face surface to a block entity by trying each known surface type in a fixed
        /// order, and the first successful cast wins. A surface of none of these types returns
        /// null.
        /// </summary>
        private EntityBase CreateSurfaceEntity(Face face) {
            EntityBase result;
            devDept.Geometry.AnalyticSurf surface = face.Surface;
            result = null;
            devDept.Geometry.NurbsSurf nurbs;
            devDept.Geometry.RevolvedSurf revolved;
            devDept.Geometry.ToroidalSurf toroidal;
            devDept.Geometry.ConicalSurf conical;
            devDept.Geometry.TabulatedSurf tabulated;
            devDept.Geometry.SphericalSurf spherical = surface as devDept.Geometry.SphericalSurf;
            if (spherical != null) {
                result = new SphereBlock(spherical.Plane, spherical.Radius, LayerName);
            } else {
                toroidal = surface as devDept.Geometry.ToroidalSurf;
                if (toroidal != null) {
                    result = new TorusBlock(toroidal.Plane, toroidal.MajorRadius, toroidal.MinorRadius, LayerName);
                } else {
                    conical = surface as devDept.Geometry.ConicalSurf;
                    if (conical != null) {
                        result = new PlaneAxesEntity(conical.Plane, conical.Radius, conical.HalfAngle, LayerName);
                    } else {
                        devDept.Geometry.CylindricalSurf cylindrical = surface as devDept.Geometry.CylindricalSurf;
                        if (cylindrical != null) {
                            result = new CylinderBlock(cylindrical.Plane, cylindrical.Radius, LayerName);
                        } else {
                            tabulated = surface as devDept.Geometry.TabulatedSurf;
                            if (tabulated != null) {
                                // The directrix is exported through its own block entity, and the
                                // point passed is the directrix start offset by the generatrix
                                // vector.
                                result = new CoordinateLabel(((Entity)(object)tabulated.Directrix).CreateBlockEntities()[0], tabulated.Directrix.StartPoint + tabulated.Generatrix, LayerName);
                            } else {
                                revolved = surface as devDept.Geometry.RevolvedSurf;
                                if (revolved != null) {
                                    // The axis line runs from the plane origin one unit along
                                    // AxisZ.
                                    result = new AngleDimension(new LineEntity(revolved.Plane.Origin, revolved.Plane.Origin + revolved.Plane.AxisZ, false, "Axis of revolution", System.Drawing.Color.Black, false), ((Entity)(object)revolved.Generatrix).CreateBlockEntities()[0], LayerName);
                                } else {
                                    devDept.Geometry.PlanarSurf planar = surface as devDept.Geometry.PlanarSurf;
                                    if (planar != null) {
                                        result = new PlaneBlock(planar.Plane, LayerName);
                                    } else {
                                        nurbs = surface as devDept.Geometry.NurbsSurf;
                                        if (nurbs != null) {
                                            result = new NurbsBlock(nurbs.DegreeU, nurbs.KnotVectorU, nurbs.DegreeV, nurbs.KnotVectorV, nurbs.ControlPoints, LayerName);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Flips each mesh's normals in place, and a null array is ignored.
        /// </summary>
        internal void FlipNormals(FastMesh[] list)
        {
            if (list == null)
            {
                return;
            }

            foreach (FastMesh f in list)
            {
                f.FlipNormal();
            }
        }

        /// <summary>
        /// Draws normals of every face tessellation, outer faces first and then each inner array,
        /// all at the same length. Each face must already have a Tessellation.
        /// </summary>
        protected internal override void DrawNormals(DrawParams data)
        {
            double normalLength = GetNormalLength();

            DrawFaceNormals(baseFaces, data, normalLength);

            foreach (Face[] loop in innerFaces)
            {
                DrawFaceNormals(loop, data, normalLength);
            }
        }

        private static void DrawFaceNormals(Face[] faces, DrawParams data, double normalLength)
        {
            foreach (Face face in faces)
            {
                face.Tessellation.DrawNormals(data, normalLength);
            }
        }

        /// <summary>
        /// Gets the tessellation meshes of the <see cref="Brep"/>, which are subdivided per face and per inner-loop.
        /// </summary>
        /// <returns></returns>
        public Mesh[] GetTessellation()
        {
            List<Mesh> meshes = new List<Mesh>();

            meshes.AddRange(TessellateFaces(baseFaces, Mesh.natureType.Smooth));

            foreach (Face[] loop in innerFaces)
            {
                meshes.AddRange(TessellateFaces(loop, Mesh.natureType.Smooth));
            }

            return meshes.ToArray();
        }

        private static Mesh[] TessellateFaces(Face[] faces, Mesh.natureType nature)
        {
            Mesh[] returnMesh = new Mesh[faces.Length];

            for (int j = 0; j < faces.Length; j++)
            {
                returnMesh[j] = faces[j].Tessellation.ConvertToMesh(0, 0, nature, false);
            }

            return returnMesh;
        }

        /// <summary>
        /// The edge test and the triangle test below are mutually exclusive: wireframe mode tests
        /// edges, and every other mode tests triangles.
        /// </summary>
        protected override bool EvaluateIntersectEdges(FrustumParams data) => data.DisplayMode == displayType.Wireframe;

        protected override bool EvaluateIntersectTriangles(FrustumParams data) => data.DisplayMode != displayType.Wireframe;

        /// <summary>
        /// Selects the whole Brep when any edge curve meets the frustum, stopping at the first hit.
        /// ForceSkipLeafAdd stays true while testing and is set back to false on every exit path,
        /// before AddSelectedItemLeaf is called.
        /// </summary>
        internal override bool IntersectEdgeOrIsoline(FrustumParams data)
        {
            if (!EvaluateIntersectEdges(data))
            {
                return false;
            }

            data.ForceSkipLeafAdd = true;

            for (int i = 0; i < this.Edges.Length; i++)
            {
                if (Surface.FrustumIntersect(data.Frustum, data.Transformation, (Entity)this.Edges[i].Curve))
                {
                    data.ForceSkipLeafAdd = false;
                    AddSelectedItemLeaf(data);
                    return true;
                }
            }

            data.ForceSkipLeafAdd = false;
            return false;
        }

        /// <summary>
        /// Tests each edge curve as a polyline of consecutive vertex pairs against the screen
        /// polygon, and the first hit selects the Brep. The two loops differ only in whether
        /// data.Transformation is applied to each vertex, which keeps the null check outside the
        /// inner loop.
        /// </summary>
        internal override bool IntersectEdgeOrIsolineScreenPolygon(ScreenPolygonParams data)
        {
            if (!EvaluateIntersectEdges(data))
            {
                return false;
            }

            data.ForceSkipLeafAdd = true;

            int i, k;

            if (data.Transformation == null)
            {
                for (k = 0; k < this.Edges.Length; k++)
                {
                    Entity e = (Entity)this.Edges[k].Curve;
                    // A curve with fewer than two vertices contributes no segments.
                    for (i = 0; i < e.Vertices.Length - 1; i++)
                    {
                        if (devDept.Geometry.Utility.OnScreenLineEntityClippingPlanes(e.Vertices[i], e.Vertices[i + 1], data))
                        {
                            data.ForceSkipLeafAdd = false;
                            AddSelectedItemLeaf(data);
                            return true;
                        }
                    }
                }
            }
            else
            {
                for (k = 0; k < this.Edges.Length; k++)
                {
                    Entity e = (Entity)this.Edges[k].Curve;
                    for (i = 0; i < e.Vertices.Length - 1; i++)
                    {
                        if (devDept.Geometry.Utility.OnScreenLineEntityClippingPlanes(data.Transformation * e.Vertices[i], data.Transformation * e.Vertices[i + 1], data))
                        {
                            data.ForceSkipLeafAdd = false;
                            AddSelectedItemLeaf(data);
                            return true;
                        }
                    }
                }
            }

            data.ForceSkipLeafAdd = false;
            return false;
        }

        /// <summary>
        /// Tests each outer-face tessellation against the frustum in non-wireframe modes, and the
        /// first hit selects the Brep. The ForceSkipLeafAdd flag is handled as in the edge tests.
        /// </summary>
        protected internal override bool InsideOrCrossingFrustum(FrustumParams data)
        {
            if (!EvaluateIntersectTriangles(data))
            {
                return false;
            }

            data.ForceSkipLeafAdd = true;

            // Only the baseFaces array is iterated here.
            Face[] faces = baseFaces;
            foreach (Face f in faces)
            {
                if (f.Tessellation.InsideOrCrossingFrustum(data))
                {
                    data.ForceSkipLeafAdd = false;
                    AddSelectedItemLeaf(data);
                    return true;
                }
            }

            data.ForceSkipLeafAdd = false;
            return false;
        }
    }
}
