/// <summary>
/// Mutable 2D point with X and Y reached through accessors; the two-value constructor stores its
/// first argument as X and its second as Y.
/// </summary>
internal sealed class Point2D2
{
    private double x;

    private double y;

    public Point2D2()
    {
        SetX(0.0);
        SetY(0.0);
    }

    public Point2D2(double long_radius, double short_radius)
    {
        SetX(long_radius);
        SetY(short_radius);
    }

    public double GetX()
    {
        return x;
    }

    public void SetX(double value)
    {
        x = value;
    }

    public double GetY()
    {
        return y;
    }

    public void SetY(double value)
    {
        y = value;
    }

    public override bool Equals(object obj)
    {
        Point2D2 other = obj as Point2D2;
        if (other == null)
        {
            return false;
        }
        // Uses ==, so -0.0 equals 0.0, and a NaN coordinate never equals anything, itself
        // included.
        return GetX() == other.GetX() && GetY() == other.GetY();
    }

    public override int GetHashCode()
    {
        // Hashes the bit patterns after adding 0.0, which turns -0.0 into 0.0, so values that
        // Equals treats as equal hash alike.
        return (527 + System.BitConverter.DoubleToInt64Bits(GetX() + 0.0).GetHashCode()) * 31 + System.BitConverter.DoubleToInt64Bits(GetY() + 0.0).GetHashCode();
    }
}
