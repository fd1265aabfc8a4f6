using System.Collections.Generic;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// What the workspace's drawing passes ask a viewport of the renderer (stand-ins: no program is compiled,
    /// no target is made): the shaders of its planar reflections, its depth and ambient occlusion textures.
    /// </summary>
    public partial class Viewport
    {
        private Dictionary<shaderType, IShaderTechnique> planarReflectionShaders;

        /// <summary>The shaders the planar reflections are drawn with, by type; null until made.</summary>
        internal Dictionary<shaderType, IShaderTechnique> GetPlanarReflectionShaders() => planarReflectionShaders;

        /// <summary>Makes the planar reflections' shader table (empty: no program is compiled here).</summary>
        internal void CreatePlanarReflectionShaders() => planarReflectionShaders = new Dictionary<shaderType, IShaderTechnique>();

        /// <summary>The depth texture of a layout's pass, which the selection's halo reads; none without a device.</summary>
        internal TextureBase GetDepthTexture(int layout) => null;

        /// <summary>The screen-space ambient occlusion buffer of a layout's pass; none without a device.</summary>
        internal TextureBase GetAoSsaoBuffer(int layout) => null;
    }
}
