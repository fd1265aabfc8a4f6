/// <summary>
/// The scratch of a point search (ali.mhh): the visited elements and room for the coordinates of
/// width values each.
/// </summary>
internal sealed class bcy
{
    private readonly aqf visited;

    private readonly double[] coordinates;

    public bcy(aqf visited, uint width)
    {
        this.visited = visited;
        coordinates = new double[width];
    }
}
