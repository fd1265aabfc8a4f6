// Stand-in for the Xbim IFC toolkit (not served by any registry): the IFC4 schema interfaces the
// CAD library's IFC reader reads a model through, with the attributes it reads. Every instance is an
// IPersistEntity (its label and schema type); selects are plain interfaces.
using System.Collections.Generic;
using Xbim.Common;
using Xbim.Ifc4.GeometryResource;
using Xbim.Ifc4.MeasureResource;

namespace Xbim.Ifc4.Interfaces
{
    public interface IIfcRoot : IPersistEntity
    {
        IfcGloballyUniqueId GlobalId { get; }
        IfcLabel? Name { get; }
        IfcText? Description { get; }
    }

    public interface IIfcObjectDefinition : IIfcRoot
    {
        IEnumerable<IIfcRelAggregates> IsDecomposedBy { get; }
    }

    public interface IIfcObject : IIfcObjectDefinition
    {
        IfcLabel? ObjectType { get; }
        IEnumerable<IIfcRelDefinesByProperties> IsDefinedBy { get; }
        IEnumerable<IIfcRelDefinesByType> IsTypedBy { get; }
    }

    public interface IIfcProduct : IIfcObject
    {
        IIfcObjectPlacement ObjectPlacement { get; }
        IIfcProductRepresentation Representation { get; }
    }

    public interface IIfcElement : IIfcProduct
    {
        IfcIdentifier? Tag { get; }
        IEnumerable<IIfcRelVoidsElement> HasOpenings { get; }
        IEnumerable<IIfcRelFillsElement> FillsVoids { get; }
        IIfcMaterialSelect Material { get; }
    }

    /// <summary>
    /// IIfcOpeningElement derives straight from IIfcElement in this stub, whereas in IFC4 and Xbim
    /// it sits under IfcFeatureElement and IfcFeatureElementSubtraction, so there are no
    /// intermediate interfaces to type against here.
    /// </summary>
    public interface IIfcOpeningElement : IIfcElement
    {
        IfcOpeningElementTypeEnum? PredefinedType { get; }
    }

    public interface IIfcSpatialElement : IIfcProduct
    {
        IEnumerable<IIfcRelContainedInSpatialStructure> ContainsElements { get; }
        IEnumerable<IIfcRelServicesBuildings> ServicedBySystems { get; }
    }

    /// <summary>
    /// IFC4 and Xbim derive IfcProject from IfcContext, which this stub leaves out, so IIfcProject
    /// declares IsDefinedBy itself instead of inheriting it from that level.
    /// </summary>
    public interface IIfcProject : IIfcObjectDefinition
    {
        IEnumerable<IIfcRelDefinesByProperties> IsDefinedBy { get; }
    }

    public interface IIfcRelVoidsElement : IIfcRoot
    {
        IIfcElement RelatingBuildingElement { get; }
        IIfcOpeningElement RelatedOpeningElement { get; }
    }

    public interface IIfcRelDefinesByProperties : IIfcRoot
    {
        IIfcPropertySetDefinitionSelect RelatingPropertyDefinition { get; }
    }

    /// <summary>
    /// IFC4 places IfcPropertyDefinition between IfcRoot and IfcPropertySetDefinition, but this
    /// stub inherits straight from IIfcRoot.
    /// </summary>
    public interface IIfcPropertySetDefinition : IIfcRoot, IIfcPropertySetDefinitionSelect
    {
    }

    public interface IIfcPropertySet : IIfcPropertySetDefinition
    {
        IItemSet<IIfcProperty> HasProperties { get; }
    }

    public interface IIfcElementQuantity : IIfcPropertySetDefinition
    {
        IItemSet<IIfcPhysicalQuantity> Quantities { get; }
    }

    public interface IIfcProperty : IPersistEntity
    {
        IfcIdentifier Name { get; }
    }

    public interface IIfcPropertySingleValue : IIfcProperty
    {
        IIfcValue NominalValue { get; }
    }

    public interface IIfcPropertyEnumeratedValue : IIfcProperty
    {
        IItemSet<IIfcValue> EnumerationValues { get; }
    }

