namespace D3DShaders
{
    /// <summary>
    /// Stand-in for the class that marks the assembly holding the compiled Direct3D shaders as resources (the
    /// renderer is not rebuilt): it is made once to load that assembly, and its assembly is where the shaders'
    /// resources are looked up (this one, which holds none).
    /// </summary>
    internal class MainClass
    {
    }
}
