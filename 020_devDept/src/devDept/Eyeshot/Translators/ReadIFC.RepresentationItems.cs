/*
 * Converts one IFC representation item into an Eyeshot entity by testing its interface type in
 * turn: boolean results, vertices, edges, curves, swept, disk-swept and sectioned solids, face-
 * and shell-based models, faceted and advanced B-reps, mapped items and tessellated face sets. A
 * successful result is cached by entity label together with the boolean context, so later requests
 * for the same label get clones instead of being rebuilt. When `aert` is set, disk sweeps become
 * meshes and are also matched against earlier sweeps with the same radius and directrix. Every
 * non-null result then gets the item's colour and its first layer assignment. `GetOrAddVertex`
 * numbers shared B-rep vertices by entity label.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using Xbim.Common;
using Xbim.Ifc4.Interfaces;
using Xbim.Ifc4.MeasureResource;
using Xbim.Ifc4x3.GeometricModelResource;
using Color = System.Drawing.Color;

#nullable disable
namespace devDept.Eyeshot.Translators
{
  /// <summary>Reading IFC files</summary>
  public partial class ReadIFC : ReadFileAsync
  {
    /// <summary>
    /// Returns null when the item cannot be converted, and logs the entity number. The `ref`
    /// context carries state such as the swept region and the extrusion vector, and a cache hit
    /// restores that state as well as the geometry.
    /// </summary>
    private Entity ConvertRepresentationItem(IIfcRepresentationItem item, ref ReadIFC.BooleanContext context)
    {
      Entity entity1 = (Entity) null;
      // A cache hit hands out clones of both the entity and the context, so changes the caller
      // makes to colour, layer or transform never reach the cached copy.
      if (entityCache.TryGetValue(item.EntityLabel, out (Entity, ReadIFC.BooleanContext) cached))
      {
        entity1 = (Entity) cached.Item1.Clone();
        context = (ReadIFC.BooleanContext) cached.Item2.Clone2();
      }
      else
      {
        // Any exception from a branch below, including a failed cast, is logged with its message
        // only and leaves the entity null, so conversion goes on with the next item.
        try
        {
          IIfcBooleanResult booleanResult = item as IIfcBooleanResult;
          if (booleanResult != null)
          {
            Solid firstOperand;
            // The Boolean tree is evaluated into an array of solids, which are joined into one
            // entity. A null array leaves the entity null and it is reported further down.
            Solid[] solids = this.EvaluateBooleanResult(booleanResult, ref context, true, out firstOperand);
            if (solids != null)
              entity1 = (Entity) this.JoinSolids(solids);
          }
          else if (item is IIfcVertexPoint ifcVertexPoint)
          {
            IIfcCartesianPoint vertexGeometry = ifcVertexPoint.VertexGeometry as IIfcCartesianPoint;
            if (vertexGeometry != null)
              entity1 = (Entity) new devDept.Eyeshot.Entities.Point(this.ToPoint3D(vertexGeometry), 4f);
          }
          else if (item is IIfcEdge ifcEdge)
          {
            // The edge's start and end are cast straight to vertex points with Cartesian geometry;
            // any other vertex kind throws, and the catch below handles it.
            entity1 = (Entity) this.CreateEdgeCurve(ifcEdge, this.ToPoint3D((IIfcCartesianPoint) ((IIfcVertexPoint) ifcEdge.EdgeStart).VertexGeometry), this.ToPoint3D((IIfcCartesianPoint) ((IIfcVertexPoint) ifcEdge.EdgeEnd).VertexGeometry));
          }
          else if (item is IIfcCurve ifcCurve)
          {
            entity1 = (Entity) this.ConvertCurve(ifcCurve, false, null, null);
          }
          else if (item is IIfcSweptAreaSolid sweptAreaSolid)
          {
            // Identity is used when the solid has no Position, so the profile, the direction and
            // the axis are used as read.
            Transformation transformation = new Identity();
            if (sweptAreaSolid.Position != null)
              transformation = (Transformation) new Align3D(Plane.XY, this.ReadPlacementPlane(sweptAreaSolid.Position));
            // `profilePoint` is returned alongside the region and later serves as the radius
            // reference when the number of revolve segments is counted.
            Region solid = this.GetRegion(sweptAreaSolid.SweptArea, out Point3D profilePoint, context.isClosed);
            if (solid != null)
            {
              ((Entity) solid).TransformBy(transformation);
              // The transformed region is stored in the context before the solid is built, so it
              // is there for the caller even if the switch below produces nothing.
              context.region = solid;
              double deviation = this.GetDeviation((Entity) solid, context.isClosed);
              switch (sweptAreaSolid)
              {
                case IIfcExtrudedAreaSolid ifcExtrudedAreaSolid:
                  Vector3D direction = DirectionConverter.ToVector3D(ifcExtrudedAreaSolid.ExtrudedDirection);
                  direction.TransformBy(transformation);
                  if ((double) ifcExtrudedAreaSolid.Depth > 0.0)
                  {
                    // Closed contexts with a positive `OpeningsDeviation` get a `RegenParams`
                    // whose second argument is 0.0; all other cases use the two-argument
                    // constructor.
                    RegenParams regenParams = context.isClosed && this.OpeningsDeviation > 0.0 ? new RegenParams(deviation, 0.0, (Document) null) : new RegenParams(deviation, (Document) null);
                    Vector3D extrusion = direction * (double) ifcExtrudedAreaSolid.Depth;
                    // The full extrusion vector (unit direction times depth) is saved in the
                    // context for later Boolean handling.
                    context.direction = extrusion;
                    entity1 = (Entity) solid.ExtrudeAsSolid(extrusion, regenParams);
                    break;
                  }
                  entity1 = (Entity) solid.ConvertToSolid(deviation);
                  break;
                case IIfcRevolvedAreaSolid ifcRevolvedAreaSolid:
                  IIfcAxis1Placement axis = ifcRevolvedAreaSolid.Axis;
                  Point3D Location = this.ToPoint3D(axis.Location);
                  Location.TransformBy(transformation);
                  Vector3D axis1 = DirectionConverter.ToVector3D(axis.Axis);
                  axis1.TransformBy(transformation);
                  // The angle passed on is in radians. A value in degrees is converted, and any
                  // other angle unit is used as read, so 90 degrees becomes about 1.5708.
                  double AngleInDegree = this.angleUnit != ReadIFC.AngleUnitKind.Degrees ? (double) ifcRevolvedAreaSolid.Angle : Utility.DegToRad((double) ifcRevolvedAreaSolid.Angle);
                  // The segment count depends on the distance from the profile point to the
                  // revolution axis origin, the sweep angle and the deviation, with a limit of
                  // π/4.
                  int segments = Utility.NumberOfSegments(profilePoint.DistanceTo(Location), AngleInDegree, deviation, Math.PI / 4);
                  entity1 = (Entity) solid.RevolveAsSolid(0.0, AngleInDegree, axis1, Location, segments, deviation);
                  break;
                case IIfcSurfaceCurveSweptAreaSolid ifcSurfaceCurveSweptAreaSolid:
                  ICurve icurve = this.ConvertCurve(ifcSurfaceCurveSweptAreaSolid.Directrix, false, null, null);
                  ((Entity) icurve).TransformBy(transformation);
                  entity1 = (Entity) solid.SweepAsSolid(icurve, deviation, true, sweepMethodType.RotationMinimizingFrames);
                  break;
                case IIfcFixedReferenceSweptAreaSolid _:
                  this.log.AppendLine(((IPersistEntity) sweptAreaSolid).ExpressType.ExpressName + " IS NOT IMPLEMENTED YET");
                  break;
              }
              // The cast assumes a branch above produced a solid.
              if (this.aert)
                ((Solid) entity1).SmoothingAngle = 0.8;
            }
          }
          else if (item is IIfcSweptDiskSolid ifcSweptDiskSolid)
          {
            ICurve directrix = this.ConvertCurve(ifcSweptDiskSolid.Directrix, false, null, null);
            IfcParameterValue? endParam = ifcSweptDiskSolid.EndParam;
            // EndParam and StartParam are read as fractions of the domain length. EndParam trims
            // first. StartParam is then applied to the domain of the curve already trimmed. For
            // example, if that trimmed domain is 0..8, a StartParam of 0.25 keeps 2..8. A failed
            // `SubCurve` keeps the previous curve.
            if (endParam.HasValue)
              if (directrix.SubCurve(directrix.Domain.Low, directrix.Domain.Low + directrix.Domain.Length * (double) endParam.Value, out ICurve endTrimmed)) directrix = endTrimmed;
            endParam = ifcSweptDiskSolid.StartParam;
            if (endParam.HasValue)
              if (directrix.SubCurve(directrix.Domain.Low + directrix.Domain.Length * (double) endParam.Value, directrix.Domain.High, out ICurve startTrimmed)) directrix = startTrimmed;
            // The profile plane is built after trimming, from the directrix's start point and
            // start tangent, so the disk sits at the start of the trimmed path.
            Plane plane = new Plane(directrix.StartPoint, directrix.StartTangent);
            Region profile;
            if (!ifcSweptDiskSolid.InnerRadius.HasValue)
            {
              profile = Region.CreateCircle(plane, 0, 0, (double) ifcSweptDiskSolid.Radius);
            }
            else
            {
              // With an inner radius, the profile is a region bounded by two concentric circles,
              // which gives a hollow tube.
              Circle outerCircle =
                new Circle(plane, (double) ifcSweptDiskSolid.Radius);
              Circle innerCircle =
                new Circle(plane, (double) ifcSweptDiskSolid.InnerRadius.Value);

              profile =
                new Region(new ICurve[]{ outerCircle, innerCircle });
            }
            double deviation = this.GetDeviation((Entity) profile, context.isClosed);
            if (aert)
            {
              // Tolerance for matching earlier sweeps is one hundredth of the deviation, lowered
              // to the directrix's own computed deviation if that is smaller. For example, a
              // deviation of 0.5 gives 0.005, and a curve deviation of 0.002 lowers it to 0.002.
              double tolerance = deviation / 100;
              double curveDeviation = ComputeDeviation(directrix);
              if (curveDeviation < tolerance)
                tolerance = curveDeviation;

              if (!ifcSweptDiskSolid.InnerRadius.HasValue)
              {
                // Only solid disks, those without an inner radius, are looked up. The newest
                // entries are checked first. A match reuses the cached entity and context of the
                // earlier item's label instead of sweeping again.
                for (int i = sweepCache.Count - 1; i >= 0; i--)
                {
                  (double Radius, ICurve Directrix, int EntityLabel) sweep = this.sweepCache[i];
                  if (Math.Abs(sweep.Radius - (double) ifcSweptDiskSolid.Radius) < tolerance &&
                      AreCurvesEquivalent(directrix, sweep.Directrix, tolerance))
                  {
                    (Entity, ReadIFC.BooleanContext) tuple = this.entityCache[sweep.EntityLabel];
                    entity1 = (Entity) tuple.Item1.Clone();
                    context = (ReadIFC.BooleanContext) tuple.Item2.Clone2();
                    break;
                  }
                }
              }

              if (entity1 == null)
              {
                entity1 = (Entity) profile.SweepAsMesh(directrix, deviation, sweepMethodType.RotationMinimizingFrames, Mesh.natureType.MulticolorSmooth);
                if (!ifcSweptDiskSolid.InnerRadius.HasValue)
                {
                  sweepCache.Add(((double) ifcSweptDiskSolid.Radius, directrix, ifcSweptDiskSolid.EntityLabel));
                }
              }
            }
            else
            {
              entity1 = (Entity) profile.SweepAsSolid(directrix, deviation, sweepMethodType.RotationMinimizingFrames);
            }
          }
          else if (item is IfcSectionedSolidHorizontal sectionedSolid)
          {
            ICurve Dir = this.ConvertCurve(sectionedSolid.Directrix, false, null, null);
            int count = sectionedSolid.CrossSections.Count;
            ICurve[] iCurveArray = new ICurve[count];
            for (int index = 0; index < count; ++index)
              iCurveArray[index] = this.GetRegion(sectionedSolid.CrossSections[index], out Point3D _, context.isClosed).ContourList[0];
            for (int CrossSectionPositions = 0; CrossSectionPositions < count; ++CrossSectionPositions)
            {
              Plane plane = this.ReadPlacementPlane(sectionedSolid.CrossSectionPositions[CrossSectionPositions]);
              // Each profile, drawn in XY, is aligned onto a plane built from the placement origin
              // and the placement's Y and Z axes, not onto the placement plane itself.
              Plane destination = new Plane(plane.Origin, plane.AxisY, plane.AxisZ);
              ((Entity) iCurveArray[CrossSectionPositions]).TransformBy(Transformation.CreateAlignment(Plane.XY, destination));
            }
            // The tessellation tolerance comes from the first cross section only.
            entity1 = (Entity) Brep.Sweep(iCurveArray, Dir, true, 0.0).ConvertToMesh(this.GetDeviation((Entity) iCurveArray[0], context.isClosed), 0.0, Mesh.natureType.MulticolorSmooth, true);
          }
          else if (item is IIfcFaceBasedSurfaceModel faceBasedModel)
          {
            IItemSet<IIfcConnectedFaceSet> fbsmFaces = faceBasedModel.FbsmFaces;
            List<Mesh> meshes = new List<Mesh>();
            foreach (IIfcConnectedFaceSet faceSet in (IEnumerable<IIfcConnectedFaceSet>) fbsmFaces)
              meshes.AddRange((IEnumerable<Mesh>) this.ConvertFaceSetToMeshes(faceSet));
            if (meshes.Count > 0)
            {
              // The meshes of all face sets are joined into one mesh. It is then welded with a
              // tolerance taken from its own vertices, so coincident vertices from separate faces
              // merge.
              entity1 = (Entity) BuildSmoothMesh(meshes.ToArray(), 0, Mesh.natureType.Smooth);
              ((Mesh) entity1).Weld(this.ComputeToleranceFromVertices(entity1), false);
            }
            else
            {
              entity1 = (Entity) null;
              this.log.AppendLine("CREATED EMPTY MESH FOR FACEBASEDSURFACEMODEL " + ((IPersistEntity) faceBasedModel).EntityLabel.ToString());
            }
          }
          else if (item is IIfcFacetedBrep ifcFacetedBrep)
          {
            // Only the outer shell of the faceted B-rep is converted.
            Mesh brepMesh = BuildSmoothMesh(this.ConvertFaceSetToMeshes(ifcFacetedBrep.Outer).ToArray(), 0, Mesh.natureType.Smooth);
            entity1 = (Entity) brepMesh;
            if (brepMesh != null)
              brepMesh.Weld(this.ComputeToleranceFromVertices(entity1), false);
          }
          else if (item is IIfcAdvancedBrep ifcAdvancedBrep)
          {
            // The `LicenseScope` is disposed as soon as the advanced B-rep has been converted.
            using (new LicenseScope())
            {
              entity1 = (Entity) this.ConvertAdvancedBrep(ifcAdvancedBrep);
            }
          }
          else if (item is IIfcMappedItem mappedItem)
          {
            // The block name depends only on the mapping source's label. Every mapped item that
            // shares a source reuses one block definition, and its representation is read only
            // once.
            string str = "ENTLBL" + ((IPersistEntity) mappedItem.MappingSource).EntityLabel.ToString();
            if (!Blocks.Contains(str))
            {
              IIfcRepresentationMap mappingSource = mappedItem.MappingSource;
              Entity[] mappedEntities = this.ReadRepresentationItems(mappingSource.MappedRepresentation, ref context);
              Block block = new Block(str);
              if (mappedEntities.Length != 0)
              {
                Plane plane = this.ReadPlacementPlane((IIfcPlacement) mappingSource.MappingOrigin);
                Transformation tr = Transformation.CreateAlignment(Plane.XY, plane);
                foreach (Entity entity2 in mappedEntities)
                {
                  // Entities inside the block are moved to the default layer and aligned from XY
                  // to the mapping origin. Each mapped item then places that block with its own
                  // transform.
                  entity2.LayerName = Layer.DefaultLayerName;
                  entity2.TransformBy(tr);
                }
                block.Entities.AddRange(mappedEntities);
                this.Blocks.Add(block);
              }
              else
              {
                this.log.AppendLine("IIfcMappedItem MAPPINGSOURCE ENTLBL" + ((IPersistEntity) mappedItem.MappingSource).EntityLabel.ToString());
                // This early return skips caching, colouring and the general failure log below. A
                // later item with the same source tries to read the block again.
                return (Entity) null;
              }
            }
            // A block reference is created whether the block was just built or already existed.
            // References are never cached, so each mapped item gets a fresh one.
            entity1 = (Entity) new BlockReference(this.GetMappedItemTransform(mappedItem), str);
          }
          else if (item is IIfcShellBasedSurfaceModel shellBasedModel)
          {
            IItemSet<IIfcShell> sbsmBoundary = shellBasedModel.SbsmBoundary;
            List<Mesh> meshes = new List<Mesh>();
            foreach (IIfcShell shell in (IEnumerable<IIfcShell>) sbsmBoundary)
            {
              // Each shell is cast to a connected face set, so open and closed shells are
              // converted the same way.
              IIfcConnectedFaceSet cfs = (IIfcConnectedFaceSet) shell;
              meshes.AddRange((IEnumerable<Mesh>) this.ConvertFaceSetToMeshes(cfs));
            }
            if (meshes.Count > 0)
            {
              entity1 = (Entity) BuildSmoothMesh(meshes.ToArray(), 0, Mesh.natureType.Smooth);
              ((Mesh) entity1).Weld(this.ComputeToleranceFromVertices(entity1), false);
            }
            else
            {
              entity1 = (Entity) null;
              this.log.AppendLine("CREATED EMPTY MESH FOR SHELLBASEDSURFACEMODEL " + ((IPersistEntity) shellBasedModel).EntityLabel.ToString());
            }
          }
          else if (item is IIfcTessellatedFaceSet tessellatedFaceSet)
          {
            // An empty coordinate list is logged and leaves the entity null.
            if (tessellatedFaceSet.Coordinates.CoordList.Count == 0)
            {
              this.log.AppendLine(((IPersistEntity) item).ExpressType.ExpressName + " HAS A VOID LIST OF VERTICES");
            }
            else
            {
              IItemSet<IItemSet<IfcLengthMeasure>> coordList = tessellatedFaceSet.Coordinates.CoordList;
              Point3D[] points = new Point3D[coordList.Count];
              for (int index = 0; index < coordList.Count; ++index)
              {
                IItemSet<IfcLengthMeasure> coordinates = coordList[index];
                // Only the first three values of each coordinate set are read.
                points[index] = new Point3D((double) coordinates[0], (double) coordinates[1], (double) coordinates[2]);
              }
              if (item is IIfcTriangulatedFaceSet triangulatedFaceSet)
              {
                if (triangulatedFaceSet.NumberOfTriangles == (IfcInteger) 0L)
                {
                  this.log.AppendLine(((IPersistEntity) item).ExpressType.ExpressName + " HAS NO TRIANGLES");
                }
                else
                {
                  IndexTriangle[] triangles = new IndexTriangle[triangulatedFaceSet.CoordIndex.Count];
                  for (int index = 0; index < triangulatedFaceSet.CoordIndex.Count; ++index)
                  {
                    IItemSet<IfcPositiveInteger> indices = triangulatedFaceSet.CoordIndex[index];
                    // IFC coordinate indices start at 1 and mesh indices start at 0, so (1, 2, 3)
                    // becomes (0, 1, 2).
                    triangles[index] = new SmoothTriangle((int) (long) indices[0] - 1, (int) (long) indices[1] - 1, (int) (long) indices[2] - 1);
                  }
                  entity1 = (Entity) new Mesh((IList<Point3D>) ((IEnumerable<Point3D>) points).ToList<Point3D>(), (IList<IndexTriangle>) ((IEnumerable<IndexTriangle>) triangles).ToList<IndexTriangle>());
                }
              }
              else
              {
                // Any tessellated face set that is not triangulated is treated as a polygonal face
                // set.
                IItemSet<IIfcIndexedPolygonalFace> ifcIndexedPolygonalFaces = (item as IIfcPolygonalFaceSet).Faces;
                List<Mesh> faceMeshes = new List<Mesh>(ifcIndexedPolygonalFaces.Count);
                foreach (IIfcIndexedPolygonalFace face in (IEnumerable<IIfcIndexedPolygonalFace>) ifcIndexedPolygonalFaces)
                {
                  // The loop array has one extra slot, which is filled with a copy of the first
                  // point to close the polygon. For example, four indices give five points.
                  Point3D[] outerLoop = new Point3D[face.CoordIndex.Count + 1];
                  // Faces without voids pass an empty set of holes to `CreatePlanar`.
                  Point3D[][] innerLoops = new Point3D[0][];
                  for (int index = 0; index < face.CoordIndex.Count; ++index)
                    outerLoop[index] = (Point3D) points[(long) face.CoordIndex[index] - 1L].Clone();
                  outerLoop[face.CoordIndex.Count] = (Point3D) outerLoop[0].Clone();
                  if (face is IIfcIndexedPolygonalFaceWithVoids polygonalFaceWithVoids)
                  {
                    IItemSet<IItemSet<IfcPositiveInteger>> innerCoordIndices = polygonalFaceWithVoids.InnerCoordIndices;
                    innerLoops = new Point3D[innerCoordIndices.Count][];
                    for (int index1 = 0; index1 < innerCoordIndices.Count; ++index1)
                    {
                      IItemSet<IfcPositiveInteger> innerCoordIndex = innerCoordIndices[index1];
                      innerLoops[index1] = new Point3D[innerCoordIndex.Count + 1];
                      for (int index2 = 0; index2 < innerCoordIndex.Count; ++index2)
                        innerLoops[index1][index2] = (Point3D) points[(long) innerCoordIndex[index2] - 1L].Clone();
                      innerLoops[index1][innerCoordIndex.Count] = (Point3D) innerLoops[index1][0].Clone();
                    }
                  }
                  faceMeshes.Add(Mesh.CreatePlanar((IList<Point3D>) ((IEnumerable<Point3D>) outerLoop).ToList<Point3D>(), (IList<IList<Point3D>>) innerLoops, Mesh.natureType.MulticolorSmooth));
                }
                Mesh entity3 = BuildSmoothMesh(faceMeshes.ToArray(), 0, Mesh.natureType.Smooth);
                // These face meshes are welded with the default `Weld` overload, unlike the other
                // mesh branches, which use a tolerance computed from the vertices.
                entity3.Weld();
                entity1 = (Entity) entity3;
              }
            }
          }
        }
        catch (Exception ex)
        {
          this.log.AppendLine(ex.Message);
        }
        // Only non-null, non-reference results are cached, and only for the first item with that
        // label. The stored value is a clone of the entity and the context.
        if (entity1 != null && !(entity1 is BlockReference) && !this.entityCache.ContainsKey(((IPersistEntity) item).EntityLabel))
          this.entityCache.Add(((IPersistEntity) item).EntityLabel, ((Entity) entity1.Clone(), (ReadIFC.BooleanContext) context.Clone2()));
      }
      if (entity1 != null)
      {
        // An explicit item colour sets the entity's colour. Otherwise an entity left by layer is
        // switched to by parent, so it takes the colour of whatever contains it.
        if (this.TryGetItemColor(item, out Color itemColor))
        {
          entity1.ColorMethod = colorMethodType.byEntity;
          entity1.Color = itemColor;
        }
        else if (entity1.ColorMethod == colorMethodType.byLayer)
          entity1.ColorMethod = colorMethodType.byParent;
        IIfcPresentationLayerAssignment[] array = item.LayerAssignment.ToArray<IIfcPresentationLayerAssignment>();
        // Only the first layer assignment is applied. Further assignments are ignored.
        if (array.Length != 0)
          this.ApplyLayerAssignment(entity1, array[0]);
      }
      else
        this.log.AppendLine("A_0 IN " + item.ExpressType.ExpressName + " IS NOT READ CORRECTLY. VALUE WAS SET TO NULL, ENTITY NUMBER #" + item.EntityLabel.ToString());
      return entity1;
    }

    private static Mesh BuildSmoothMesh(Mesh[] meshes, int startIndex, Mesh.natureType nature)
    {
      // The meshes are joined into one mesh of the requested nature.
      return Mesh.JoinMeshes(meshes, nature, false);
    }

    /// <summary>
    /// Looks up a B-rep vertex by entity label, so edges and faces that share a vertex get the same
    /// index and point.
    /// </summary>
    private (int, Point3D) GetOrAddVertex(
      IIfcVertex vertex,
      IDictionary<int, (int, Point3D)> vertices)
    {
      // A new vertex takes the current dictionary count as its index, which numbers vertices 0, 1,
      // 2 and so on in first-seen order as long as entries are added only here. For example, with
      // three entries stored the next vertex gets index 3.
      if (!vertices.TryGetValue(vertex.EntityLabel, out (int, Point3D) tuple))
      {
        // The vertex is cast straight to a vertex point. Geometry that is not a Cartesian point
        // throws `NotImplementedException`, and nothing is stored for it.
        IIfcCartesianPoint vertexGeometry = ((IIfcVertexPoint) vertex).VertexGeometry as IIfcCartesianPoint;
        if (vertexGeometry != null)
        {
          IDictionary<int, (int, Point3D)> dictionary = vertices;
          int entityLabel = vertex.EntityLabel;
          (int, Point3D) entry = (vertices.Count, (Point3D) new Brep.Vertex(this.ToPoint3D(vertexGeometry).ToArray()));
          dictionary[entityLabel] = entry;
          tuple = entry;
        }
        else
          throw new NotImplementedException("VERTEX IS NOT CARTESIAN");
      }
      return tuple;
    }
  }
}
