/// <summary>
/// Room for the element indices a point search has visited, sized at the start.
/// </summary>
internal sealed class aqf
{
    private readonly ElementCollector visited;

    public aqf(uint size)
    {
        visited = new ElementCollector();
        visited.EnsureCapacity(size, 1u);
    }
}
