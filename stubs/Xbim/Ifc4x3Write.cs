// Stand-in for the Xbim IFC toolkit (not served by any registry): the IFC4.3 classes the CAD
// library's IFC writer creates in a model, with the attributes it sets (plain properties; lists are
// created empty; inverse relations are looked up in the model).
using System;
using System.Collections.Generic;
using System.Linq;
using Xbim.Common;
using Xbim.Ifc4x3.GeometricConstraintResource;
using Xbim.Ifc4x3.GeometricModelResource;
using Xbim.Ifc4x3.GeometryResource;
using Xbim.Ifc4x3.Kernel;
using Xbim.Ifc4x3.MeasureResource;
using Xbim.Ifc4x3.PresentationAppearanceResource;
using Xbim.Ifc4x3.PresentationOrganizationResource;
using Xbim.Ifc4x3.ProductExtension;
using Xbim.Ifc4x3.ProfileResource;
using Xbim.Ifc4x3.PropertyResource;
using Xbim.Ifc4x3.RepresentationResource;
using Xbim.Ifc4x3.TopologyResource;
using Xbim.Ifc4x3.UtilityResource;

namespace Xbim.Ifc4x3.Kernel
{
    public abstract partial class IfcRoot : PersistEntity
    {
        public IfcGloballyUniqueId GlobalId { get; set; }
        public IfcLabel? Name { get; set; }
        public IfcText? Description { get; set; }
    }

    public abstract partial class IfcObjectDefinition : IfcRoot
    {
    }

    public abstract partial class IfcObject : IfcObjectDefinition
    {
        public IfcLabel? ObjectType { get; set; }
    }

    public abstract partial class IfcProduct : IfcObject
    {
        public IfcObjectPlacement ObjectPlacement { get; set; }
        public IfcProductRepresentation Representation { get; set; }
    }

    public abstract class IfcContext : IfcObjectDefinition
    {
        public IItemSet<IfcRepresentationContext> RepresentationContexts { get; } = new ItemSet<IfcRepresentationContext>();
        public IfcUnitAssignment UnitsInContext { get; set; }
    }

    public partial class IfcProject : IfcContext
    {
        /// <summary>Puts <paramref name="building"/> under the project: into the project's aggregation, made when it has none.</summary>
        public void AddBuilding(Xbim.Ifc4x3.ProductExtension.IfcBuilding building)
        {
            var rel = Inverse<IfcRelAggregates>(r => r.RelatingObject == this).FirstOrDefault() ?? Model.Instances.New<IfcRelAggregates>(r => r.RelatingObject = this);
            rel.RelatedObjects.Add(building);
        }
    }

    public abstract class IfcRelationship : IfcRoot
    {
    }

    public partial class IfcRelAggregates : IfcRelationship
    {
        public IfcObjectDefinition RelatingObject { get; set; }
        public IItemSet<IfcObjectDefinition> RelatedObjects { get; } = new ItemSet<IfcObjectDefinition>();
    }

    public class IfcRelDefinesByProperties : IfcRelationship
    {
        public IItemSet<IfcObjectDefinition> RelatedObjects { get; } = new ItemSet<IfcObjectDefinition>();
        public IfcPropertySetDefinition RelatingPropertyDefinition { get; set; }
    }

    public abstract class IfcPropertySetDefinition : IfcRoot
    {
    }

    public class IfcPropertySet : IfcPropertySetDefinition
    {
        public IItemSet<IfcProperty> HasProperties { get; } = new ItemSet<IfcProperty>();
    }
}

namespace Xbim.Ifc4x3.ProductExtension
{
    public abstract partial class IfcElement : IfcProduct
    {
        public IfcIdentifier? Tag { get; set; }
    }

    public abstract partial class IfcSpatialElement : IfcProduct
    {
        /// <summary>The containment relations of the element (inverse).</summary>
        [Inverse] public IEnumerable<IfcRelContainedInSpatialStructure> ContainsElements => Inverse<IfcRelContainedInSpatialStructure>(r => r.RelatingStructure == this);
    }