    public interface IIfcPropertyListValue : IIfcProperty
    {
        IItemSet<IIfcValue> ListValues { get; }
    }

    public interface IIfcComplexProperty : IIfcProperty
    {
        IItemSet<IIfcProperty> HasProperties { get; }
    }

    public interface IIfcPhysicalQuantity : IPersistEntity
    {
        IfcLabel Name { get; }
    }

    public interface IIfcQuantityArea : IIfcPhysicalQuantity
    {
        IfcAreaMeasure AreaValue { get; }
    }

    public interface IIfcQuantityCount : IIfcPhysicalQuantity
    {
        IfcCountMeasure CountValue { get; }
    }

    public interface IIfcQuantityLength : IIfcPhysicalQuantity
    {
        IfcLengthMeasure LengthValue { get; }
    }

    public interface IIfcQuantityVolume : IIfcPhysicalQuantity
    {
        IfcVolumeMeasure VolumeValue { get; }
    }

    public interface IIfcQuantityWeight : IIfcPhysicalQuantity
    {
        IfcMassMeasure WeightValue { get; }
    }

    public interface IIfcRepresentationItem : IPersistEntity
    {
        IEnumerable<IIfcPresentationLayerAssignment> LayerAssignment { get; }
        IEnumerable<IIfcStyledItem> StyledByItem { get; }
    }

    public interface IIfcGeometricRepresentationItem : IIfcRepresentationItem
    {
    }

    public interface IIfcCurve : IIfcGeometricRepresentationItem
    {
    }

    public interface IIfcBoundedCurve : IIfcCurve
    {
    }

    public interface IIfcBSplineCurve : IIfcBoundedCurve
    {
        IfcInteger Degree { get; }
        IItemSet<IIfcCartesianPoint> ControlPointsList { get; }
    }

    public interface IIfcBSplineCurveWithKnots : IIfcBSplineCurve
    {
        IItemSet<IfcInteger> KnotMultiplicities { get; }
        IItemSet<IfcParameterValue> Knots { get; }
    }

    public interface IIfcRationalBSplineCurveWithKnots : IIfcBSplineCurveWithKnots
    {
        IItemSet<IfcReal> WeightsData { get; }
    }

    public interface IIfcCompositeCurve : IIfcBoundedCurve
    {
        IItemSet<IIfcCompositeCurveSegment> Segments { get; }
    }

    public interface IIfcPolyline : IIfcBoundedCurve
    {
        IItemSet<IIfcCartesianPoint> Points { get; }
    }

    public interface IIfcTrimmedCurve : IIfcBoundedCurve
    {
        IIfcCurve BasisCurve { get; }
        IItemSet<IIfcTrimmingSelect> Trim1 { get; }
        IItemSet<IIfcTrimmingSelect> Trim2 { get; }
        /// <summary>
        /// SenseAgreement is nullable in this stub, whereas IFC4 makes it a required IfcBoolean,
        /// which Xbim exposes as a non-nullable value.
        /// </summary>
        IfcBoolean? SenseAgreement { get; }
        IfcTrimmingPreference MasterRepresentation { get; }
    }

    public interface IIfcIndexedPolyCurve : IIfcBoundedCurve
    {
        IIfcCartesianPointList Points { get; }
        IItemSet<IIfcSegmentIndexSelect> Segments { get; }
    }

    public interface IIfcConic : IIfcCurve
    {
        IIfcAxis2Placement Position { get; }
    }

    public interface IIfcCircle : IIfcConic
    {
        IfcPositiveLengthMeasure Radius { get; }
    }

    public interface IIfcEllipse : IIfcConic
    {
        IfcPositiveLengthMeasure SemiAxis1 { get; }
        IfcPositiveLengthMeasure SemiAxis2 { get; }
    }

    public interface IIfcLine : IIfcCurve
    {
        IIfcCartesianPoint Pnt { get; }
        IIfcVector Dir { get; }
    }

    public interface IIfcPoint : IIfcGeometricRepresentationItem
    {
    }

