/*
 * Turns IFC opening elements and spatial structure elements into Eyeshot entities, and supplies
 * the placement helpers that both paths rely on. TryReadOpeningElement picks one of four
 * strategies based on the first item of each accepted representation. For every item it converts,
 * it produces a Mesh for display and a matching ConversionState describing the void or projection.
 * GetPlacementTransform and ReadPlacementPlane turn IFC placements, including placements measured
 * along a curve, into Eyeshot transformations and planes. ReadSpatialContainer builds an
 * IfcContainer tree by recursion and fills the shared Containers, Systems, spatialElementEntities
 * and log members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xbim.Common.Step21;
using Xbim.Ifc4.Interfaces;
using Xbim.Ifc4x3.GeometryResource;
using Xbim.Ifc4x3.MeasureResource;

namespace devDept.Eyeshot.Translators
{
  #region ReadIFC

  public partial class ReadIFC : ReadFileAsync
  {
    #region Private/Internal Methods

    /// <summary>
    /// Returns true only when at least one item was converted; meshes and properties grow together,
    /// so entry k of each describes the same item. Both lists are created up front, so they are
    /// empty rather than null when nothing is read.
    /// </summary>
    private bool TryReadOpeningElement(IIfcOpeningElement openingElement, bool localCoordinates, out List<ConversionState> properties, out List<Mesh> meshes)
    {
      properties = new List<ConversionState>();
      meshes = new List<Mesh>();

      // Scratch state shared by all items of the element. Each extruded item overwrites its region
      // and direction, so the values from the last converted item are what ApplyEntityProperties
      // sees at the end.
      var topMesh = new BooleanContext() { isClosed = true };

      // Is the opening void or a projection (see: https://standards.buildingsmart.org/IFC/RELEASE/IFC4_3/HTML/figures/ifcopeningelement-predefined.png)
      bool isVoid;
      // IFC2X3 has no usable predefined type here, so the element counts as a void only when its
      // ObjectType text is exactly "OPENING"; later schemas use the enum.
      if (schemaVersion == XbimSchemaVersion.Ifc2X3)
        isVoid = openingElement.ObjectType.HasValue && openingElement.ObjectType.Value.Equals("OPENING");
      else isVoid = openingElement.PredefinedType == IfcOpeningElementTypeEnum.OPENING;

      Transformation localPlacement = new Identity();
      Transformation invLocalPlacement = new Identity();
      Transformation placement = new Identity();
      Transformation targetPlacement = new Identity();
      if (openingElement.ObjectPlacement != null)
      {
        // placement is the full chain to world coordinates, while localPlacement is only this
        // element's own relative placement. targetPlacement chooses which of the two frame the
        // ConversionState geometry ends up in.
        placement = GetPlacementTransform(openingElement.ObjectPlacement, out localPlacement, out invLocalPlacement);
        targetPlacement = localCoordinates ? placement : localPlacement;
      }

      if (openingElement.Representation != null)
      {
        foreach (var representation in openingElement.Representation.Representations)
        {
          string repIdentifier = representation.RepresentationIdentifier ?? string.Empty;

          // Read only "Body" (3D) and "Axis" (1D) representation
          if (repIdentifier.Equals(representationIdentifiers[0]) || repIdentifier.Equals(representationIdentifiers[2]))
          {
            // An empty item list is skipped because the branch choice below needs a first item.
            if (representation.Items.Count == 0) continue;

            // Only the first item's type selects the branch, and every other item is then cast to
            // that type. The representation is therefore assumed to hold items of one kind.
            var firstItem = representation.Items.First();
           
            // Check what type of geometry is inside (see IfcOpeningElement example 3)
            if (firstItem is IIfcExtrudedAreaSolid)
            {
              foreach (var item in representation.Items)
              {
                ConversionState p = new ConversionState(isVoid, true);

                var extrudedArea = (IIfcExtrudedAreaSolid)item;

                // t maps the profile from the item's own Position into the element frame; with no
                // Position the profile is used as it stands.
                Transformation t;
                if (extrudedArea.Position == null)
                  t = new Identity();
                else t = new Align3D(Plane.XY, ReadPlacementPlane(extrudedArea.Position));

                var region = GetRegion(extrudedArea.SweptArea, out Point3D center, topMesh.isClosed);

                if (region != null)
                {
                  region.TransformBy(t);
                  // The clone keeps the region in the element frame, before the local or world
                  // placement is applied, for later use through topMesh.
                  topMesh.region = (Region)region.Clone(); // Create a copy of the region without transformation other than 't'

                  // Transformation to local / global
                  region.TransformBy(targetPlacement);

                  p.region = region;

                  var extrusionVector = DirectionConverter.ToVector3D(extrudedArea.ExtrudedDirection);
                  extrusionVector.TransformBy(t);

                  // topMesh keeps the full extrusion length, in the element frame, as direction
                  // times Depth.
                  topMesh.direction = extrusionVector * extrudedArea.Depth;

                  // Transformation to local / global
                  extrusionVector.TransformBy(targetPlacement);
                  p.direction = extrusionVector;
                  // For extrusions the state carries the depth in startValue and the tessellation
                  // deviation from GetDeviation in endValue. These two values feed the
                  // ExtrudeAsMesh call below.
                  p.startValue = extrudedArea.Depth;

                  p.endValue = GetDeviation(region, true);

                  var m = region.ExtrudeAsMesh(extrusionVector * p.startValue, p.endValue, Mesh.natureType.RichSmooth);

                  // When the region was only moved by localPlacement, invLocalPlacement, which
                  // holds the parent placement chain, completes the move to world coordinates.
                  // Either way the mesh ends up in world space.
                  if (!localCoordinates)
                    m.TransformBy(invLocalPlacement);

                  SetTranslationProperties(m, item, topMesh);
                  // The item's own layer assignment is used only when SetTranslationProperties
                  // left the mesh on the default layer.
                  if (m.LayerName == Layer.DefaultLayerName)
                  {
                    var las = extrudedArea.LayerAssignment.ToArray();

                    if (las.Length > 0)
                      ApplyLayerAssignment(m, las[0]);
                  }

                  meshes.Add(m);
                  properties.Add(p);

                }
              }
            }
            else if (firstItem is IIfcFacetedBrep)
            {
              foreach (var item in representation.Items)
              {
                ConversionState p = new ConversionState(isVoid, false);

                var faceted = (IIfcFacetedBrep)item;

                // The outer shell's faces are merged into one smooth mesh and welded with a
                // tolerance derived from its vertices, so that the solid built next is made from
                // shared vertices.
                var mesh = BuildSmoothMesh(ConvertFaceSetToMeshes(faceted.Outer).ToArray(), 0, Mesh.natureType.Smooth);
                mesh.Weld(ComputeToleranceFromVertices(mesh), false);

                p.solid = mesh.ConvertToSolid();
                // The solid goes to the target frame, while the display mesh always receives the
                // full world placement.
                p.solid.TransformBy(targetPlacement);
                mesh.TransformBy(placement);

                SetTranslationProperties(mesh, item, topMesh);
                if (mesh.LayerName == Layer.DefaultLayerName)
                {
                  var las = faceted.LayerAssignment.ToArray();

                  if (las.Length > 0)
                    ApplyLayerAssignment(mesh, las[0]);
                }

                meshes.Add(mesh);
                properties.Add(p);
              }
            }
            else if (firstItem is IIfcMappedItem)
            {
              foreach (var item in representation.Items)
              {
                ConversionState p = new ConversionState(isVoid, false);

                var mappedItem = (IIfcMappedItem)item;

                var mappedRepresentation = mappedItem.MappingSource;

                // Only the first entity produced from the mapped representation is used; any
                // further ones are dropped.
                var items = ReadRepresentationItems(mappedRepresentation.MappedRepresentation, ref topMesh);

                if (items.Length > 0)
                {
                  var i = items[0];

                  var pMapped = ReadPlacementPlane((IIfcPlacement)mappedRepresentation.MappingOrigin);
                  // The mapped geometry is first aligned from the world XY plane to the mapping
                  // origin, and then the mapped item's own target transform is applied.
                  var alignMapped = Transformation.CreateAlignment(Plane.XY, pMapped);
                  i.TransformBy(alignMapped);

                  var targetMapped = GetMappedItemTransform(mappedItem);

                  i.TransformBy(targetMapped);

                  Solid s = null;
                  Mesh m = null;
                  // Whichever of the solid and mesh forms the entity already has, the other one is
                  // derived from it. Entities of any other type fall through with m still null.
                  if (i is Solid)
                  {
                    s = i as Solid;

                    m = s.ConvertToMesh(0, 0, Mesh.natureType.Smooth, true);
                  }
                  else if (i is Mesh)
                  {
                    m = i as Mesh;
                    s = m.ConvertToSolid();
                  }

                  if (m == null)
                  {
                    log.AppendLine($"Primitive entity {mappedItem.ExpressType.ExpressName}[#{mappedItem.EntityLabel}] in entity #{openingElement.EntityLabel}");
                    continue;
                  }

                  p.solid = s;
                  p.solid.TransformBy(targetPlacement);

                  m.TransformBy(placement);

                  SetTranslationProperties(m, mappedItem, topMesh);

                  meshes.Add(m);
                  properties.Add(p);
                }
                else
                  log.AppendLine($"Primitive entity {mappedItem.ExpressType.ExpressName}[#{mappedItem.EntityLabel}] in entity #{openingElement.EntityLabel}");
              }
            }
            else
            {
              // All the others
              foreach (var item in representation.Items)
              {
                ConversionState p = new ConversionState(isVoid, false);
                
                // Any other item kind is converted generically, and only mesh results are kept;
                // anything else is logged.
                if (ConvertRepresentationItem(item, ref topMesh) is Mesh mesh)
                {
                  p.solid = mesh.ConvertToSolid();
                  p.solid.TransformBy(targetPlacement);

                  mesh.TransformBy(placement);

                  SetTranslationProperties(mesh, item, topMesh);

                  meshes.Add(mesh);
                  properties.Add(p);
                }
                else
                  log.AppendLine($"Primitive entity {item.ExpressType.ExpressName}[#{item.EntityLabel}] in entity #{openingElement.EntityLabel}");
              }
            }
          }
        }
      }

      // Entity properties are applied once per mesh after all items have been read, so every mesh
      // sees the same final topMesh.
      foreach (var mesh in meshes)
        ApplyEntityProperties(mesh, openingElement, localPlacement, placement, topMesh);

      return properties.Count > 0;
    }

    /// <summary>
    /// Recursive. It returns parent chain times this placement's own alignment. The out
    /// localTransformation is only this level's alignment, and invLocalTransformation receives the
    /// parent chain's accumulated transform, or identity at the root. For example, a placement at
    /// (1,0,0) relative to a parent at (0,5,0) returns a translation to (1,5,0).
    /// </summary>
    private Transformation GetPlacementTransform(
      IIfcObjectPlacement objectPlacement,
      out Transformation localTransformation,
      out Transformation invLocalTransformation
    )
    {
      localTransformation    = new Identity();
      invLocalTransformation = new Identity();

      if (objectPlacement is IIfcLocalPlacement localPlacement)
      {
        // Any failure while reading a local placement is logged and resets all three results to
        // identity, so the caller goes on with untransformed geometry.
        try
        {
          var plane = ReadPlacementPlane((IIfcPlacement)localPlacement.RelativePlacement);
          localTransformation = Transformation.CreateAlignment(Plane.XY, plane);

          if (localPlacement.PlacementRelTo != null)
          {
            // The parent's own local and inverse outputs are not needed; only its accumulated
            // transform is used.
            invLocalTransformation = GetPlacementTransform(localPlacement.PlacementRelTo, out Transformation tmp, out Transformation tmp2);
            return invLocalTransformation * localTransformation;
          }
          else
            return localTransformation;
        }
        catch (Exception ex)
        {
          localTransformation    = new Identity();
          invLocalTransformation = new Identity();
          log.AppendLine($"Entity: {localPlacement.ExpressType.ExpressName}[#{localPlacement.EntityLabel}] : {ex.Message}");
          log.AppendLine();
          return Transformation.CreateIdentity();
        }
      }
      else if (objectPlacement is IIfcGridPlacement)
      {
        throw new Exception("IfcGridPlacement NOT IMPLEMENTED.");
      }
      else if (objectPlacement is Xbim.Ifc4x3.GeometricConstraintResource.IfcLinearPlacement linear)
      {
        // Linear placements follow the same composition as local placements but are not wrapped in
        // the try block, so their errors reach the caller.
        var plane = ReadPlacementPlane(linear.RelativePlacement);
        localTransformation = Transformation.CreateAlignment(Plane.XY, plane);

        if (linear.PlacementRelTo == null)
          return localTransformation;
        else
        {
          invLocalTransformation = GetPlacementTransform(linear.PlacementRelTo, out var tmp, out var tmp2);
          return invLocalTransformation * localTransformation;
        }
      }
      else
        return Transformation.CreateIdentity();
    }

    /// <summary>
    /// Builds a plane from the supported placement kinds. A placement matching none of them falls
    /// through to the final constructor with null vectors.
    /// </summary>
    private Plane ReadPlacementPlane(IIfcPlacement placement)
    {
      Point3D origin = Point3D.Origin;
      Vector3D xVector = null;
      Vector3D zVector = null;

      if (placement is IfcAxis2PlacementLinear linPlacement && linPlacement.Location is IfcPointByDistanceExpression pbde) // see: https://standards.buildingsmart.org/IFC/RELEASE/IFC4/INFRA-ALIGN/HTML/annex/annex-e/infra_axisplacements_alignment_design_centreline_3d.ifc-p23-off0004.htm
      {
        // The basis curve is converted in order to evaluate the point and tangent at the given
        // distance along it.
        var curve = ConvertCurve(pbde.BasisCurve, false, null, null);

        // Offset
        var offsetLateral      = (double)(pbde.OffsetLateral ?? 0);
        var offsetVertical     = (double)(pbde.OffsetVertical ?? 0);
        var offsetLongitudinal = (double)(pbde.OffsetLongitudinal ?? 0);

        var tangent = new Vector3D(0, 0, 0);
        if (pbde.DistanceAlong is IfcLengthMeasure l)
        {
          // A length measure is first turned into a curve parameter. A parameter value is used
          // directly, and only in that case is the tangent normalised.
          curve.GetParamFromLength(l, out var t);
          origin = curve.PointAt(t);
          tangent = curve.TangentAt(t);
        }
        else if (pbde.DistanceAlong is IfcParameterValue p)
        {
          origin = curve.PointAt(p);
          tangent = curve.TangentAt(p);
          tangent.Normalize();
        }

        // A zero tangent, such as when DistanceAlong is neither kind, falls back to the X axis so
        // the cross products below stay defined.
        if (tangent.IsZero)
          tangent = Vector3D.AxisX;

        Vector3D tmpXVector = linPlacement.Axis != null ? DirectionConverter.ToVector3D(linPlacement.Axis) : null;
        if (tmpXVector == null)
          tmpXVector = Vector3D.AxisZ;

        Vector3D axis = tmpXVector;

        Vector3D preTransform = linPlacement.RefDirection != null ? DirectionConverter.ToVector3D(linPlacement.RefDirection) : null;
        if (preTransform == null)
          preTransform = tangent;

        Vector3D b = preTransform;

        // If Axis and the reference direction are parallel, their cross product is zero, so the
        // axis is replaced by Z.
        if (Vector3D.Cross(axis, b).IsZero)
          axis = Vector3D.AxisZ;

        Vector3D c = Vector3D.Cross(axis, b);

        c.Normalize();
        // Offsets are measured in a frame that follows the curve. For tangent = (1,0,0), vec = Z×X
        // = (0,1,0) carries the lateral offset and offsetPt = X×Y = (0,0,1) carries the vertical
        // offset.
        var vec = Vector3D.Cross(new Vector3D(0, 0, 1), tangent);
        vec.Normalize();
        Vector3D offsetPt = Vector3D.Cross(tangent, vec);
        offsetPt.Normalize();

        return new Plane(origin + offsetLateral * vec + offsetVertical * offsetPt + offsetLongitudinal * tangent, b, c);
      }
      else if (placement is IIfcAxis1Placement axis1Placement)
      {
        origin = ToPoint3D(axis1Placement.Location);
        Vector3D zDir = DirectionConverter.ToVector3D(axis1Placement.Z);

        return new Plane(origin, zDir);
      }
      else if (placement is IIfcAxis2Placement2D axis2Placement2D)
      {
        origin = ToPoint3D(axis2Placement2D.Location);
        // The 2D placement passes its first two P directions straight to the plane.
        xVector = DirectionConverter.ToVector3D(axis2Placement2D.P[0]);
        zVector = DirectionConverter.ToVector3D(axis2Placement2D.P[1]);
      }
      else if (placement is IIfcAxis2Placement3D axis2Placement3D)
      {
        origin = ToPoint3D(axis2Placement3D.Location);
        xVector = DirectionConverter.ToVector3D(axis2Placement3D.P[0]);
        // A zero first direction falls back to the X axis.
        if (xVector.IsZero)
          xVector = Vector3D.AxisX;

        Vector3D yVector = DirectionConverter.ToVector3D(axis2Placement3D.P[2]);
        // The two cross products make xVector and zVector perpendicular to each other and to the
        // P[2] direction, even when the file's directions are not exactly orthogonal.
        zVector = Vector3D.Cross(yVector, xVector);
        xVector = Vector3D.Cross(zVector, yVector);
      }

      return new Plane(origin, xVector, zVector);
    }

    private CylindricalSurf ReadCylindricalSurface(IIfcCylindricalSurface cylindricSurface)
    {
      var plane = ReadPlacementPlane(cylindricSurface.Position);
      // The cylinder's axis and reference direction come from the placement plane's Z and X axes,
      // and the radius from the IFC surface.
      return new CylindricalSurf(plane.Origin, plane.AxisZ, plane.AxisX, (double)cylindricSurface.Radius, 0);
    }

    /// <summary>
    /// Recursive. Children found through decomposition or containment are read first, then linked
    /// by GUID and added to Containers. The container for the element passed in is only returned,
    /// not added here. Errors are logged and a partly filled container is still returned.
    /// </summary>
    private IfcContainer ReadSpatialContainer(IIfcSpatialElement spatialElement)
    {
      IfcContainer container = new IfcContainer();

      try
      {
        Transformation localPlacement    = new Identity();
        Transformation placement         = new Identity();

        if (spatialElement.ObjectPlacement != null)
          placement = GetPlacementTransform(spatialElement.ObjectPlacement, out localPlacement, out Transformation tmp);

        ApplyObjectIdentification(container, spatialElement, localPlacement, placement);

        if (spatialElement.Representation != null)
        {
          try
          {
            var context = new BooleanContext();
            // The BooleanContext gathers side curves while the representation is read, so those
            // curves must receive the same placement as the entity.
            var entity = ReadRepresentation(spatialElement.Representation, ref context);

            if (entity != null)
            {
              entity.TransformBy(placement);

              foreach (ICurve curve in context.curves)
                ((Entity)curve).TransformBy(placement);

              ApplyEntityProperties(entity, spatialElement, localPlacement, placement, context);

              // The entity is linked to its container both ways, through Parent on the entity and
              // ContainedElements on the container.
              entity.IfcProperties.Parent = container.GUID;

              spatialElementEntities.Add(entity);
              container.ContainedElements.Add(entity.IfcProperties.GUID);
            }
            else
            {
              log.AppendLine($"Entity: {spatialElement.ExpressType.ExpressName}[#{spatialElement.EntityLabel}");
              log.AppendLine();
            }
          }
          catch (Exception ex)
          {
            log.AppendLine($"Entity: {spatialElement.ExpressType.ExpressName}[#{spatialElement.EntityLabel}] : {ex.Message}");
            log.AppendLine();
          }
        }

        foreach (var d in spatialElement.ServicedBySystems)
        {
          // The indexer overwrites earlier entries for the same system GlobalId, so a system
          // serving several elements is stored once, with a null name when it has none.
          Systems[d.RelatingSystem.GlobalId] = d.RelatingSystem.Name.HasValue ? (string)d.RelatingSystem.Name.Value : null;
          container.Systems.Add(d.RelatingSystem.GlobalId);
        }

        foreach (var decomposition in spatialElement.IsDecomposedBy)
        {
          foreach (var obj in decomposition.RelatedObjects)
          {
            if (obj is IIfcSpatialElement spatialElementDecomposition)
            {
              var c = ReadSpatialContainer(spatialElementDecomposition);
              c.Parent = container.GUID;
              // Dictionary.Add throws on a GUID that is already present. The outer catch then logs
              // it, and the remaining children of this element are not read.
              Containers.Add(c.GUID, c);
              container.Childs.Add(c.GUID);
            }
          }
        }

        foreach (var containedElement in spatialElement.ContainsElements)
        {
          foreach (var element in containedElement.RelatedElements)
          {
            // Contained elements that are not spatial are ignored here; only spatial ones become
            // child containers.
            if (element is IIfcSpatialElement spatialElementDecomposition)
            {
              var c = ReadSpatialContainer(spatialElementDecomposition);
              c.Parent = container.GUID;
              Containers.Add(c.GUID, c);
              container.Childs.Add(c.GUID);
            }
          }
        }
      }
      catch (Exception ex)
      {
        log.AppendLine($"Primitive entity {spatialElement.ExpressType.ExpressName}[#{spatialElement.EntityLabel}] : {ex.Message}");
        log.AppendLine();
      }

      return container;
    }

    #endregion
  }

  #endregion
}
