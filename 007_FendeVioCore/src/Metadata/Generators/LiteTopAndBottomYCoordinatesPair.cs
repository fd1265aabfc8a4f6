/*
 * Holds a lite's bottom and top Y coordinates as a value that equals another pair when each
 * coordinate differs by less than 0.00001. The object overload delegates to the typed Equals.
 */
using System;

namespace FendeVio.Core.Metadata.Generators;

public class LiteTopAndBottomYCoordinatesPair : IEquatable<LiteTopAndBottomYCoordinatesPair>
{
    public double BottomY { get; set; }
    public double TopY { get; set; }

    public LiteTopAndBottomYCoordinatesPair(double bottomY, double topY)
    {
        BottomY = bottomY;
        TopY = topY;
    }

    public bool Equals(LiteTopAndBottomYCoordinatesPair? other)
    {
        // Example: a BottomY of 5.000002 matches 5.000009, while 5.0 and 5.00002 differ by more
        // than the tolerance.
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        // Compare with tolerance
        return Math.Abs(BottomY - other.BottomY) < 0.00001 &&
               Math.Abs(TopY - other.TopY) < 0.00001;
    }

    public override bool Equals(object? obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        // Requires the exact same runtime type, so a derived instance is never equal to a base
        // one.
        if (obj.GetType() != GetType()) return false;
        return Equals((LiteTopAndBottomYCoordinatesPair)obj);
    }

    public override int GetHashCode()
    {
        return BottomY.GetHashCode() * 397 ^ TopY.GetHashCode();
    }
}
