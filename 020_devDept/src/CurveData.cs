/// <summary>A straight piece from one point to another, as data for the wrappers that evaluate it.</summary>
internal sealed class CurveData
{
    public readonly ValueContext Domain;

    public CurveData(Vector33 start, Vector33 end)
    {
        Domain = new ValueContext(start, end);
    }
}
