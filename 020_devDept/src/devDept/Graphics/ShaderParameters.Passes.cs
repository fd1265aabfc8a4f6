using devDept.Eyeshot;

namespace devDept.Graphics
{
    /// <summary>What the viewport control's drawing passes set on a program's parameters (see ShaderParameters.cs).</summary>
    public partial class ShaderParameters
    {
        /// <summary>The kind of primitives drawn with the parameters.</summary>
        public shaderPrimitiveType PrimitiveType { get; set; }

        /// <summary>Whether vertex colors are drawn unlit though the vertices have normals.</summary>
        public bool MulticolorNoLightsWithNormals { get; set; }

        /// <summary>Whether this is the first of the drawing passes.</summary>
        public bool FirstPass { get; set; } = true;

        /// <summary>The environment map the rendered passes reflect, if any.</summary>
        public IEnvironment Environment { get; private set; }

        /// <summary>Readies the parameters for a rendered pass: the context drawn with and the environment map, if any.</summary>
        public void PrepareForRender(RenderContextBase renderContext, IEnvironment environment)
        {
            RenderContext = renderContext;
            Environment = environment;
            EnvironmentMapping = environment != null;
        }

        /// <summary>Readies the parameters for the transparent pass (drawn with the context and environment map given, lit).</summary>
        public void PrepareForTransparency(RenderContextBase renderContext, IEnvironment environment)
        {
            PrepareForRender(renderContext, environment);
            Lighting = true;
        }

        /// <summary>Readies the parameters for wires: unlit, without normals or textures.</summary>
        public void PrepareForWireframe()
        {
            PrimitiveType = shaderPrimitiveType.Wires;
            Lighting = false;
            WithNormals = false;
            Texture2D = false;
        }
    }
}
