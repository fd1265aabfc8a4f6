// Stand-in for the Xbim IFC toolkit (not served by any registry): the IFC4.3 classes the CAD
// library's IFC reader tests for (alignment curves and placements, sectioned solids), as plain
// instances implementing the IFC4 interfaces it reads them through.
using System.Collections.Generic;
using System.Linq;
using Xbim.Common;
using Xbim.Ifc4.Interfaces;
using Xbim.Ifc4x3.MeasureResource;

namespace Xbim.Ifc4x3.GeometryResource
{
    /// <summary>The base of the geometric items: no layer or style is assigned to them here.</summary>
    public abstract class IfcGeometricRepresentationItem : IfcRepresentationItem, IIfcGeometricRepresentationItem
    {
        [Inverse]
        public IEnumerable<IIfcPresentationLayerAssignment> LayerAssignment => Enumerable.Empty<IIfcPresentationLayerAssignment>();

        [Inverse]
        public IEnumerable<IIfcStyledItem> StyledByItem => Enumerable.Empty<IIfcStyledItem>();
    }

    public class IfcClothoid : IfcGeometricRepresentationItem, IIfcCurve
    {
        public IIfcAxis2Placement Position { get; set; }
        public IfcLengthMeasure ClothoidConstant { get; set; }
    }

    /// <summary>A segment of a composite curve.</summary>
    public abstract class IfcSegment : PersistEntity
    {
    }

    public class IfcCurveSegment : IfcSegment
    {
        public IIfcCurve ParentCurve { get; set; }
        public IfcCurveMeasureSelect SegmentStart { get; set; }
        public IfcCurveMeasureSelect SegmentLength { get; set; }
        public IIfcPlacement Placement { get; set; }
    }

    public class IfcCompositeCurve : IfcGeometricRepresentationItem, IIfcCompositeCurve
    {
        public IItemSet<IfcSegment> Segments { get; } = new ItemSet<IfcSegment>();

        /// <summary>The IFC4 view of the segments: those that are IFC4 composite curve segments.</summary>
        IItemSet<IIfcCompositeCurveSegment> IIfcCompositeCurve.Segments => new ItemSet<IIfcCompositeCurveSegment>(Segments.OfType<IIfcCompositeCurveSegment>());
    }

    public class IfcGradientCurve : IfcCompositeCurve
    {
        public IIfcCurve BaseCurve { get; set; }
    }

    public class IfcPointByDistanceExpression : IfcGeometricRepresentationItem, IIfcPoint
    {
        public IfcCurveMeasureSelect DistanceAlong { get; set; }
        public IfcLengthMeasure? OffsetLateral { get; set; }
        public IfcLengthMeasure? OffsetVertical { get; set; }
        public IfcLengthMeasure? OffsetLongitudinal { get; set; }
        public IIfcCurve BasisCurve { get; set; }
    }

    public class IfcAxis2PlacementLinear : IfcGeometricRepresentationItem, IIfcPlacement
    {
        public IIfcPoint Location { get; set; }

        IIfcCartesianPoint IIfcPlacement.Location => Location as IIfcCartesianPoint;
        public IIfcDirection Axis { get; set; }
        public IIfcDirection RefDirection { get; set; }
    }
}

namespace Xbim.Ifc4x3.GeometricModelResource
{
    public class IfcSectionedSolidHorizontal : Xbim.Ifc4x3.GeometryResource.IfcGeometricRepresentationItem, IIfcSolidModel
    {
        public IIfcCurve Directrix { get; set; }
        public IItemSet<IIfcProfileDef> CrossSections { get; } = new ItemSet<IIfcProfileDef>();
        public IItemSet<Xbim.Ifc4x3.GeometryResource.IfcAxis2PlacementLinear> CrossSectionPositions { get; } = new ItemSet<Xbim.Ifc4x3.GeometryResource.IfcAxis2PlacementLinear>();
    }
}

namespace Xbim.Ifc4x3.GeometricConstraintResource
{
    public class IfcLinearPlacement : PersistEntity, IIfcObjectPlacement
    {
        public IIfcObjectPlacement PlacementRelTo { get; set; }
        public Xbim.Ifc4x3.GeometryResource.IfcAxis2PlacementLinear RelativePlacement { get; set; }
    }
}