    public class IfcBuilding : IfcSpatialElement
    {
        public IfcElementCompositionEnum? CompositionType { get; set; }
    }

    public partial class IfcRelContainedInSpatialStructure : IfcRelationship
    {
        public IItemSet<IfcProduct> RelatedElements { get; } = new ItemSet<IfcProduct>();
        public IfcSpatialElement RelatingStructure { get; set; }
    }

    public class IfcRelVoidsElement : IfcRelationship
    {
        public IfcElement RelatingBuildingElement { get; set; }
        public IfcFeatureElementSubtraction RelatedOpeningElement { get; set; }
    }

    public abstract class IfcFeatureElementSubtraction : IfcElement
    {
    }

    public class IfcOpeningElement : IfcFeatureElementSubtraction
    {
    }

    public class IfcElementAssembly : IfcElement
    {
    }

    public class IfcFurnishingElement : IfcElement
    {
    }

    public enum IfcElementCompositionEnum
    {
        COMPLEX,
        ELEMENT,
        PARTIAL
    }
}

namespace Xbim.Ifc4x3.SharedBldgElements
{
    public class IfcBuildingElementProxy : IfcElement
    {
    }

    public class IfcWall : IfcElement
    {
    }

    public class IfcSlab : IfcElement
    {
    }

    public class IfcRoof : IfcElement
    {
    }

    public class IfcDoor : IfcElement
    {
    }

    public class IfcWindow : IfcElement
    {
    }

    public class IfcBeam : IfcElement
    {
    }

    public class IfcColumn : IfcElement
    {
    }

    public class IfcMember : IfcElement
    {
    }

    public class IfcWallStandardCase : IfcWall
    {
    }
}

namespace Xbim.Ifc4x3.StructuralElementsDomain
{
    public class IfcFooting : IfcElement
    {
    }
}

namespace Xbim.Ifc4x3.MeasureResource
{
    public abstract class IfcNamedUnit : PersistEntity
    {
        public IfcUnitEnum UnitType { get; set; }
    }

    public class IfcSIUnit : IfcNamedUnit
    {
        public IfcSIPrefix? Prefix { get; set; }
        public IfcSIUnitName Name { get; set; }
    }

    public class IfcUnitAssignment : PersistEntity
    {
        public IItemSet<PersistEntity> Units { get; } = new ItemSet<PersistEntity>();
        /// <summary>Sets the unit of <paramref name="unitType"/> to the conversion-based unit given (its factor to the SI unit, metres for lengths), replacing the unit of that type there was.</summary>
        public void SetOrChangeConversionUnit(IfcUnitEnum unitType, ConversionBasedUnit unit)
        {
            foreach (var old in Units.Where(u => u is IfcNamedUnit named && named.UnitType == unitType).ToList())
                Units.Remove(old);
            var si = Model.Instances.New<IfcSIUnit>(s => { s.UnitType = unitType; s.Name = IfcSIUnitName.METRE; });
            var factor = Model.Instances.New<IfcMeasureWithUnit>(m => { m.ValueComponent = new IfcLengthMeasure(ConversionFactor(unit)); m.UnitComponent = si; });
            Units.Add(Model.Instances.New<IfcConversionBasedUnit>(c => { c.UnitType = unitType; c.Name = unit.ToString().Replace("_", " ").ToLowerInvariant(); c.ConversionFactor = factor; }));
        }
        private static double ConversionFactor(ConversionBasedUnit unit)
        {
            switch (unit)
            {
                case ConversionBasedUnit.INCH: return 0.0254;
                case ConversionBasedUnit.FOOT: return 0.3048;
                case ConversionBasedUnit.YARD: return 0.9144;
                case ConversionBasedUnit.MILE: return 1609.344;
                default: throw new ArgumentOutOfRangeException(nameof(unit));
            }
        }
    }

