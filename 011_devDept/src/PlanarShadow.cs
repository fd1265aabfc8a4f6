/*
 * Renders shadow casters into an off-screen planar shadow. The bounding box is projected onto the
 * workspace's reflection plane to size a square orthographic view. The entities are then drawn in
 * flat black from above the plane between the Pre and Post shadow-creation calls. EndDraw closes
 * every call that gets past the early returns.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Generic;

internal sealed class PlanarShadow : PlanarShadowBase
{
	public PlanarShadow()
	{
	}

	public void RenderPlanarShadow(Version glVersion, IList<Entity> entities, Point3D boxMin, Point3D boxMax, Workspace workspace)
	{
		int index;
		// An inverted box (max X below min X) counts as empty; the method returns before the
		// context is made current and before EndDraw.
		if (boxMax.X < boxMin.X)
		{
			return;
		}
		// Direct3D skips both checks; under OpenGL, a missing rendering context or a version of
		// exactly 1.1 ends the call with nothing drawn.
		if (!workspace.RenderContext.IsDirect3D)
		{
			if (workspace.RenderContext.RenderingContext() == System.IntPtr.Zero)
			{
				return;
			}
			if (glVersion.Major == 1 && glVersion.Minor == 1)
			{
				return;
			}
		}
		RenderContextBase renderContext = workspace.RenderContext;
		renderContext.MakeCurrent();
		// Both flags are set true here, so the render branch below runs whenever this point is
		// reached.
		this.hwAccPresent = true;
		this.fastEnough = this.hwAccPresent;
		Plane plane = workspace.GetReflectionPlane();
		// The eight box corners are projected into the plane's 2D frame so that the shadow's
		// footprint can be measured there.
		Point3D[] boundingBoxCorners = devDept.Geometry.Utility.GetBoundingBoxCorners(boxMin, boxMax);
		Point2D[] projectedCorners = new Point2D[8];
		for (index = 0; index < boundingBoxCorners.Length; index++)
		{
			projectedCorners[index] = plane.Project(boundingBoxCorners[index]);
		}
		Point2D maxValue = Point2D.MaxValue;
		Point2D minValue = Point2D.MinValue;
		// The accumulator seeded with MaxValue serves as the running minimum and the one seeded
		// with MinValue as the running maximum. Subtracting the first from the second gives the
		// projected width and height.
		devDept.Geometry.Utility.UpdateMinMax((Transformation)null, projectedCorners, 8, maxValue, minValue);
		Point3D lowerCorner = boxMin;
		Point3D upperCorner = boxMax;
		Vector2D size = Vector2D.Subtract(minValue, maxValue);
		if (this.fastEnough && this.hwAccPresent)
		{
			// Casters are drawn strictly between Pre and Post; Post receives the workspace's
			// ShadowMosaic.
			this.PreCreatePlanarShadows(renderContext);
			this.RenderShadowCasters(entities, lowerCorner, upperCorner, workspace, plane, size);
			this.PostCreatePlanarShadows(renderContext, workspace.ShadowMosaic);
		}
		base.EndDraw(workspace.RenderContext);
	}

	/// <summary>
	/// Sets up an orthographic camera looking straight down the plane normal at the box centre,
	/// sized to the larger footprint side plus 7%. The triangles are drawn with flat black and no
	/// lighting.
	/// </summary>
	private void RenderShadowCasters(IList<Entity> entities, Point3D boxMin, Point3D boxMax, Workspace workspace, Plane plane, Vector2D size)
	{
		RenderContextBase renderContext;
		System.Drawing.Color color;
		if (this.hwAccPresent)
		{
			// With hardware acceleration the target is cleared to transparent black; otherwise it
			// is cleared to opaque green (ARGB 255, 0, 255, 0).
			color = System.Drawing.Color.FromArgb(0, 0, 0, 0);
		}
		else
		{
			color = System.Drawing.Color.FromArgb(255, 0, 255, 0);
		}
		workspace.RenderContext.ClearColor(color);
		workspace.RenderContext.SetProjectionMatrix(null);
		// The distance from the plane to the box's max corner sets how far above the plane the eye
		// sits.
		double distanceTo = plane.DistanceTo(boxMax);
		this.bestSize = System.Math.Max(size.X, size.Y);
		this.center2D = plane.Project(Point3D.MidPoint(boxMin, boxMax));
		// Example: footprint 10 by 4 gives bestSize 10 and inflatedBestSize 10.7, so the view
		// spans -5.35 to 5.35 on both axes.
		this.inflatedBestSize = 1.07 * this.bestSize;
		renderContext = workspace.RenderContext;
		// A footprint with no extent skips drawing, although the clear color and projection reset
		// above still take effect.
		if (this.inflatedBestSize > 0)
		{
			// Near and far at plus and minus one million keep any caster depth from being clipped.
			double[] projectionMatrix = Camera.myOrtho(workspace.RenderContext, -this.inflatedBestSize / 2, this.inflatedBestSize / 2, -this.inflatedBestSize / 2, this.inflatedBestSize / 2, -1000000, 1000000);
			Point3D pointAt = plane.PointAt(this.center2D);
			// The eye is the projected centre pushed along AxisZ by distanceTo, with AxisY as up,
			// so the image axes follow the plane's X and Y.
			double[] viewMatrix = Camera.LookAtInternal(pointAt + distanceTo * plane.AxisZ, pointAt, plane.AxisY);
			// Only the depth-stencil state is saved and later restored; the rasterizer, blend,
			// lighting, color and shader settings made here stay in effect after return.
			renderContext.PushDepthStencilState();
			renderContext.SetState(depthStencilStateType.DepthTestOrClipNone, false);
			renderContext.SetState(rasterizerStateType.CullFrontWireframe, false);
			workspace.RenderContext.SetState(blendStateType.MrgbEqualAdd, false);
			workspace.RenderContext.SetLighting(false);
			renderContext.SetColorWireframe(System.Drawing.Color.Black, false);
			renderContext.SetShader(shaderType.FlatContext, null, false);
			Viewport viewport = workspace.GetActiveViewport();
			RenderParams renderParams = new RenderParams(viewport, workspace.GetAllBlocks(), null);
			// A missing CurrentTransformation is replaced by an identity for the shader
			// parameters.
			renderParams.ShaderParams = new ShaderParameters(workspace.RenderContext, viewport.GetViewFrame(), viewport.Camera, workspace.RenderedDisplaySettings.ShadowMode, workspace.RenderedDisplaySettings.RealisticShadowQuality, viewport.Background, workspace.BackfaceSettings, workspace.RenderedDisplaySettings.EnvironmentMapping, workspace.CurrentTransformation ?? new Identity());
			renderContext.SetMatrices(projectionMatrix, viewMatrix);
			// Multiplied in after SetMatrices, so the transformation is composed with the view
			// rather than replaced by it.
			if (workspace.CurrentTransformation != null)
			{
				renderContext.MultMatrixModelView(workspace.CurrentTransformation);
			}
			ShadowHelper.DrawTrianglesForPlanarShadow(renderParams, entities);
			renderContext.PopDepthStencilState();
		}
	}

	/// <summary>
	/// Forwards unchanged to the base Draw.
	/// </summary>
	internal void DrawShadowBase(RenderContextBase renderContext, double size, Plane plane, Transformation transformation, Point3D boxMin, Point3D boxMax)
	{
		base.Draw(renderContext, size, plane, transformation, boxMin, boxMax);
	}
}
