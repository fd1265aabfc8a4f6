namespace devDept.Graphics
{
    /// <summary>
    /// A drawing technique of the renderer (one or more shader programs) as the render context keeps it by
    /// <see cref="shaderType"/>: compiled on demand, given its parameters before each draw, and marked when its
    /// per-frame state was set in the current pass.
    /// </summary>
    public interface IShaderTechnique
    {
        /// <summary>The technique's shader program.</summary>
        IShader Shader { get; }

        /// <summary>Whether the technique is compiled and ready to draw.</summary>
        bool IsCompiled { get; }

        /// <summary>Compiles the technique for the given render context; returns true when it uses shaders.</summary>
        bool Compile(RenderContextBase renderContext);

        /// <summary>Sets the technique's parameters (a ShaderParameters of the renderer).</summary>
        void SetParameters(object parameters);

        /// <summary>Whether the per-frame state was set in the current pass; the workspace clears it at each pass.</summary>
        bool UpdatedInFrame { get; set; }
    }
}
