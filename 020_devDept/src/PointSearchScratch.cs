/// <summary>
/// The scratch of a point search (TetraMeshSearch.FindElement): the visited elements and room for the coordinates of
/// width values each.
/// </summary>
internal sealed class PointSearchScratch
{
    private readonly VisitedElements visited;

    private readonly double[] coordinates;

    public PointSearchScratch(VisitedElements visited, uint width)
    {
        this.visited = visited;
        coordinates = new double[width];
    }
}
