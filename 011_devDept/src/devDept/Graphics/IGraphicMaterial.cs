namespace devDept.Graphics
{
    /// <summary>A material as the shaders read it: ambient, diffuse and specular colours as four floats (RGBA) and the shininess.</summary>
    internal interface IGraphicMaterial
    {
        float[] Ambient { get; }

        float[] Diffuse { get; }

        float[] Specular { get; }

        float Shininess { get; }
    }
}
