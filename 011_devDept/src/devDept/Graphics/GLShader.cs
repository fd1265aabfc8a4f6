using System;

namespace devDept.Graphics
{
    /// <summary>
    /// Stand-in for the base of the OpenGL shader programs (the renderer is not rebuilt): a program holds its
    /// vertex, fragment and geometry code as the shader builder composed it, and the program object it was
    /// compiled to. With no OpenGL here nothing is compiled: the program object stays 0, every uniform is
    /// "not found" (-1) and setting one does nothing.
    /// </summary>
    public class GLShader : IShader
    {
        /// <summary>The location OpenGL gives for a uniform the program does not have.</summary>
        internal const int NoUniform = -1;

        public string vertexCode;
        public string fragmentCode;
        public string geometryCode;

        /// <summary>The program object (0 while none is compiled).</summary>
        protected internal uint programObj;

        /// <summary>The location of the environment map's intensity uniform.</summary>
        protected int environmentIntensityUniform = NoUniform;

        /// <summary>The intensity last sent, so that it is sent again only when it changes.</summary>
        protected float lastEnvironmentIntensity = -1;

        private bool compiled;

        public bool IsCompiled => compiled;

        /// <summary>The location of a uniform of a program.</summary>
        public static int GetUniformLocation(uint program, string name) => NoUniform;

        /// <summary>The location of a uniform of this program.</summary>
        public int GetUniformLocation(string name) => GetUniformLocation(programObj, name);

        /// <summary>Compiles the program's code; no program object is made in this build.</summary>
        public virtual bool Compile(RenderContextBase renderContext)
        {
            compiled = true;
            return true;
        }

        /// <summary>Makes the program current for the next draws; false when it is not compiled.</summary>
        public virtual bool Enable(RenderContextBase renderContext) => compiled;

        /// <summary>Sends the parameters (a ShaderParameters or the per-frame or per-object data) to the program's uniforms.</summary>
        public virtual void SetParameters(object parameters)
        {
        }

        /// <summary>Sends the parameters of the shadow pass.</summary>
        public virtual void SetParametersForShadow(object parameters)
        {
        }

        public virtual void SetEnvironmentIntensity(float intensity)
        {
            lastEnvironmentIntensity = intensity;
        }

        /// <summary>Binds the environment map to the texture unit its sampler was just set to; there is no texture to bind here.</summary>
        internal void BindEnvironmentMap()
        {
        }

        /// <summary>Whether drawing with this program needs a shadow pass first.</summary>
        internal virtual bool RequiresShadowPass() => false;

        public virtual void Dispose()
        {
            programObj = 0;
            compiled = false;
        }
    }
}
