/*
 * Holds a lite's left and right X coordinates as a value that equals another pair when each
 * coordinate differs by less than 0.00001. The typed and object Equals overloads share that test.
 */
using System;

namespace FendeVio.Core.Metadata.Generators;

public class LiteRightAndLeftXCoordinatesPair : IEquatable<LiteRightAndLeftXCoordinatesPair>
{
    public double LeftX { get; set; }
    public double RightX { get; set; }

    public LiteRightAndLeftXCoordinatesPair(double leftX, double rightX)
    {
        LeftX = leftX;
        RightX = rightX;
    }

    public bool Equals(LiteRightAndLeftXCoordinatesPair? other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        // For example, a LeftX of 10.000001 matches 10.000005, but 10.0 does not match 10.0001.
        return Math.Abs(LeftX - other.LeftX) < 0.00001 &&
               Math.Abs(RightX - other.RightX) < 0.00001;
    }

    public override bool Equals(object? obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        // The exact type check means an instance of a derived class never equals a base-class
        // instance.
        if (obj.GetType() != GetType()) return false;
        return Equals((LiteRightAndLeftXCoordinatesPair)obj);
    }

    public override int GetHashCode()
    {
        return LeftX.GetHashCode() * 397 ^ RightX.GetHashCode();
    }
}
