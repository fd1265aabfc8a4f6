namespace devDept.Graphics
{
    /// <summary>
    /// The per-object data a shader reads when an entity is drawn: its matrices (column-major, 16 floats each), its
    /// front and back materials, its colour and whether clipping planes cut it.
    /// </summary>
    internal interface IDataPerObject
    {
        float[] WorldViewProj { get; }

        float[] WorldView { get; }

        float[] WorldViewInvTranspose { get; }

        float[] Model { get; }

        float[] View { get; }

        float[] Projection { get; }

        float[] InverseModel { get; }

        float[] InverseView { get; }

        float[] InverseProjection { get; }

        IGraphicMaterial FrontMaterial { get; }

        IGraphicMaterial BackMaterial { get; }

        float[] Color { get; }

        bool Clippable { get; }
    }
}