    /// <summary>
    /// This stub gives only X, Y and Z, whereas IFC4's IfcCartesianPoint holds a Coordinates list
    /// of one to three length measures, which Xbim also exposes.
    /// </summary>
    public interface IIfcCartesianPoint : IIfcPoint, IIfcTrimmingSelect
    {
        double X { get; }
        double Y { get; }
        double Z { get; }
    }

    public interface IIfcCartesianPointList : IIfcGeometricRepresentationItem
    {
    }

    public interface IIfcCartesianPointList2D : IIfcCartesianPointList
    {
        IItemSet<IItemSet<IfcLengthMeasure>> CoordList { get; }
    }

    public interface IIfcCartesianPointList3D : IIfcCartesianPointList
    {
        IItemSet<IItemSet<IfcLengthMeasure>> CoordList { get; }
    }

    /// <summary>
    /// This stub gives only Dim and X, Y, Z, whereas IFC4's IfcDirection holds a DirectionRatios
    /// list, which Xbim also exposes.
    /// </summary>
    public interface IIfcDirection : IIfcGeometricRepresentationItem
    {
        IfcDimensionCount Dim { get; }
        double X { get; }
        double Y { get; }
        double Z { get; }
    }

    public interface IIfcVector : IIfcGeometricRepresentationItem
    {
        IIfcDirection Orientation { get; }
        IfcLengthMeasure Magnitude { get; }
    }

    public interface IIfcPlacement : IIfcGeometricRepresentationItem
    {
        IIfcCartesianPoint Location { get; }
    }

    public interface IIfcAxis1Placement : IIfcPlacement
    {
        IIfcDirection Axis { get; }
        IIfcDirection Z { get; }
    }

    public interface IIfcAxis2Placement
    {
    }

    public interface IIfcAxis2Placement2D : IIfcPlacement, IIfcAxis2Placement
    {
        IIfcDirection RefDirection { get; }
        List<IIfcDirection> P { get; }
    }

    public interface IIfcAxis2Placement3D : IIfcPlacement, IIfcAxis2Placement
    {
        IIfcDirection Axis { get; }
        IIfcDirection RefDirection { get; }
        List<IIfcDirection> P { get; }
    }

    public interface IIfcCartesianTransformationOperator : IIfcGeometricRepresentationItem
    {
        IIfcDirection Axis1 { get; }
        IIfcDirection Axis2 { get; }
        IIfcCartesianPoint LocalOrigin { get; }
        IfcReal? Scale { get; }
        double Scl { get; }
    }

    public interface IIfcCartesianTransformationOperator2D : IIfcCartesianTransformationOperator
    {
    }

    public interface IIfcCartesianTransformationOperator2DnonUniform : IIfcCartesianTransformationOperator2D
    {
        double Scl2 { get; }
    }

    public interface IIfcCartesianTransformationOperator3D : IIfcCartesianTransformationOperator
    {
        IIfcDirection Axis3 { get; }
    }

    public interface IIfcCartesianTransformationOperator3DnonUniform : IIfcCartesianTransformationOperator3D
    {
        double Scl2 { get; }
        double Scl3 { get; }
    }

    public interface IIfcSurface : IIfcGeometricRepresentationItem
    {
    }

    public interface IIfcElementarySurface : IIfcSurface
    {
        IIfcAxis2Placement3D Position { get; }
    }

    public interface IIfcPlane : IIfcElementarySurface
    {
    }

    public interface IIfcCylindricalSurface : IIfcElementarySurface
    {
        IfcPositiveLengthMeasure Radius { get; }
    }

    public interface IIfcSphericalSurface : IIfcElementarySurface
    {
        IfcPositiveLengthMeasure Radius { get; }
    }

    public interface IIfcToroidalSurface : IIfcElementarySurface
    {
        IfcPositiveLengthMeasure MajorRadius { get; }
        IfcPositiveLengthMeasure MinorRadius { get; }
    }

    public interface IIfcBoundedSurface : IIfcSurface
    {
    }

    public interface IIfcBSplineSurface : IIfcBoundedSurface
    {
        IfcInteger UDegree { get; }
        IfcInteger VDegree { get; }
        List<List<IIfcCartesianPoint>> ControlPointsList { get; }
    }

