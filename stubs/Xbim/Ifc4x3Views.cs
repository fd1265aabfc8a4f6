// Stand-in for the Xbim IFC toolkit (not served by any registry): the IFC4 interfaces the CAD
// library's IFC reader reads a model through, on the IFC4.3 classes the writer creates and the store
// reads back: the spatial structure, the products' placements and representations. Relations the
// store has no class for (type, material, filling, system) read as none; property sets, openings and
// presentation layers are not read back.
using System.Collections.Generic;
using System.Linq;
using Xbim.Common;
using Xbim.Ifc4.Interfaces;
using Xbim.Ifc4x3.GeometryResource;
using Xbim.Ifc4x3.MeasureResource;
using M4 = Xbim.Ifc4.MeasureResource;

namespace Xbim.Ifc4x3.Kernel
{
    public abstract partial class IfcRoot : IIfcRoot
    {
        M4.IfcGloballyUniqueId IIfcRoot.GlobalId => (string)GlobalId;

        M4.IfcLabel? IIfcRoot.Name => Views.Label(Name);

        M4.IfcText? IIfcRoot.Description => Description.HasValue ? new M4.IfcText(Description.Value) : (M4.IfcText?)null;
    }

    public abstract partial class IfcObjectDefinition : IIfcObjectDefinition
    {
        IEnumerable<IIfcRelAggregates> IIfcObjectDefinition.IsDecomposedBy => Inverse<IfcRelAggregates>(r => r.RelatingObject == this);
    }

    public abstract partial class IfcObject : IIfcObject
    {
        M4.IfcLabel? IIfcObject.ObjectType => Views.Label(ObjectType);

        IEnumerable<IIfcRelDefinesByProperties> IIfcObject.IsDefinedBy => Enumerable.Empty<IIfcRelDefinesByProperties>();

        IEnumerable<IIfcRelDefinesByType> IIfcObject.IsTypedBy => Enumerable.Empty<IIfcRelDefinesByType>();
    }

    public abstract partial class IfcProduct : IIfcProduct
    {
        IIfcObjectPlacement IIfcProduct.ObjectPlacement => ObjectPlacement;

        IIfcProductRepresentation IIfcProduct.Representation => Representation;
    }

    public partial class IfcProject : IIfcProject
    {
        IEnumerable<IIfcRelDefinesByProperties> IIfcProject.IsDefinedBy => Enumerable.Empty<IIfcRelDefinesByProperties>();
    }

    public partial class IfcRelAggregates : IIfcRelAggregates
    {
        IIfcObjectDefinition IIfcRelAggregates.RelatingObject => RelatingObject;

        IItemSet<IIfcObjectDefinition> IIfcRelAggregates.RelatedObjects => new ItemSet<IIfcObjectDefinition>(RelatedObjects);
    }
}

namespace Xbim.Ifc4x3.ProductExtension
{
    public abstract partial class IfcElement : IIfcElement
    {
        M4.IfcIdentifier? IIfcElement.Tag => Tag.HasValue ? new M4.IfcIdentifier(Tag.Value) : (M4.IfcIdentifier?)null;

        IEnumerable<IIfcRelVoidsElement> IIfcElement.HasOpenings => Enumerable.Empty<IIfcRelVoidsElement>();

        IEnumerable<IIfcRelFillsElement> IIfcElement.FillsVoids => Enumerable.Empty<IIfcRelFillsElement>();

        IIfcMaterialSelect IIfcElement.Material => null;
    }

    public abstract partial class IfcSpatialElement : IIfcSpatialElement
    {
        IEnumerable<IIfcRelContainedInSpatialStructure> IIfcSpatialElement.ContainsElements => ContainsElements;

        IEnumerable<IIfcRelServicesBuildings> IIfcSpatialElement.ServicedBySystems => Enumerable.Empty<IIfcRelServicesBuildings>();
    }

    public partial class IfcRelContainedInSpatialStructure : IIfcRelContainedInSpatialStructure
    {
        IItemSet<IIfcProduct> IIfcRelContainedInSpatialStructure.RelatedElements => new ItemSet<IIfcProduct>(RelatedElements);

        IIfcSpatialElement IIfcRelContainedInSpatialStructure.RelatingStructure => RelatingStructure;
    }
}

namespace Xbim.Ifc4x3.GeometricConstraintResource
{
    public abstract partial class IfcObjectPlacement : IIfcObjectPlacement
    {
    }

    public partial class IfcLocalPlacement : IIfcLocalPlacement
    {
        IIfcObjectPlacement IIfcLocalPlacement.PlacementRelTo => PlacementRelTo;