    public class IfcConversionBasedUnit : IfcNamedUnit
    {
        public IfcLabel Name { get; set; }
        public IfcMeasureWithUnit ConversionFactor { get; set; }
    }

    public class IfcMeasureWithUnit : PersistEntity
    {
        public IfcValue ValueComponent { get; set; }
        public PersistEntity UnitComponent { get; set; }
    }

    public enum ConversionBasedUnit
    {
        INCH,
        FOOT,
        YARD,
        MILE
    }

    public enum IfcSIPrefix
    {
        EXA,
        PETA,
        TERA,
        GIGA,
        MEGA,
        KILO,
        HECTO,
        DECA,
        DECI,
        CENTI,
        MILLI,
        MICRO,
        NANO,
        PICO,
        FEMTO,
        ATTO
    }

    /// <summary>
    /// Holds only seven unit types, while IfcUnitEnum in the IFC schema, which Xbim follows, has
    /// many more, such as ELECTRICCURRENTUNIT and THERMODYNAMICTEMPERATUREUNIT, so this stub cannot
    /// name those.
    /// </summary>
    public enum IfcUnitEnum
    {
        LENGTHUNIT,
        AREAUNIT,
        VOLUMEUNIT,
        PLANEANGLEUNIT,
        MASSUNIT,
        TIMEUNIT,
        USERDEFINED
    }

    /// <summary>
    /// Holds only six SI unit names, while IfcSIUnitName in the IFC schema, which Xbim follows,
    /// also has others such as AMPERE, KELVIN and SQUARE-free names like NEWTON, so this stub
    /// cannot name those.
    /// </summary>
    public enum IfcSIUnitName
    {
        METRE,
        SQUARE_METRE,
        CUBIC_METRE,
        RADIAN,
        GRAM,
        SECOND
    }
}

namespace Xbim.Ifc4x3.MaterialResource
{
    public class IfcMaterial : PersistEntity
    {
        public IfcLabel Name { get; set; }
        public IfcText? Description { get; set; }
        public IfcLabel? Category { get; set; }
    }
}

namespace Xbim.Ifc4x3.HvacDomain
{
    public class IfcDuctSegment : Xbim.Ifc4x3.ProductExtension.IfcElement
    {
    }
}

namespace Xbim.Ifc4x3.GeometryResource
{
    public abstract class IfcRepresentationItem : PersistEntity
    {
    }

    public partial class IfcCartesianPoint : IfcGeometricRepresentationItem, IfcTrimmingSelect
    {
        public IItemSet<IfcLengthMeasure> Coordinates { get; } = new ItemSet<IfcLengthMeasure>();
        public void SetXY(double x, double y) { Coordinates.Clear(); Coordinates.Add(x); Coordinates.Add(y); }
        public void SetXYZ(double x, double y, double z) { Coordinates.Clear(); Coordinates.Add(x); Coordinates.Add(y); Coordinates.Add(z); }
    }

    public partial class IfcDirection : IfcGeometricRepresentationItem
    {
        public IItemSet<IfcReal> DirectionRatios { get; } = new ItemSet<IfcReal>();
        public void SetXY(double x, double y) { DirectionRatios.Clear(); DirectionRatios.Add(x); DirectionRatios.Add(y); }
        public void SetXYZ(double x, double y, double z) { DirectionRatios.Clear(); DirectionRatios.Add(x); DirectionRatios.Add(y); DirectionRatios.Add(z); }
    }

    public abstract class IfcCurve : IfcGeometricRepresentationItem
    {
    }

    public abstract class IfcBoundedCurve : IfcCurve
    {
    }

    public class IfcPolyline : IfcBoundedCurve
    {
        public IItemSet<IfcCartesianPoint> Points { get; } = new ItemSet<IfcCartesianPoint>();
    }

