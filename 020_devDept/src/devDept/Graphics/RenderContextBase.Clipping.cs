using System.Drawing;
using devDept.Eyeshot;

namespace devDept.Graphics
{
    /// <summary>
    /// The clipping planes, lights and multicolor calls of the viewport control's drawing passes (see
    /// RenderContextBase.cs: nothing is drawn); the clipping planes handed in are kept.
    /// </summary>
    public partial class RenderContextBase
    {
        /// <summary>The clipping planes last handed in.</summary>
        public ClippingPlaneBase[] CurrentClippingPlanes { get; private set; }

        /// <summary>Takes the clipping planes to clip with (turning them on, when asked).</summary>
        public virtual void ProcessClippingPlanes(ClippingPlaneBase[] clippingPlanes, bool enable)
        {
            CurrentClippingPlanes = clippingPlanes;
            if (enable)
                ClipPlanesDisabled = false;
        }

        /// <summary>Takes which clipping planes are shown.</summary>
        public virtual void ProcessClippingPlanesVisibility(ClippingPlaneBase[] clippingPlanes)
        {
            CurrentClippingPlanes = clippingPlanes;
        }

        /// <summary>Sends the lights' attributes to the shaders (for the reflections' pass too).</summary>
        public virtual void ProcessLightAttributes(bool force, bool planarReflections)
        {
        }

        /// <summary>Sends the current material to the shaders.</summary>
        public virtual void ProcessMaterial()
        {
        }

        /// <summary>Forgets the colors last set, so that the next ones are sent.</summary>
        public virtual void InitializePreviousColors()
        {
        }

        /// <summary>Ends the drawing of vertex colors with ambient and diffuse following them.</summary>
        public virtual void EndDrawMulticolorWithAmbientAndDiffuse(ShaderParameters parameters)
        {
        }

        /// <summary>Resizes the lights' shadow maps for a viewport and a shadow quality; tells whether they were made anew.</summary>
        public virtual void ResizeShadowMaps(Size size, realisticShadowQualityType quality, ref bool recreated)
        {
        }
    }
}
