using System;

namespace devDept.Graphics
{
    /// <summary>One shader program of the renderer: compiled once for a render context, disposed with it.</summary>
    public interface IShader : IDisposable
    {
        /// <summary>Whether the program is compiled and ready to draw.</summary>
        bool IsCompiled { get; }

        /// <summary>Compiles the program for the given render context; returns true when it uses shaders.</summary>
        bool Compile(RenderContextBase renderContext);

        /// <summary>Sets the program's parameters (a ShaderParameters of the renderer).</summary>
        void SetParameters(object parameters);
    }
}
