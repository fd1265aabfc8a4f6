/*
 * Builds a one-line operator caption for a fabrication step by matching on the step's type and
 * joining its fields with middle dots. Numbers print in invariant culture with at most four
 * decimals, an axis prints as its dominant signed coordinate, and a saw end prints as square or as
 * a miter or bevel with a handed angle. An unrecognised step type or end kind throws
 * InvalidOperationException.
 */
using System.Globalization;
using devDept.Geometry;

namespace FendeVio.Core.Fabrication;

/// <summary>Short operator-facing captions for fabrication steps.</summary>
public static class FabricationStepCaption
{
    public static string Format(FabricationStep step)
    {
        // For drill, slot and pocket steps, the station shown is the centre's Z coordinate.
        return step switch
        {
            IndexFaceStep index => "Index · axis " + FormatAxis(index.Axis),
            DrillStep drill =>
                $"Drill · station {Num(drill.Center.Z)} · axis {FormatAxis(drill.Axis)} · dia {Num(drill.Diameter)} · depth {Num(drill.Depth)}{(drill.Through ? " · through" : string.Empty)}",
            SlotStep slot =>
                $"Slot · station {Num(slot.Center.Z)} · axis {FormatAxis(slot.Axis)} · {Num(slot.Length)} x {Num(slot.Width)} · depth {Num(slot.Depth)}",
            PocketStep pocket =>
                $"Pocket · station {Num(pocket.Center.Z)} · axis {FormatAxis(pocket.Axis)} · {Num(pocket.Length)} x {Num(pocket.Width)} · depth {Num(pocket.Depth)}",
            SawStep saw => "Saw · " + (saw.AtStart ? "start" : "end") + " · " + FormatEnd(saw.Kind, saw.AngleDegrees),
            _ => Unknown(step),
        };
    }

    public static string FormatAxis(Vector3D axis)
    {
        var x = Math.Abs(axis.X);
        var y = Math.Abs(axis.Y);
        var z = Math.Abs(axis.Z);
        // Ties go to Z first, then X: (1,1,0) gives +X, (1,1,1) gives +Z, and a zero vector gives
        // +Z.
        if (z >= x && z >= y)
        {
            return axis.Z >= 0 ? "+Z" : "-Z";
        }

        if (x >= y)
        {
            return axis.X >= 0 ? "+X" : "-X";
        }

        return axis.Y >= 0 ? "+Y" : "-Y";
    }

    public static string FormatEnd(FabricationEndKind kind, double angleDegrees) => kind switch
    {
        FabricationEndKind.Square => "square",
        FabricationEndKind.Miter => "miter " + FormatSignedAngle(angleDegrees),
        FabricationEndKind.Bevel => "bevel " + FormatSignedAngle(angleDegrees),
        _ => throw new InvalidOperationException($"Unhandled end kind '{kind}'."),
    };

    static string FormatSignedAngle(double angleDegrees)
    {
        // Zero and positive angles read R and negative angles read L, so -45 gives "45°L".
        var hand = angleDegrees < 0 ? "L" : "R";
        return Num(Math.Abs(angleDegrees)) + "°" + hand;
    }

    /// <summary>
    /// Trailing zeros are dropped and extra digits are rounded: 12.5 prints "12.5" and 0.123456
    /// prints "0.1235".
    /// </summary>
    static string Num(double value) => value.ToString("0.####", CultureInfo.InvariantCulture);

    static string Unknown(FabricationStep step)
    {
        throw new InvalidOperationException($"Unhandled fabrication step '{step.GetType().Name}'.");
    }
}
