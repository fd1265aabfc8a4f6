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

    /// <summary>Turns what was drawn into the shadow texture, with what the workspace keeps for the shadow (not read here).</summary>
    protected virtual void PostCreatePlanarShadows(RenderContextBase renderContext, object shadowSettings)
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
}
