namespace devDept.Graphics
{
    /// <summary>The OpenGL render context's per-frame data, as its shaders' parameters read it (see OglRenderContext.cs).</summary>
    public partial class OglRenderContext
    {
        /// <summary>The data of the frame being drawn: lights, clipping planes, viewport size, ambient and shadows.</summary>
        internal PerFrameData FrameData { get; set; } = new PerFrameData(8);

        /// <summary>Copies the frame's clipping planes and which of them are on.</summary>
        internal void FillClipPlanes(ShaderParameters.ClipPlaneParams[] planes, bool[] enabled)
        {
            var frameData = (IDataPerFrame)FrameData;
            float[][] framePlanes = frameData.ClipPlanes;
            bool[] frameEnabled = frameData.ClipPlanesEnabled;
            for (int i = 0; i < planes.Length && i < framePlanes.Length; i++)
            {
                planes[i].Params = framePlanes[i];
                enabled[i] = frameEnabled[i];
            }
        }

        /// <summary>The frame's lights, marking which of them it holds.</summary>
        internal ILightsData[] GetEnabledLights(bool[] enabled)
        {
            ILightsData[] lights = ((IDataPerFrame)FrameData).Lights;
            for (int i = 0; i < enabled.Length; i++)
                enabled[i] = i < lights.Length && lights[i] != null;
            return lights;
        }
    }
}
