/*
 * Maps each fabrication step to a kernel-free removal volume. Drills become cylinders, slots and
 * pockets become rectangular sweeps, and miter and bevel saw cuts become half-spaces. Index steps,
 * square ends and non-positive sizes all give the shared empty removal. Directions pass through
 * FabricationEndGeometry.Unit, and points are rebuilt as new Point3D instances. An unknown step
 * type or end kind throws InvalidOperationException.
 */
using devDept.Geometry;

namespace FendeVio.Core.Fabrication;

/// <summary>
/// The one place a <see cref="FabricationStep"/> becomes the material it removes, expressed kernel-free.
/// </summary>
public static class RemovalVolumeFactory
{
    /// <exception cref="InvalidOperationException">Thrown for a step type this file has no volume for.</exception>
    public static RemovalVolume Create(FabricationStep step)
    {
        switch (step)
        {
            case IndexFaceStep:
                // Orientating and datuming on the table — no machining happens here, so there is nothing to
                // subtract.
                return EmptyRemoval.Instance;

            case DrillStep drill:
                return Cylinder(drill.Center, drill.Axis, drill.Diameter, drill.Depth);

            case SlotStep slot:
                return Sweep(slot.Center, slot.Axis, slot.Along, slot.Length, slot.Width, slot.Depth);

            case PocketStep pocket:
                return Sweep(pocket.Center, pocket.Axis, pocket.Along, pocket.Length, pocket.Width, pocket.Depth);

            case SawStep saw:
                return Saw(saw);

            default:
                return Unknown(step);
        }
    }

    static RemovalVolume Cylinder(Point3D center, Vector3D axis, double diameter, double depth)
    {
        // A zero or negative diameter or depth, such as the unset default of 0, means there is no
        // hole, so nothing is subtracted.
        if (diameter <= 0 || depth <= 0)
        {
            return EmptyRemoval.Instance;
        }

        // The exit is the centre moved depth units along the direction returned by Unit; with a
        // unit +Z axis, centre (0,0,10) and depth 5 give an exit of (0,0,15).
        var unit = FabricationEndGeometry.Unit(axis.X, axis.Y, axis.Z);
        var exit = new Point3D(
            center.X + (unit.X * depth),
            center.Y + (unit.Y * depth),
            center.Z + (unit.Z * depth));
        // The record stores the radius, which is half the diameter, so a diameter of 8 gives a
        // radius of 4.
        return new CylinderRemoval(Copy(center), exit, diameter / 2);
    }

    static RemovalVolume Sweep(
        Point3D center,
        Vector3D axis,
        Vector3D along,
        double length,
        double width,
        double depth)
    {
        // Any non-positive dimension makes the sweep empty rather than a zero-volume solid.
        if (length <= 0 || width <= 0 || depth <= 0)
        {
            return EmptyRemoval.Instance;
        }

        return new SlotSweepRemoval(
            Copy(center),
            FabricationEndGeometry.Unit(axis.X, axis.Y, axis.Z),
            FabricationEndGeometry.Unit(along.X, along.Y, along.Z),
            length,
            width,
            depth);
    }

    static RemovalVolume Saw(SawStep saw)
    {
        switch (saw.Kind)
        {
            case FabricationEndKind.Square:
                // A square end leaves nothing to remove.
                return EmptyRemoval.Instance;

            // Only angled ends cut material away, and a non-positive span gives the empty removal
            // because the half-space would reach out by nothing.
            case FabricationEndKind.Miter:
            case FabricationEndKind.Bevel:
                // A half-space, not a prism to intersect with.
                if (saw.Span <= 0)
                {
                    return EmptyRemoval.Instance;
                }

                return new HalfSpaceRemoval(
                    Copy(saw.PlanePoint),
                    FabricationEndGeometry.Unit(saw.OutwardNormal.X, saw.OutwardNormal.Y, saw.OutwardNormal.Z),
                    saw.Span);

            default:
                // Any other end kind throws rather than being treated as square.
                return UnknownKind(saw.Kind);
        }
    }

    static RemovalVolume Unknown(FabricationStep step)
    {
        throw new InvalidOperationException($"Unhandled fabrication step '{step.GetType().Name}'.");
    }

    static RemovalVolume UnknownKind(FabricationEndKind kind)
    {
        throw new InvalidOperationException($"Unhandled end kind '{kind}'.");
    }

    static Point3D Copy(Point3D point) => new(point.X, point.Y, point.Z);
}
