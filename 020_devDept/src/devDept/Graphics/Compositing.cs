using System;
using System.Drawing;
using devDept.Eyeshot;

namespace devDept.Graphics
{
    /// <summary>
    /// Stand-in for the renderer's post-processing passes drawn over the scene (the renderer is not rebuilt):
    /// a pass keeps whether it has its own target set and the data it was last given; setting a target,
    /// clearing and drawing on top draw nothing.
    /// </summary>
    internal class CompositingBase : IDisposable
    {
        /// <summary>The render context the pass draws with.</summary>
        public RenderContextBase ParentRenderContext { get; }

        /// <summary>The size of the pass's targets.</summary>
        public Size Size { get; private set; }

        /// <summary>Whether the pass's own target (multisampled or not) is drawn into.</summary>
        public bool TargetSet { get; private set; }

        public bool Disposed { get; private set; }

        public CompositingBase(RenderContextBase renderContext)
        {
            ParentRenderContext = renderContext;
        }

        /// <summary>Whether the pass can be used: its targets would need a device, which there is none of.</summary>
        public virtual bool IsAvailable() => false;

        public virtual void Resize(Size size)
        {
            Size = size;
        }

        public virtual void SetTarget()
        {
            TargetSet = true;
        }

        public virtual void SetMSTarget()
        {
            TargetSet = true;
        }

        public virtual void ResetTarget()
        {
            TargetSet = false;
        }

        public virtual void Clear()
        {
        }

        public virtual void Clear(Color backColor, ClippingPlaneBase[] clippingPlanes)
        {
        }

        /// <summary>Draws the pass's target over the current one, within a rectangle and with a texture.</summary>
        public virtual void DrawOnTopOfCurrentTarget(Rectangle bounds, TextureBase texture)
        {
        }

        /// <summary>Draws the pass's target over the current one, with the background color the pass blends to.</summary>
        public virtual void DrawOnTopOfCurrentTarget(Color backColor, ClippingPlaneBase[] clippingPlanes)
        {
        }

        /// <summary>Draws the pass's target over the current one, with the depth (or ambient occlusion) texture it reads.</summary>
        public virtual void DrawOnTopOfCurrentTarget(object texture, ClippingPlaneBase[] clippingPlanes)
        {
        }

        public virtual void Dispose()
        {
            Disposed = true;
        }
    }

    /// <summary>Stand-in for the pass that draws the user interface (toolbars, labels, rectangles) smoothed, multisampled.</summary>
    internal class SmoothUICompositing : CompositingBase
    {
        public SmoothUICompositing(RenderContextBase renderContext) : base(renderContext) { }
    }

    /// <summary>Stand-in for the selection's halo pass (static or dynamic selection): the colors and widths last given.</summary>
    internal class SelectionCompositing : CompositingBase
    {
        public SelectionCompositing(RenderContextBase renderContext) : base(renderContext) { }

        public Color HaloInnerColor { get; private set; }
        public Color HaloOuterColor { get; private set; }
        public Color Color { get; private set; }
        public Color BackColor { get; private set; }
        public float HaloWidthPolygons { get; private set; }
        public float HaloWidthWires { get; private set; }

        public void Update(Color haloInnerColor, Color haloOuterColor, Color color, Color backColor, float haloWidthPolygons, float haloWidthWires)
        {
            HaloInnerColor = haloInnerColor;
            HaloOuterColor = haloOuterColor;
            Color = color;
            BackColor = backColor;
            HaloWidthPolygons = haloWidthPolygons;
            HaloWidthWires = haloWidthWires;
        }
    }

    /// <summary>Stand-in for the silhouettes' pass: the thickness, color and camera data last given.</summary>
    internal class SilhouetteCompositing : CompositingBase
    {
        public SilhouetteCompositing(RenderContextBase renderContext) : base(renderContext) { }

        public int Thickness { get; private set; }
        public Color Color { get; private set; }
        public double[] ProjectionMatrix { get; private set; }
        public float MinDepth { get; private set; }
        public float MaxDepth { get; private set; }
        public float Near { get; private set; }
        public float Far { get; private set; }

        public void UpdateSilhoData(int thickness, Color color, double[] projectionMatrix, float minDepth, float maxDepth, float near, float far)
        {
            Thickness = thickness;
            Color = color;
            ProjectionMatrix = projectionMatrix;
            MinDepth = minDepth;
            MaxDepth = maxDepth;
            Near = near;
            Far = far;
        }
    }

    /// <summary>Stand-in for the ambient occlusion pass (screen-space or not): the camera and sampling data last given.</summary>
    internal class AmbientOcclusionCompositing : CompositingBase
    {
        public AmbientOcclusionCompositing(RenderContextBase renderContext, bool screenSpace) : base(renderContext)
        {
            ScreenSpace = screenSpace;
        }

        public bool ScreenSpace { get; }
        public double[] ProjectionMatrix { get; private set; }
        public float MinDepth { get; private set; }
        public float MaxDepth { get; private set; }
        public float Near { get; private set; }
        public float Far { get; private set; }
        public float SampleCount { get; private set; }
        public float DepthThreshold { get; private set; }
        public float Radius { get; private set; }
        public float Strength { get; private set; }

        public void UpdateAoData(double[] projectionMatrix, float minDepth, float maxDepth, float near, float far, float sampleCount, float depthThreshold, float radius, float strength)
        {
            ProjectionMatrix = projectionMatrix;
            MinDepth = minDepth;
            MaxDepth = maxDepth;
            Near = near;
            Far = far;
            SampleCount = sampleCount;
            DepthThreshold = depthThreshold;
            Radius = radius;
            Strength = strength;
        }
    }
}
