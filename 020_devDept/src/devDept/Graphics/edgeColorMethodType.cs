namespace devDept.Graphics
{
    /// <summary>How the edges are colored.</summary>
    public enum edgeColorMethodType
    {
        NoEdges,
        EntityColor,
        UseCustomColor
    }
}