        IIfcAxis2Placement IIfcLocalPlacement.RelativePlacement => RelativePlacement as IIfcAxis2Placement;
    }
}

namespace Xbim.Ifc4x3.GeometryResource
{
    public partial class IfcCartesianPoint : IIfcCartesianPoint
    {
        double IIfcCartesianPoint.X => Views.At(Coordinates, 0);

        double IIfcCartesianPoint.Y => Views.At(Coordinates, 1);

        double IIfcCartesianPoint.Z => Views.At(Coordinates, 2);
    }

    public partial class IfcDirection : IIfcDirection
    {
        Xbim.Ifc4.GeometryResource.IfcDimensionCount IIfcDirection.Dim => DirectionRatios.Count;

        double IIfcDirection.X => Views.At(DirectionRatios, 0);

        double IIfcDirection.Y => Views.At(DirectionRatios, 1);

        double IIfcDirection.Z => Views.At(DirectionRatios, 2);
    }

    public abstract partial class IfcPlacement : IIfcPlacement
    {
        IIfcCartesianPoint IIfcPlacement.Location => Location;
    }

    public partial class IfcAxis2Placement3D : IIfcAxis2Placement3D
    {
        IIfcDirection IIfcAxis2Placement3D.Axis => Axis;

        IIfcDirection IIfcAxis2Placement3D.RefDirection => RefDirection;

        /// <summary>
        /// The placement's X, Y and Z axes: Z along <see cref="Axis"/> (the world Z when unset), X the
        /// <see cref="RefDirection"/> (the world X when unset) made square to Z, Y = Z × X.
        /// </summary>
        List<IIfcDirection> IIfcAxis2Placement3D.P
        {
            get
            {
                double[] z = Views.Unit(Axis, 0, 0, 1), r = Views.Unit(RefDirection, 1, 0, 0);
                double dot = r[0] * z[0] + r[1] * z[1] + r[2] * z[2];
                double[] x = Views.Unit(r[0] - dot * z[0], r[1] - dot * z[1], r[2] - dot * z[2]);
                double[] y = { z[1] * x[2] - z[2] * x[1], z[2] * x[0] - z[0] * x[2], z[0] * x[1] - z[1] * x[0] };
                return new List<IIfcDirection> { Views.Direction(x), Views.Direction(y), Views.Direction(z) };
            }
        }
    }

    /// <summary>The conversions of the views.</summary>
    internal static class Views
    {
        internal static M4.IfcLabel? Label(IfcLabel? label) => label.HasValue ? new M4.IfcLabel(label.Value) : (M4.IfcLabel?)null;

        /// <summary>A coordinate of a list; NaN when the list is shorter.</summary>
        internal static double At<T>(IItemSet<T> values, int index) where T : IExpressRealType => index < values.Count ? ((IExpressRealType)values[index]).Value : double.NaN;

        internal static double[] Unit(IfcDirection direction, double x, double y, double z)
        {
            return direction == null ? new[] { x, y, z } : Unit(At(direction.DirectionRatios, 0), At(direction.DirectionRatios, 1), direction.DirectionRatios.Count > 2 ? At(direction.DirectionRatios, 2) : 0);
        }

        internal static double[] Unit(double x, double y, double z)
        {
            double length = System.Math.Sqrt(x * x + y * y + z * z);
            return new[] { x / length, y / length, z / length };
        }

        internal static IfcDirection Direction(double[] xyz)
        {
            var direction = new IfcDirection();
            direction.SetXYZ(xyz[0], xyz[1], xyz[2]);
            return direction;
        }
    }
}

namespace Xbim.Ifc4x3.RepresentationResource
{
    public abstract partial class IfcRepresentation : IIfcRepresentation
    {
        M4.IfcLabel? IIfcRepresentation.RepresentationIdentifier => Views.Label(RepresentationIdentifier);

        M4.IfcLabel? IIfcRepresentation.RepresentationType => Views.Label(RepresentationType);

        /// <summary>The items read as IFC4 items.</summary>
        IItemSet<IIfcRepresentationItem> IIfcRepresentation.Items => new ItemSet<IIfcRepresentationItem>(Items.OfType<IIfcRepresentationItem>());

        IEnumerable<IIfcPresentationLayerAssignment> IIfcRepresentation.LayerAssignments => Enumerable.Empty<IIfcPresentationLayerAssignment>();
    }

    public abstract partial class IfcProductRepresentation : IIfcProductRepresentation
    {
        IItemSet<IIfcRepresentation> IIfcProductRepresentation.Representations => new ItemSet<IIfcRepresentation>(Representations);
    }
}
