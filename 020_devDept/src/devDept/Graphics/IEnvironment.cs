using System;

namespace devDept.Graphics
{
    /// <summary>The scene's environment map (its textures are the renderer's).</summary>
    public interface IEnvironment : IDisposable
    {
    }
}