    public interface IIfcBSplineSurfaceWithKnots : IIfcBSplineSurface
    {
        IItemSet<IfcInteger> UMultiplicities { get; }
        IItemSet<IfcInteger> VMultiplicities { get; }
        IItemSet<IfcParameterValue> UKnots { get; }
        IItemSet<IfcParameterValue> VKnots { get; }
    }

    public interface IIfcRectangularTrimmedSurface : IIfcBoundedSurface
    {
        IIfcSurface BasisSurface { get; }
        IfcParameterValue U1 { get; }
        IfcParameterValue V1 { get; }
        IfcParameterValue U2 { get; }
        IfcParameterValue V2 { get; }
    }

    public interface IIfcCurveBoundedPlane : IIfcBoundedSurface
    {
        IIfcPlane BasisSurface { get; }
        IIfcCurve OuterBoundary { get; }
    }

    /// <summary>
    /// In IFC4, IfcCurveBoundedSurface has BasisSurface, Boundaries and ImplicitOuter, but this
    /// stub interface declares none of them.
    /// </summary>
    public interface IIfcCurveBoundedSurface : IIfcBoundedSurface
    {
    }

    public interface IIfcSweptSurface : IIfcSurface
    {
        IIfcProfileDef SweptCurve { get; }
        IIfcAxis2Placement3D Position { get; }
    }

    public interface IIfcSurfaceOfLinearExtrusion : IIfcSweptSurface
    {
        IIfcDirection ExtrudedDirection { get; }
        IfcLengthMeasure Depth { get; }
    }

    public interface IIfcSurfaceOfRevolution : IIfcSweptSurface
    {
        IIfcAxis1Placement AxisPosition { get; }
    }

    public interface IIfcBooleanOperand
    {
    }

    public interface IIfcSolidModel : IIfcGeometricRepresentationItem, IIfcBooleanOperand
    {
    }

    public interface IIfcSweptAreaSolid : IIfcSolidModel
    {
        IIfcProfileDef SweptArea { get; }
        IIfcAxis2Placement3D Position { get; }
    }

    public interface IIfcExtrudedAreaSolid : IIfcSweptAreaSolid
    {
        IIfcDirection ExtrudedDirection { get; }
        IfcPositiveLengthMeasure Depth { get; }
    }

    public interface IIfcRevolvedAreaSolid : IIfcSweptAreaSolid
    {
        IIfcAxis1Placement Axis { get; }
        IfcPlaneAngleMeasure Angle { get; }
    }

    public interface IIfcSurfaceCurveSweptAreaSolid : IIfcSweptAreaSolid
    {
        IIfcCurve Directrix { get; }
    }

    public interface IIfcFixedReferenceSweptAreaSolid : IIfcSweptAreaSolid
    {
        IIfcCurve Directrix { get; }
    }

    public interface IIfcSweptDiskSolid : IIfcSolidModel
    {
        IIfcCurve Directrix { get; }
        IfcPositiveLengthMeasure Radius { get; }
        IfcPositiveLengthMeasure? InnerRadius { get; }
        IfcParameterValue? StartParam { get; }
        IfcParameterValue? EndParam { get; }
    }

    public interface IIfcManifoldSolidBrep : IIfcSolidModel
    {
        IIfcClosedShell Outer { get; }
    }

    public interface IIfcFacetedBrep : IIfcManifoldSolidBrep
    {
    }

    public interface IIfcAdvancedBrep : IIfcManifoldSolidBrep
    {
    }

    public interface IIfcBooleanResult : IIfcGeometricRepresentationItem, IIfcBooleanOperand
    {
        IfcBooleanOperator Operator { get; }
        IIfcBooleanOperand FirstOperand { get; }
        IIfcBooleanOperand SecondOperand { get; }
    }

    public interface IIfcHalfSpaceSolid : IIfcGeometricRepresentationItem, IIfcBooleanOperand
    {
        IIfcSurface BaseSurface { get; }
        IfcBoolean AgreementFlag { get; }
    }

