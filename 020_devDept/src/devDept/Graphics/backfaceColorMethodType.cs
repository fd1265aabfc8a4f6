namespace devDept.Graphics
{
    /// <summary>How the back faces of the triangles are colored.</summary>
    public enum backfaceColorMethodType
    {
        None,
        Nothing = None,
        SamePropertiesAsFrontFaces,
        BackColorSameAsMaterial = SamePropertiesAsFrontFaces,
        EntityColor,
        BackFaceColor,
        SingleColor = BackFaceColor
    }
}
