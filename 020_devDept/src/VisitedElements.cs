/// <summary>
/// Room for the element indices a point search has visited, sized at the start.
/// </summary>
internal sealed class VisitedElements
{
    private readonly ElementCollector visited;

    public VisitedElements(uint size)
    {
        visited = new ElementCollector();
        visited.EnsureCapacity(size, 1u);
    }
}
