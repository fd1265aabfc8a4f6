/// <summary>
/// The dimension of the space a size field is meant for: 2 for plane meshes, 3 for solid ones.
/// </summary>
internal sealed class OrderTag
{
    private readonly uint dimension;

    public OrderTag(uint dimension)
    {
        this.dimension = dimension;
    }
}
