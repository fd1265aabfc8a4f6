using devDept.Geometry;

namespace devDept.Graphics
{
    /// <summary>
    /// What the volume rendering program is given besides the common parameters: the camera's
    /// position, the ray's step, the texture units of the transfer function and of the volume, the
    /// thresholds under which a sample is discarded, the gamma correction, the volume's cube and the
    /// transformations between the world and the volume (4 x 4, by column). Part of the renderer
    /// stand-in: the values are kept for the program to read.
    /// </summary>
    public class VolumeRenderingShaderParameters : ShaderParameters
    {
        public VolumeRenderingShaderParameters(RenderContextBase renderContext) : base(renderContext)
        {
        }

        public Point3D CamPos { get; set; }

        public float StepSize { get; set; }

        public int TransferTexture { get; set; }

        public int VolumeTexture { get; set; }

        public float RgbDiscardTexture { get; set; }

        public float AlphaDiscardTexture { get; set; }

        public bool DoGamma { get; set; }

        public float Gamma { get; set; }

        public Point3D CubeMin { get; set; }

        public Point3D CubeMax { get; set; }

        public float[] WorldToVolume { get; set; }

        public float[] VolumeToWorld { get; set; }
    }
}
