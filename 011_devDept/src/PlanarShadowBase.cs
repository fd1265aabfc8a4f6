using System;
using devDept.Geometry;
using devDept.Graphics;

/// <summary>
/// Stand-in for the base of the planar shadows (the renderer is not rebuilt): it keeps what the shadow pass
/// works out (whether the hardware can draw it fast enough, the shadow's size and center on the plane) and
/// the steps around the pass: making the off-screen target before the casters are drawn, turning it into
/// the shadow texture after, and drawing the shadow on the plane. No target or texture is made here, so
/// nothing is drawn.
/// </summary>
internal class PlanarShadowBase
{
    /// <summary>Whether the hardware draws the shadow and does it fast enough.</summary>
    protected bool hwAccPresent;
    protected bool fastEnough;

    /// <summary>The shadow's side on the plane, that side with a margin, and its center on the plane.</summary>
    protected double bestSize;
    protected double inflatedBestSize;
    protected Point2D center2D;

    /// <summary>Makes and binds the target the shadow casters are drawn into.</summary>
    protected virtual void PreCreatePlanarShadows(RenderContextBase renderContext)
    {
    }

    /// <summary>Turns what was drawn into the shadow texture, the workspace's shadow mosaic.</summary>
    protected virtual void PostCreatePlanarShadows(RenderContextBase renderContext, TextureMosaic shadowMosaic)
    {
    }

    /// <summary>Ends the shadow pass: the context draws into the viewport again.</summary>
    protected virtual void EndDraw(RenderContextBase renderContext)
    {
    }

    /// <summary>Draws the shadow texture on the plane, a square of the given side about the shadow's center.</summary>
    protected virtual void Draw(RenderContextBase renderContext, double size, Plane plane, Transformation transformation, Point3D boxMin, Point3D boxMax)
    {
    }
    /// <summary>
    /// Where the shadow's (and the reflection's) floor lies along the up axis of the orientation (Y for the
    /// XZ plane and the Y-up orientation, else Z): at the box's lowest point, the box moved by the
    /// transformation, if any; NaN without a box.
    /// </summary>
    internal double GetZPos(orientationType orientation, Transformation transformation, Point3D boxMin, Point3D boxMax, double nearClip)
    {
        if (boxMin == null || boxMax == null)
            return double.NaN;
        Point3D min = boxMin, max = boxMax;
        if (transformation != null)
        {
            min = transformation * boxMin;
            max = transformation * boxMax;
        }
        bool yUp = orientation == orientationType.XZ || orientation == orientationType.UpAxisY;
        return yUp ? Math.Min(min.Y, max.Y) : Math.Min(min.Z, max.Z);
    }

    /// <summary>Frees the shadow's target and texture (none are made here).</summary>
    public virtual void Dispose()
    {
    }
}