    public class IfcTrimmedCurve : IfcBoundedCurve
    {
        public IfcCurve BasisCurve { get; set; }
        public IItemSet<IfcTrimmingSelect> Trim1 { get; } = new ItemSet<IfcTrimmingSelect>();
        public IItemSet<IfcTrimmingSelect> Trim2 { get; } = new ItemSet<IfcTrimmingSelect>();
        public IfcBoolean SenseAgreement { get; set; }
        public IfcTrimmingPreference MasterRepresentation { get; set; }
    }

    public interface IfcTrimmingSelect
    {
    }

    public abstract class IfcConic : IfcCurve
    {
        public IfcAxis2Placement Position { get; set; }
    }

    public class IfcCircle : IfcConic
    {
        public IfcPositiveLengthMeasure Radius { get; set; }
    }

    public class IfcEllipse : IfcConic
    {
        public IfcPositiveLengthMeasure SemiAxis1 { get; set; }
        public IfcPositiveLengthMeasure SemiAxis2 { get; set; }
    }

    public class IfcCompositeCurveSegment : IfcSegment
    {
        public IfcTransitionCode Transition { get; set; }
        public IfcBoolean SameSense { get; set; }
        public IfcCurve ParentCurve { get; set; }
    }

    public abstract class IfcBSplineCurve : IfcBoundedCurve
    {
        public IfcInteger Degree { get; set; }
        public IItemSet<IfcCartesianPoint> ControlPointsList { get; } = new ItemSet<IfcCartesianPoint>();
        public IfcLogical ClosedCurve { get; set; }
        public IfcLogical SelfIntersect { get; set; }
    }

    public class IfcBSplineCurveWithKnots : IfcBSplineCurve
    {
        public IItemSet<IfcInteger> KnotMultiplicities { get; } = new ItemSet<IfcInteger>();
        public IItemSet<IfcParameterValue> Knots { get; } = new ItemSet<IfcParameterValue>();
        public IfcKnotType KnotSpec { get; set; }
    }

    public class IfcRationalBSplineCurveWithKnots : IfcBSplineCurveWithKnots
    {
        public IItemSet<IfcReal> WeightsData { get; } = new ItemSet<IfcReal>();
    }

    public abstract partial class IfcPlacement : IfcGeometricRepresentationItem
    {
        public IfcCartesianPoint Location { get; set; }
    }

    public interface IfcAxis2Placement
    {
    }

    public class IfcAxis1Placement : IfcPlacement
    {
        public IfcDirection Axis { get; set; }
    }

    public class IfcAxis2Placement2D : IfcPlacement, IfcAxis2Placement
    {
        public IfcDirection RefDirection { get; set; }
    }

    public partial class IfcAxis2Placement3D : IfcPlacement, IfcAxis2Placement
    {
        public IfcDirection Axis { get; set; }
        public IfcDirection RefDirection { get; set; }
    }

    public abstract class IfcCartesianTransformationOperator : IfcGeometricRepresentationItem
    {
        public IfcDirection Axis1 { get; set; }
        public IfcDirection Axis2 { get; set; }
        public IfcCartesianPoint LocalOrigin { get; set; }
        public IfcReal? Scale { get; set; }
    }

    public class IfcCartesianTransformationOperator3D : IfcCartesianTransformationOperator
    {
        public IfcDirection Axis3 { get; set; }
    }

    public class IfcCartesianTransformationOperator3DnonUniform : IfcCartesianTransformationOperator3D
    {
        public IfcReal? Scale2 { get; set; }
        public IfcReal? Scale3 { get; set; }
    }

    public abstract class IfcSurface : IfcGeometricRepresentationItem
    {
    }

    public abstract class IfcElementarySurface : IfcSurface
    {
        public IfcAxis2Placement3D Position { get; set; }
    }

    public class IfcPlane : IfcElementarySurface
    {
    }

    public class IfcCylindricalSurface : IfcElementarySurface
    {
        public IfcPositiveLengthMeasure Radius { get; set; }
    }

    public class IfcSphericalSurface : IfcElementarySurface
    {
        public IfcPositiveLengthMeasure Radius { get; set; }
    }