    /// <summary>
    /// In IFC4, IfcBoxedHalfSpace adds an Enclosure bounding box, which this stub does not declare.
    /// </summary>
    public interface IIfcBoxedHalfSpace : IIfcHalfSpaceSolid
    {
    }

    public interface IIfcPolygonalBoundedHalfSpace : IIfcHalfSpaceSolid
    {
        IIfcAxis2Placement3D Position { get; }
        IIfcBoundedCurve PolygonalBoundary { get; }
    }

    public interface IIfcFaceBasedSurfaceModel : IIfcGeometricRepresentationItem
    {
        IItemSet<IIfcConnectedFaceSet> FbsmFaces { get; }
    }

    public interface IIfcShellBasedSurfaceModel : IIfcGeometricRepresentationItem
    {
        IItemSet<IIfcShell> SbsmBoundary { get; }
    }

    public interface IIfcTessellatedItem : IIfcGeometricRepresentationItem
    {
    }

    public interface IIfcTessellatedFaceSet : IIfcTessellatedItem
    {
        IIfcCartesianPointList3D Coordinates { get; }
    }

    public interface IIfcTriangulatedFaceSet : IIfcTessellatedFaceSet
    {
        IItemSet<IItemSet<IfcPositiveInteger>> CoordIndex { get; }
        IfcInteger NumberOfTriangles { get; }
    }

    public interface IIfcPolygonalFaceSet : IIfcTessellatedFaceSet
    {
        IItemSet<IIfcIndexedPolygonalFace> Faces { get; }
    }

    public interface IIfcIndexedPolygonalFace : IIfcTessellatedItem
    {
        IItemSet<IfcPositiveInteger> CoordIndex { get; }
    }

    public interface IIfcIndexedPolygonalFaceWithVoids : IIfcIndexedPolygonalFace
    {
        IItemSet<IItemSet<IfcPositiveInteger>> InnerCoordIndices { get; }
    }

    public interface IIfcTopologicalRepresentationItem : IIfcRepresentationItem
    {
    }

    public interface IIfcShell
    {
    }

    /// <summary>
    /// In IFC4, IfcShell selects only IfcClosedShell and IfcOpenShell, whereas this stub makes
    /// every connected face set an IIfcShell.
    /// </summary>
    public interface IIfcConnectedFaceSet : IIfcTopologicalRepresentationItem, IIfcShell
    {
        IItemSet<IIfcFace> CfsFaces { get; }
    }

    public interface IIfcLoop : IIfcTopologicalRepresentationItem
    {
    }

    public interface IIfcPolyLoop : IIfcLoop
    {
        IItemSet<IIfcCartesianPoint> Polygon { get; }
    }

    public interface IIfcEdgeLoop : IIfcLoop
    {
        IItemSet<IIfcOrientedEdge> EdgeList { get; }
    }

    public interface IIfcEdge : IIfcTopologicalRepresentationItem
    {
        IIfcVertex EdgeStart { get; }
        IIfcVertex EdgeEnd { get; }
    }

    public interface IIfcOrientedEdge : IIfcEdge
    {
        IIfcEdge EdgeElement { get; }
        IfcBoolean Orientation { get; }
    }

    public interface IIfcEdgeCurve : IIfcEdge
    {
        IIfcCurve EdgeGeometry { get; }
        IfcBoolean SameSense { get; }
    }

    public interface IIfcVertex : IIfcTopologicalRepresentationItem
    {
    }

    public interface IIfcVertexPoint : IIfcVertex
    {
        IIfcPoint VertexGeometry { get; }
    }

    public interface IIfcFace : IIfcTopologicalRepresentationItem
    {
        IItemSet<IIfcFaceBound> Bounds { get; }
    }

    public interface IIfcFaceBound : IIfcTopologicalRepresentationItem
    {
        IIfcLoop Bound { get; }
        IfcBoolean Orientation { get; }
    }

    public interface IIfcFaceOuterBound : IIfcFaceBound
    {
    }

    public interface IIfcFaceSurface : IIfcFace
    {
        IIfcSurface FaceSurface { get; }
        IfcBoolean SameSense { get; }
    }

