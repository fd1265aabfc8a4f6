using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>
    /// What the entities drawn on the screen (points and their shadows over the scene) read: the
    /// camera, the depth buffer read back (null in wireframe), the frame and the range of pixels
    /// they may stand in, and the block references' transformation.
    /// </summary>
    public class DrawOnScreenParams
    {
        internal DrawOnScreenParams(RenderContextBase renderContext, Camera camera, short[] depthValues, int pixelCount, int[] viewport, TextureMosaic shadowMosaic,
            int xStart, int xEnd, int yStart, int yEnd, Transformation transformation)
        {
            RenderContext = renderContext;
            Camera = camera;
            DepthValues = depthValues;
            PixelCount = pixelCount;
            Viewport = viewport;
            ShadowMosaic = shadowMosaic;
            XStart = xStart;
            XEnd = xEnd;
            YStart = yStart;
            YEnd = yEnd;
            Transformation = transformation;
        }

        internal RenderContextBase RenderContext;
        internal Camera Camera;
        internal short[] DepthValues;
        internal int PixelCount;
        internal int[] Viewport;
        internal TextureMosaic ShadowMosaic;
        internal int XStart, XEnd, YStart, YEnd;
        internal Transformation Transformation;
    }
}

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>Draws the entity's marks on the screen over the scene (the renderer's; an entity has none here).</summary>
        internal virtual void DrawOnScreen(DrawOnScreenParams data) { }

        internal virtual void DrawOnScreenWireframe(DrawOnScreenParams data) { }
    }
}
