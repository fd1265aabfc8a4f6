using System.Collections.Generic;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The workspace's renderer steps the pieces call and do not hold (the renderer is not rebuilt: no
    /// program is compiled, no target is attached): the standard shaders' table, the transparent pass's
    /// parameters, the post-processing passes nothing else starts, and what a shadow map's drawing is given.
    /// </summary>
    public abstract partial class Workspace
    {
        /// <summary>The shaded display's settings, which the context's shaded colors follow.</summary>
        internal DisplayModeSettingsShaded shadingOptions => ShadedDisplay;

        /// <summary>Makes the table of the standard shaders by type (empty: no program is compiled here).</summary>
        private void CreateStandardShaders()
        {
            StandardShaders = new Dictionary<shaderType, IShaderTechnique>();
        }

        private void ReleaseStandardShaders()
        {
            StandardShaders = null;
        }

        /// <summary>Makes the post-processing passes that are not made on first use: the ambient occlusion's and the silhouettes'.</summary>
        private void InitializeCompositing()
        {
            EnsureAoCompositing();
            EnsureSilhoCompositing();
        }

        /// <summary>Whether the control's surface has a stencil buffer; there is no surface here.</summary>
        private bool HasStencilBuffer() => false;

        /// <summary>Takes the render target off the control's host (none is attached here).</summary>
        private void DetachRenderTarget()
        {
        }

        /// <summary>What the transparent pass's programs are given: the viewport's camera, shadows, background and backface, as the reflections' are.</summary>
        private ShaderParameters CreateTransparentShader(DrawSceneParams drawSceneParams)
        {
            Viewport viewport = (Viewport)drawSceneParams.Viewport;
            return new ShaderParameters(RenderContext, drawSceneParams.ViewFrame, viewport.Camera, RenderedDisplaySettings.ShadowMode, RenderedDisplaySettings.RealisticShadowQuality, viewport.Background,
                BackfaceSettings, RenderedDisplaySettings.EnvironmentMapping, drawSceneParams.DrawScale / drawSceneParams.ViewportScaleRatio, drawSceneParams.ZoomRect,
                CurrentTransformation ?? new Identity());
        }
    }

    /// <summary>What a light's shadow map drawing is given: the entities' visibility to recompute and the list's drawing.</summary>
    internal class DrawForShadowMapParams
    {
        internal ComputeEntitiesVisibilityParams computeEntitiesVisibilityParams;
        internal DrawEntitiesParams drawShadowParams;
    }
}
