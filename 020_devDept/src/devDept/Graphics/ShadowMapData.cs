using devDept.Eyeshot;
using devDept.Geometry;

namespace devDept.Graphics
{
    /// <summary>
    /// Stand-in for the renderer's realistic shadow maps (the renderer is not rebuilt): what a shadow pass is
    /// given to fit its maps to the scene; the maps themselves are the device's.
    /// </summary>
    public static class ShadowMapData
    {
        /// <summary>What the shadow maps are fitted to: the scene's box, the lights, the context, the camera and its view frame.</summary>
        public class GfxShadowParams
        {
            public Point3D entMin;
            public Point3D entMax;
            public LightSettings[] activeLights;
            public RenderContextBase renderContext;
            public Camera camera;
            public int[] viewFrame;
        }

        /// <summary>Turns blending off after the shadow passes, which blend each light's pass over the first.</summary>
        public static void DisableBlending(RenderContextBase renderContext)
        {
            renderContext.SetState(blendStateType.Default);
        }
    }
}
