/// <summary>
/// Stand-ins for the renderer's buffer and shader handles that RenderInterfaces.cs's batch and container interfaces
/// hand out (the renderer is not rebuilt): nothing implements those interfaces here, so they hold nothing.
/// </summary>
internal class BufferSource
{
}

/// <summary>Stand-in for a primitive buffer bound to its owner's device resources (see <see cref="BufferSource"/>).</summary>
internal class ResourceBinder<TBuffer, TOwner>
{
}

/// <summary>Stand-in for the geometry a provider hands to the renderer (see <see cref="BufferSource"/>).</summary>
internal class GeometryData
{
}

/// <summary>
/// Stand-in for a compiled shader's constants a program keeps (see <see cref="BufferSource"/>): the slots its
/// parameter and environment constant buffers bind to, -1 (none) as no shader is compiled here.
/// </summary>
internal class ShaderSource
{
    public int ParameterSlot { get; } = -1;
    public int EnvironmentSlot { get; } = -1;
}

/// <summary>Stand-in for the engine that draws a workspace's viewports (see <see cref="BufferSource"/>): the workspace holds a field of it that nothing sets here.</summary>
internal class ViewportEngine
{
}

/// <summary>
/// Stand-in for the owner an OpenGL vertex buffer applies itself to (see <see cref="BufferSource"/>): it tells
/// whether the buffer's GL objects are to be made again (as given when made).
/// </summary>
internal sealed class BufferSource2 : PrimitiveOwner
{
    private readonly bool regenerate;

    public BufferSource2(bool regenerate)
    {
        this.regenerate = regenerate;
    }

    /// <summary>Whether the buffers are made again at the next upload.</summary>
    internal bool ShouldRegenerate() => regenerate;
}

/// <summary>The OpenGL drawing mode of a primitive type (GL_LINES, GL_TRIANGLES, GL_TRIANGLE_STRIP; GL_POINTS for none).</summary>
internal static class PrimitiveMapper
{
    internal static int ToDrawMode(devDept.Graphics.primitiveType type)
    {
        switch (type)
        {
            case devDept.Graphics.primitiveType.Lines:
                return 1;
            case devDept.Graphics.primitiveType.Triangles:
                return 4;
            case devDept.Graphics.primitiveType.TriangleStrip:
                return 5;
            default:
                return 0;
        }
    }
}