    public class IfcToroidalSurface : IfcElementarySurface
    {
        public IfcPositiveLengthMeasure MajorRadius { get; set; }
        public IfcPositiveLengthMeasure MinorRadius { get; set; }
    }

    public abstract class IfcSweptSurface : IfcSurface
    {
        public IfcProfileDef SweptCurve { get; set; }
        public IfcAxis2Placement3D Position { get; set; }
    }

    public class IfcSurfaceOfRevolution : IfcSweptSurface
    {
        public IfcAxis1Placement AxisPosition { get; set; }
    }

    public class IfcSurfaceOfLinearExtrusion : IfcSweptSurface
    {
        public IfcDirection ExtrudedDirection { get; set; }
        public IfcLengthMeasure Depth { get; set; }
    }

    public abstract class IfcBSplineSurface : IfcSurface
    {
        public IfcInteger UDegree { get; set; }
        public IfcInteger VDegree { get; set; }
        public IItemSet<IItemSet<IfcCartesianPoint>> ControlPointsList { get; } = new ItemSet<IItemSet<IfcCartesianPoint>>();
        public IfcBSplineSurfaceForm SurfaceForm { get; set; }
        public IfcLogical UClosed { get; set; }
        public IfcLogical VClosed { get; set; }
        public IfcLogical SelfIntersect { get; set; }
    }

    public class IfcBSplineSurfaceWithKnots : IfcBSplineSurface
    {
        public IItemSet<IfcInteger> UMultiplicities { get; } = new ItemSet<IfcInteger>();
        public IItemSet<IfcInteger> VMultiplicities { get; } = new ItemSet<IfcInteger>();
        public IItemSet<IfcParameterValue> UKnots { get; } = new ItemSet<IfcParameterValue>();
        public IItemSet<IfcParameterValue> VKnots { get; } = new ItemSet<IfcParameterValue>();
        public IfcKnotType KnotSpec { get; set; }
    }

    public class IfcRationalBSplineSurfaceWithKnots : IfcBSplineSurfaceWithKnots
    {
        public IItemSet<IItemSet<IfcReal>> WeightsData { get; } = new ItemSet<IItemSet<IfcReal>>();
    }

    public class IfcCartesianPointList3D : IfcGeometricRepresentationItem
    {
        public IItemSet<IItemSet<IfcLengthMeasure>> CoordList { get; } = new ItemSet<IItemSet<IfcLengthMeasure>>();
    }

    public class IfcRepresentationMap : PersistEntity
    {
        public IfcAxis2Placement MappingOrigin { get; set; }
        public IfcRepresentation MappedRepresentation { get; set; }
    }

    public class IfcMappedItem : IfcGeometricRepresentationItem
    {
        public IfcRepresentationMap MappingSource { get; set; }
        public IfcCartesianTransformationOperator MappingTarget { get; set; }
    }

    public enum IfcKnotType
    {
        UNIFORM_KNOTS,
        QUASI_UNIFORM_KNOTS,
        PIECEWISE_BEZIER_KNOTS,
        UNSPECIFIED
    }

    public enum IfcTrimmingPreference
    {
        CARTESIAN,
        PARAMETER,
        UNSPECIFIED
    }

    public enum IfcTransitionCode
    {
        DISCONTINUOUS,
        CONTINUOUS,
        CONTSAMEGRADIENT,
        CONTSAMEGRADIENTSAMECURVATURE
    }

    public enum IfcBSplineSurfaceForm
    {
        PLANE_SURF,
        CYLINDRICAL_SURF,
        CONICAL_SURF,
        SPHERICAL_SURF,
        TOROIDAL_SURF,
        SURF_OF_REVOLUTION,
        RULED_SURF,
        GENERALISED_CONE,
        QUADRIC_SURF,
        SURF_OF_LINEAR_EXTRUSION,
        UNSPECIFIED
    }
}

