namespace devDept.Graphics
{
    /// <summary>
    /// The per-frame data a shader reads once for each drawing pass: the lights, the viewport size and the six
    /// clipping planes (four floats each) with the ones that are on.
    /// </summary>
    internal interface IDataPerFrame
    {
        ILightsData[] Lights { get; }

        System.Drawing.Size ViewportSize { get; }

        bool[] ClipPlanesEnabled { get; }

        float[][] ClipPlanes { get; }
    }
}
