using System;

namespace devDept.Graphics
{
    /// <summary>
    /// The context calls the viewport control's drawing passes make (see RenderContextBase.cs: nothing is
    /// drawn): the shader, states and switches set are kept, so that what is set can be read back.
    /// </summary>
    public partial class RenderContextBase
    {
        private int modelViewDepth;

        /// <summary>The shader program drawing now and the parameters it was given.</summary>
        public shaderType CurrentShader { get; private set; }
        public ShaderParameters CurrentShaderParameters { get; private set; }

        /// <summary>Whether what is drawn is cut by the clipping planes, and whether these are off for the pass.</summary>
        public bool Clippable { get; private set; }
        public bool ClipPlanesDisabled { get; private set; }

        /// <summary>The rasterizer's polygon mode and culled faces last set.</summary>
        public rasterizerPolygonDrawingType CurrentPolygonDrawing { get; private set; }
        public rasterizerCullFaceType CurrentCullFace { get; private set; }

        /// <summary>The current point size in pixels.</summary>
        public float CurrentPointSize { get; private set; } = 1;

        /// <summary>Whether the drawing is multisampled, and whether texture colors are XOR-ed with the target's.</summary>
        public bool MultisampleEnabled { get; private set; }
        public bool XORForTextureEnabled { get; private set; }

        /// <summary>Whether the pass only fills the depth buffer.</summary>
        public bool IsDrawingForDepth { get; protected set; }

        /// <summary>The renderer's version (the driver's; none here).</summary>
        public Version RendererVersion { get; protected set; } = new Version(0, 0);

        /// <summary>How many model-view matrices are pushed.</summary>
        public int ModelViewDepth => modelViewDepth;

        public virtual void SetShader(shaderType shader, ShaderParameters parameters = null, bool force = false)
        {
            CurrentShader = shader;
            CurrentShaderParameters = parameters;
        }

        /// <summary>Gives the current shader the parameters and makes it ready to draw; returns it.</summary>
        public virtual shaderType GetShaderAndEnable(ShaderParameters parameters)
        {
            CurrentShaderParameters = parameters;
            return CurrentShader;
        }

        /// <summary>Sends the per-frame data (lights, clipping planes, viewport) of the parameters to the shaders.</summary>
        public virtual void UpdateConstantBufferPerFrame(ShaderParameters parameters)
        {
        }

        /// <summary>Sends the per-object data (matrices, colors, material) to the shaders.</summary>
        public virtual void UpdateConstantBufferPerObject()
        {
        }

        public virtual void SetClippable(bool clippable)
        {
            Clippable = clippable;
        }

        public virtual void DisableClipPlanes()
        {
            ClipPlanesDisabled = true;
        }

        /// <summary>Clears the depth buffer, the stencil buffer or both (the stencil to the value given).</summary>
        public virtual void ClearDepthStencil(bool depth, bool stencil, int stencilValue = 0)
        {
        }

        public virtual void SetRasterizerState(rasterizerPolygonDrawingType polygonDrawing, rasterizerCullFaceType cullFace)
        {
            CurrentPolygonDrawing = polygonDrawing;
            CurrentCullFace = cullFace;
        }

        /// <summary>Sets the point size; gives the size it replaces, to be set back.</summary>
        public virtual float SetPointSize(float size, bool smooth = true, bool forceUpdate = false)
        {
            float previous = CurrentPointSize;
            CurrentPointSize = size;
            return previous;
        }

        public virtual void PushModelView()
        {
            modelViewDepth++;
        }

        public virtual void PopModelView()
        {
            if (modelViewDepth > 0)
                modelViewDepth--;
        }

        public virtual void EnableMultisample(bool enable)
        {
            MultisampleEnabled = enable;
        }

        public virtual void EnableXORForTexture(bool isEnabled, ShaderParameters parameters)
        {
            XORForTextureEnabled = isEnabled;
        }

        /// <summary>Makes points and lines wider than a pixel drawable (with shaders, nothing to switch here).</summary>
        public virtual void EnableThickPoints()
        {
        }

        public virtual void EnableThickLines()
        {
        }
    }
}
