using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

/// <summary>The drawing of the shadow casters for the planar shadows.</summary>
internal static class ShadowHelper
{
    /// <summary>
    /// Draws the visible entities' triangles with the shadow pass's parameters (the context was set to draw
    /// them flat, in black, from above the plane).
    /// </summary>
    internal static void DrawTrianglesForPlanarShadow(RenderParams renderParams, IList<Entity> entities)
    {
        foreach (Entity entity in entities)
        {
            if (entity != null && entity.Visible)
                entity.Render(renderParams);
        }
    }
}