    public interface IIfcMappedItem : IIfcRepresentationItem
    {
        IIfcRepresentationMap MappingSource { get; }
        IIfcCartesianTransformationOperator MappingTarget { get; }
    }

    public interface IIfcRepresentationMap : IPersistEntity
    {
        IIfcAxis2Placement MappingOrigin { get; }
        IIfcRepresentation MappedRepresentation { get; }
    }

    public interface IIfcProductRepresentation : IPersistEntity
    {
        IItemSet<IIfcRepresentation> Representations { get; }
    }

    public interface IIfcRepresentation : IPersistEntity
    {
        IfcLabel? RepresentationIdentifier { get; }
        IfcLabel? RepresentationType { get; }
        IItemSet<IIfcRepresentationItem> Items { get; }
        IEnumerable<IIfcPresentationLayerAssignment> LayerAssignments { get; }
    }

    public interface IIfcObjectPlacement : IPersistEntity
    {
    }

    public interface IIfcLocalPlacement : IIfcObjectPlacement
    {
        IIfcObjectPlacement PlacementRelTo { get; }
        IIfcAxis2Placement RelativePlacement { get; }
    }

    public interface IIfcGridPlacement : IIfcObjectPlacement
    {
    }

    public interface IIfcProfileDef : IPersistEntity
    {
        IfcLabel? ProfileName { get; }
    }

    public interface IIfcArbitraryClosedProfileDef : IIfcProfileDef
    {
        IIfcCurve OuterCurve { get; }
    }

    public interface IIfcArbitraryProfileDefWithVoids : IIfcArbitraryClosedProfileDef
    {
        IItemSet<IIfcCurve> InnerCurves { get; }
    }

    public interface IIfcArbitraryOpenProfileDef : IIfcProfileDef
    {
        IIfcBoundedCurve Curve { get; }
    }

    public interface IIfcCompositeProfileDef : IIfcProfileDef
    {
        IItemSet<IIfcProfileDef> Profiles { get; }
    }

    public interface IIfcPresentationLayerAssignment : IPersistEntity
    {
        IfcLabel Name { get; }
        IfcText? Description { get; }
        IfcIdentifier? Identifier { get; }
        IItemSet<IIfcRepresentationItem> AssignedItems { get; }
    }

    public interface IIfcPresentationLayerWithStyle : IIfcPresentationLayerAssignment
    {
        IItemSet<IIfcPresentationStyle> LayerStyles { get; }
    }

    public interface IIfcPresentationStyle : IPersistEntity, IIfcStyleAssignmentSelect, IIfcPresentationStyleSelect
    {
    }

    public interface IIfcSurfaceStyle : IIfcPresentationStyle
    {
        IItemSet<IIfcSurfaceStyleElementSelect> Styles { get; }
    }

    public interface IIfcCurveStyle : IIfcPresentationStyle
    {
        IIfcColour CurveColour { get; }
    }

    public interface IIfcPresentationStyleAssignment : IPersistEntity, IIfcStyleAssignmentSelect
    {
        IItemSet<IIfcPresentationStyleSelect> Styles { get; }
    }

    public interface IIfcSurfaceStyleElementSelect
    {
    }

    /// <summary>
    /// In IFC4 and Xbim, IfcSurfaceStyleShading is an entity (a presentation item), whereas this
    /// stub only makes it the select and not an IPersistEntity, so it has no label or schema type
    /// through this interface.
    /// </summary>
    public interface IIfcSurfaceStyleShading : IIfcSurfaceStyleElementSelect
    {
        IIfcColourRgb SurfaceColour { get; }
        IfcNormalisedRatioMeasure? Transparency { get; }
    }

    public interface IIfcSurfaceStyleRendering : IIfcSurfaceStyleShading
    {
    }

    public interface IIfcColourRgb : IPersistEntity, IIfcColour
    {
        IfcNormalisedRatioMeasure Red { get; }
        IfcNormalisedRatioMeasure Green { get; }
        IfcNormalisedRatioMeasure Blue { get; }
    }

