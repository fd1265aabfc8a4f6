/// <summary>A linear domain between two points: parameter 0 at Start, 1 at End.</summary>
internal sealed class ValueContext
{
    public Vector33 Start = new Vector33();
    public Vector33 End = new Vector33();

    public ValueContext()
    {
    }

    /// <summary>A copy of another domain, independent of later changes to it.</summary>
    public ValueContext(ValueContext other)
    {
        Start = new Vector33(other.Start.X, other.Start.Y, other.Start.Z);
        End = new Vector33(other.End.X, other.End.Y, other.End.Z);
    }

    public ValueContext(Vector33 start, Vector33 end)
    {
        Start = new Vector33(start.X, start.Y, start.Z);
        End = new Vector33(end.X, end.Y, end.Z);
    }

    /// <summary>The middle parameter.</summary>
    public double MidValue() => 0.5;

    /// <summary>The point at parameter t.</summary>
    public Vector33 ValueAt(double t)
    {
        return new Vector33(Start.X + t * (End.X - Start.X), Start.Y + t * (End.Y - Start.Y), Start.Z + t * (End.Z - Start.Z));
    }
}
