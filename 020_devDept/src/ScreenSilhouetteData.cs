/*
 * Silhouette data that keeps source vertices and their screen-space projection.
 * UpdateScreenVertices recomputes ScreenVertices from SourceVertices, the entity Transformation,
 * the given matrix and the viewport. When SourceVertices is null it keeps the previous
 * ScreenVertices.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System.Collections.Generic;
using System.Diagnostics;

internal class ScreenSilhouetteData : SilhoWireAndTriangleData
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float[,] SourceVertices;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public double[,] ScreenVertices;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public bool IsReady;

	public ScreenSilhouetteData(Entity entity, Stack<BlockReference> parents, bool flag)
		: base(entity, parents, flag)
	{
	}

	public void UpdateScreenVertices(RenderContextBase context, double[] matrix, int[] viewport)
	{
		if (SourceVertices != null)
		{
			ScreenVertices = GfxSilhoData.ComputeScreenVertices(SourceVertices, context, Transformation, matrix, viewport);
		}
	}
}