namespace Xbim.Ifc4x3.GeometricModelResource
{
    public class IfcExtrudedAreaSolid : IfcGeometricRepresentationItem
    {
        public IfcProfileDef SweptArea { get; set; }
        public IfcAxis2Placement3D Position { get; set; }
        public IfcDirection ExtrudedDirection { get; set; }
        public IfcPositiveLengthMeasure Depth { get; set; }
    }

    public class IfcTriangulatedFaceSet : IfcGeometricRepresentationItem
    {
        public IfcCartesianPointList3D Coordinates { get; set; }
        public IfcBoolean? Closed { get; set; }
        public IItemSet<IItemSet<IfcPositiveInteger>> CoordIndex { get; } = new ItemSet<IItemSet<IfcPositiveInteger>>();
    }

    public class IfcAdvancedBrep : IfcGeometricRepresentationItem
    {
        public IfcClosedShell Outer { get; set; }
    }
}

namespace Xbim.Ifc4x3.GeometricConstraintResource
{
    public abstract partial class IfcObjectPlacement : PersistEntity
    {
        public IfcObjectPlacement PlacementRelTo { get; set; }
    }

    public partial class IfcLocalPlacement : IfcObjectPlacement
    {
        public IfcAxis2Placement RelativePlacement { get; set; }
    }
}

namespace Xbim.Ifc4x3.TopologyResource
{
    public abstract class IfcTopologicalRepresentationItem : IfcRepresentationItem
    {
    }

    public class IfcVertex : IfcTopologicalRepresentationItem
    {
    }

    public class IfcVertexPoint : IfcVertex
    {
        public IfcCartesianPoint VertexGeometry { get; set; }
    }

    public class IfcEdge : IfcTopologicalRepresentationItem
    {
        public IfcVertex EdgeStart { get; set; }
        public IfcVertex EdgeEnd { get; set; }
    }

    public class IfcOrientedEdge : IfcEdge
    {
        public IfcEdge EdgeElement { get; set; }
        public IfcBoolean Orientation { get; set; }
    }

    public class IfcEdgeCurve : IfcEdge
    {
        public IfcCurve EdgeGeometry { get; set; }
        public IfcBoolean SameSense { get; set; }
    }

    public abstract class IfcLoop : IfcTopologicalRepresentationItem
    {
    }

    public class IfcEdgeLoop : IfcLoop
    {
        public IItemSet<IfcOrientedEdge> EdgeList { get; } = new ItemSet<IfcOrientedEdge>();
    }

    public class IfcFaceBound : IfcTopologicalRepresentationItem
    {
        public IfcLoop Bound { get; set; }
        public IfcBoolean Orientation { get; set; }
    }

    public class IfcFaceOuterBound : IfcFaceBound
    {
    }

    public class IfcFace : IfcTopologicalRepresentationItem
    {
        public IItemSet<IfcFaceBound> Bounds { get; } = new ItemSet<IfcFaceBound>();
    }

    public class IfcFaceSurface : IfcFace
    {
        public IfcSurface FaceSurface { get; set; }
        public IfcBoolean SameSense { get; set; }
    }

    public class IfcAdvancedFace : IfcFaceSurface
    {
    }

    public class IfcClosedShell : IfcTopologicalRepresentationItem
    {
        public IItemSet<IfcFace> CfsFaces { get; } = new ItemSet<IfcFace>();
    }
}

namespace Xbim.Ifc4x3.ProfileResource
{
    public abstract class IfcProfileDef : PersistEntity
    {
        public IfcProfileTypeEnum ProfileType { get; set; }
        public IfcLabel? ProfileName { get; set; }
    }

    public class IfcArbitraryClosedProfileDef : IfcProfileDef
    {
        public IfcCurve OuterCurve { get; set; }
    }

    public class IfcArbitraryProfileDefWithVoids : IfcArbitraryClosedProfileDef
    {
        public IItemSet<IfcCurve> InnerCurves { get; } = new ItemSet<IfcCurve>();
    }

    public class IfcArbitraryOpenProfileDef : IfcProfileDef
    {
        public IfcBoundedCurve Curve { get; set; }
    }

