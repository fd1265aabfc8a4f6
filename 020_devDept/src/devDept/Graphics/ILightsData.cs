namespace devDept.Graphics
{
    /// <summary>
    /// One light as the shaders read it: position and direction, its ambient, diffuse and specular colours (four
    /// floats each), the attenuation and spot terms, whether it casts shadows and its kind.
    /// </summary>
    internal interface ILightsData
    {
        float[] Position { get; }

        float[] Direction { get; }

        float[] Ambient { get; }

        float[] Diffuse { get; }

        float[] Specular { get; }

        float ConstantAttenuation { get; }

        float LinearAttenuation { get; }

        float QuadraticAttenuation { get; }

        float SpotCosCutoff { get; }

        float SpotExponent { get; }

        int YieldShadow { get; }

        lightType Type { get; }
    }
}
