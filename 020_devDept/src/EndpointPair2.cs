/// <summary>
/// A plane read from a solid-model record: a point on it and its unit normal.
/// </summary>
internal sealed class EndpointPair2
{
    public Vector32 startPoint;
    public Vector32 endPoint;
}