    public interface IIfcMaterial : IPersistEntity, IIfcMaterialSelect
    {
        IfcLabel Name { get; }
        IEnumerable<IIfcMaterialDefinitionRepresentation> HasRepresentation { get; }
    }

    public interface IIfcMaterialList : IPersistEntity, IIfcMaterialSelect
    {
        IItemSet<IIfcMaterial> Materials { get; }
    }

    public interface IIfcMaterialLayerSetUsage : IPersistEntity, IIfcMaterialSelect
    {
        IIfcMaterialLayerSet ForLayerSet { get; }
    }

    public interface IIfcValue
    {
        object Value { get; }
    }

    public interface IIfcTrimmingSelect
    {
    }

    /// <summary>
    /// In IFC4, IfcCompositeCurveSegment is a geometric representation item with a Transition
    /// attribute, whereas this stub derives it from IPersistEntity alone and leaves Transition out.
    /// </summary>
    public interface IIfcCompositeCurveSegment : IPersistEntity
    {
        IfcBoolean SameSense { get; }
        IIfcCurve ParentCurve { get; }
    }

    public interface IIfcRelAggregates : IIfcRoot
    {
        IIfcObjectDefinition RelatingObject { get; }
        IItemSet<IIfcObjectDefinition> RelatedObjects { get; }
    }

    public interface IIfcRelContainedInSpatialStructure : IIfcRoot
    {
        IItemSet<IIfcProduct> RelatedElements { get; }
        IIfcSpatialElement RelatingStructure { get; }
    }

    public interface IIfcRelFillsElement : IIfcRoot
    {
        IIfcOpeningElement RelatingOpeningElement { get; }
        IIfcElement RelatedBuildingElement { get; }
    }

    public interface IIfcRelServicesBuildings : IIfcRoot
    {
        IIfcSystem RelatingSystem { get; }
    }

    /// <summary>
    /// In IFC4, IfcSystem is a subtype of IfcGroup, whereas this stub derives it from IIfcObject
    /// directly.
    /// </summary>
    public interface IIfcSystem : IIfcObject
    {
    }

    public interface IIfcRelDefinesByType : IIfcRoot
    {
        IIfcTypeObject RelatingType { get; }
    }

    public interface IIfcTypeObject : IIfcObjectDefinition
    {
        IItemSet<IIfcPropertySetDefinition> HasPropertySets { get; }
    }

    public interface IIfcMaterialLayerSet : IPersistEntity, IIfcMaterialSelect
    {
        IItemSet<IIfcMaterialLayer> MaterialLayers { get; }
    }

    public interface IIfcMaterialLayer : IPersistEntity
    {
        IIfcMaterial Material { get; }
        IfcPositiveLengthMeasure LayerThickness { get; }
    }

    public interface IIfcStyledItem : IIfcRepresentationItem
    {
        IItemSet<IIfcStyleAssignmentSelect> Styles { get; }
    }

    public interface IIfcPropertySetDefinitionSelect
    {
        IEnumerable<IIfcPropertySetDefinition> PropertySetDefinitions { get; }
    }

    public interface IIfcMaterialSelect
    {
    }

    public interface IIfcColour
    {
    }

    public interface IIfcStyleAssignmentSelect
    {
    }

    public interface IIfcPresentationStyleSelect
    {
    }

    public interface IIfcMaterialDefinitionRepresentation : IPersistEntity
    {
        IItemSet<IIfcRepresentation> Representations { get; }
        IIfcMaterial RepresentedMaterial { get; }
    }

    public interface IIfcClosedShell : IIfcConnectedFaceSet
    {
    }

    public interface IIfcRationalBSplineSurfaceWithKnots : IIfcBSplineSurfaceWithKnots
    {
        List<List<double>> WeightsData { get; }
    }

    public enum IfcOpeningElementTypeEnum
    {
        OPENING,
        RECESS,
        USERDEFINED,
        NOTDEFINED
    }

    public enum IfcTrimmingPreference
    {
        CARTESIAN,
        PARAMETER,
        UNSPECIFIED
    }

    public enum IfcBooleanOperator
    {
        UNION,
        INTERSECTION,
        DIFFERENCE
    }

}