    public enum IfcProfileTypeEnum
    {
        CURVE,
        AREA
    }
}

namespace Xbim.Ifc4x3.RepresentationResource
{
    public abstract class IfcRepresentationContext : PersistEntity
    {
        public IfcLabel? ContextIdentifier { get; set; }
        public IfcLabel? ContextType { get; set; }
    }

    public class IfcGeometricRepresentationContext : IfcRepresentationContext
    {
        public IfcDimensionCount CoordinateSpaceDimension { get; set; }
        public IfcAxis2Placement WorldCoordinateSystem { get; set; }
    }

    public class IfcGeometricRepresentationSubContext : IfcGeometricRepresentationContext
    {
        public IfcGeometricRepresentationContext ParentContext { get; set; }
    }

    public abstract partial class IfcRepresentation : PersistEntity
    {
        public IfcRepresentationContext ContextOfItems { get; set; }
        public IfcLabel? RepresentationIdentifier { get; set; }
        public IfcLabel? RepresentationType { get; set; }
        public IItemSet<IfcRepresentationItem> Items { get; } = new ItemSet<IfcRepresentationItem>();
    }

    public class IfcShapeRepresentation : IfcRepresentation
    {
    }

    public abstract partial class IfcProductRepresentation : PersistEntity
    {
        public IItemSet<IfcRepresentation> Representations { get; } = new ItemSet<IfcRepresentation>();
    }

    public class IfcProductDefinitionShape : IfcProductRepresentation
    {
    }
}

namespace Xbim.Ifc4x3.PresentationAppearanceResource
{
    public class IfcStyledItem : IfcRepresentationItem
    {
        public IfcRepresentationItem Item { get; set; }
        public IItemSet<PersistEntity> Styles { get; } = new ItemSet<PersistEntity>();
    }

    public class IfcSurfaceStyle : PersistEntity
    {
        public IfcLabel? Name { get; set; }
        public IfcSurfaceSide Side { get; set; }
        public IItemSet<PersistEntity> Styles { get; } = new ItemSet<PersistEntity>();
    }

    public class IfcSurfaceStyleShading : PersistEntity
    {
        public IfcColourRgb SurfaceColour { get; set; }
        public IfcNormalisedRatioMeasure? Transparency { get; set; }
    }

    public class IfcSurfaceStyleRendering : IfcSurfaceStyleShading
    {
    }

    public class IfcColourRgb : PersistEntity
    {
        public IfcLabel? Name { get; set; }
        public IfcNormalisedRatioMeasure Red { get; set; }
        public IfcNormalisedRatioMeasure Green { get; set; }
        public IfcNormalisedRatioMeasure Blue { get; set; }
    }

    public enum IfcSurfaceSide
    {
        POSITIVE,
        NEGATIVE,
        BOTH
    }
}

namespace Xbim.Ifc4x3.PresentationOrganizationResource
{
    public class IfcPresentationLayerAssignment : PersistEntity
    {
        public IfcLabel Name { get; set; }
        public IfcText? Description { get; set; }
        public IItemSet<PersistEntity> AssignedItems { get; } = new ItemSet<PersistEntity>();
        public IfcIdentifier? Identifier { get; set; }
    }

    public class IfcPresentationLayerWithStyle : IfcPresentationLayerAssignment
    {
        public IfcLogical LayerOn { get; set; }
        public IfcLogical LayerFrozen { get; set; }
        public IfcLogical LayerBlocked { get; set; }
        public IItemSet<PersistEntity> LayerStyles { get; } = new ItemSet<PersistEntity>();
    }
}

namespace Xbim.Ifc4x3.PropertyResource
{
    public abstract class IfcProperty : PersistEntity
    {
        public IfcIdentifier Name { get; set; }
        public IfcText? Description { get; set; }
    }

    public class IfcPropertySingleValue : IfcProperty
    {
        public IfcValue NominalValue { get; set; }
    }
}
