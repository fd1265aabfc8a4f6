/*
 * Holds an immutable rectangle as four edge coordinates and derives its width and height by
 * subtraction.
 */
namespace FendeVio.Core.Entrances.Geometry;

/// <summary>An axis-aligned rectangle in door plan coordinates.</summary>
public readonly struct DoorPlanRect
{
    public DoorPlanRect(double left, double bottom, double right, double top)
    {
        Left = left;
        Bottom = bottom;
        Right = right;
        Top = top;
    }

    public double Left { get; }
    public double Bottom { get; }
    public double Right { get; }
    public double Top { get; }

    /// <summary>
    /// The constructor does not check the edge order, so Width or Height comes out negative when
    /// Right is less than Left or Top is less than Bottom.
    /// </summary>
    public double Width => Right - Left;
    public double Height => Top - Bottom;
}
