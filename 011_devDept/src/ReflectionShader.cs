/*
 * Drives a lighting shader that also draws a reflected scene over a background. Each full
 * parameter call rebuilds the program when the background style changes, binds the background
 * texture to unit 2 and uploads style-specific uniforms, then the reflection intensity, height and
 * plane. Frame- and object-level parameter objects skip all of this and go straight to the base
 * class. Shadow uniforms are added only when shadows are enabled.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Graphics;
using System.Diagnostics;

internal class ReflectionShader : LightingShader
{
	/// <summary>
	/// Records the texture target for the current background. The cube-map and image styles store
	/// different values, and styles not listed in the switch reset it to 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected int BoundTextureTarget;

	public ReflectionShader()
	{
	}

	/// <summary>
	/// Swaps this program for one built for the new background. The current program is disposed, a
	/// factory builds a temporary shader of the same kind, its state is copied into this instance,
	/// and the temporary is disposed.
	/// </summary>
	private void RebuildForBackground(OglRenderContext renderContext, realisticShadowQualityType shadowQuality, BackgroundSettings background, LightSettings[] lights)
	{
		this.Dispose();
		ShaderFactory factory = new ShaderFactory(renderContext, true, lights, shadowQuality, background);
		LightingShader shader = (LightingShader)factory.CreateForShader(this);
		this.CopyStateFrom(shader);
		shader.Dispose();
	}

	public override void SetParameters(object parameters)
	{
		// These lighter parameter types carry no background or reflection data, so only the base
		// uniforms are set.
		if (parameters is FrameShaderParameters || parameters is ObjectShaderParameters)
		{
			base.SetParameters(parameters);
			return;
		}
		ReflectionShaderParameters reflectionParameters = (ReflectionShaderParameters)parameters;
		int[] viewFrame = reflectionParameters.ViewFrame;
		float[] topColorValues;
		BackgroundSettings background = (BackgroundSettings)reflectionParameters.Background;
		// A rebuild and recompile happen only when the requested style differs from the one the
		// program was built for, for example a switch from Solid to CubeMap. An unchanged style
		// reuses the program.
		if (this.GetBackgroundStyle() != background.StyleMode)
		{
			this.RebuildForBackground((OglRenderContext)reflectionParameters.RenderContext, reflectionParameters.ShadowQuality, background, reflectionParameters.RenderContext.ActiveLights);
			base.Compile(reflectionParameters.RenderContext);
		}
		// Called after any rebuild so that the base uniforms land in the new program.
		base.SetParameters(reflectionParameters);
		reflectionParameters.Background.SetTexture(reflectionParameters.RenderContext, TextureBase.textureUnitType.TEXTURE2);
		System.Drawing.Color color = RenderContextUtility.ConvertColor(background.BottomColor);
		// Color channels are scaled to the range 0 to 1; for example, a channel value of 128
		// becomes about 0.502.
		float[] bottomColorValues = new float[] { (float)color.R / 255f, (float)color.G / 255f, (float)color.B / 255f, (float)color.A / 255f };
		color = RenderContextUtility.ConvertColor(background.TopColor);
		topColorValues = new float[] { (float)color.R / 255f, (float)color.G / 255f, (float)color.B / 255f, (float)color.A / 255f };
		switch (background.StyleMode)
		{
			case backgroundStyleType.None:
			{
				// With no style, the parent control's back color goes into the same uniform that
				// Solid fills with the top color.
				OpenGL.gl.Uniform4f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665475955)), (float)reflectionParameters.ParentBackColor.R / 255f, (float)reflectionParameters.ParentBackColor.G / 255f, (float)reflectionParameters.ParentBackColor.B / 255f, (float)reflectionParameters.ParentBackColor.A / 255f);
				break;
			}
			case backgroundStyleType.Solid:
			{
				OpenGL.gl.Uniform4f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665475955)), topColorValues[0], topColorValues[1], topColorValues[2], topColorValues[3]);
				break;
			}
			case backgroundStyleType.LinearGradient:
			{
				OpenGL.gl.Uniform4f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665475968)), bottomColorValues[0], bottomColorValues[1], bottomColorValues[2], bottomColorValues[3]);
				OpenGL.gl.Uniform4f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665475955)), topColorValues[0], topColorValues[1], topColorValues[2], topColorValues[3]);
				// The view frame is read as x, y, width, height. Height is scaled by DrawScale,
				// and zoom Y is a fraction of height; for example, zoom Y 150 in a frame 600 high
				// gives 0.25.
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665475986)), (float)viewFrame[3] * reflectionParameters.DrawScale);
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665476025)), (float)viewFrame[1]);
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665476018)), reflectionParameters.ZoomRect.Y / (float)viewFrame[3]);
				break;
			}
			case backgroundStyleType.CubeMap:
			{
				// Both this case and the image case point the background sampler at texture unit
				// 2, matching the unit the background texture was bound to above.
				OpenGL.gl.Uniform1i.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665476056)), 2);
				this.BoundTextureTarget = 34067;
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665475986)), (float)viewFrame[3] * reflectionParameters.DrawScale);
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665476025)), (float)viewFrame[1]);
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665476018)), reflectionParameters.ZoomRect.Y / (float)viewFrame[3]);
				break;
			}
			case backgroundStyleType.Image:
			{
				OpenGL.gl.Uniform1i.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665476056)), 2);
				this.BoundTextureTarget = 3553;
				float imageWidth;
				float imageHeight;
				float imageScale = background.GetImageScale(viewFrame[2], viewFrame[3], out imageWidth, out imageHeight);
				// The number of image repeats across the view; for example, a width of 800 with a
				// 200-pixel image at scale 2 gives 2. A zero scaled size yields an infinite float,
				// not an exception.
				float repeatX = (float)viewFrame[2] / (imageWidth * imageScale);
				float repeatY = (float)viewFrame[3] / (imageHeight * imageScale);
				float zoomX = reflectionParameters.ZoomRect.X / (float)viewFrame[2];
				float zoomY = reflectionParameters.ZoomRect.Y / (float)viewFrame[3];
				int originX = viewFrame[0];
				int originY = viewFrame[1];
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665476066)), repeatX);
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665469952)), repeatY);
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665469990)), (float)viewFrame[2]);
				// Unlike the gradient and cube-map cases, this uniform gets the unscaled height,
				// and DrawScale is sent separately below.
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665475986)), (float)viewFrame[3]);
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470002)), (float)originX);
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665476025)), (float)originY);
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470023)), zoomX);
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665476018)), zoomY);
				OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470061)), (float)reflectionParameters.DrawScale);
				break;
			}
			default:
			{
				this.BoundTextureTarget = 0;
				break;
			}
		}
		OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470049)), reflectionParameters.ReflectionIntensity);
		// With the plane written as N·p + D = 0, -D equals N·p for any point on the plane.
		float planeOffset = (float)-reflectionParameters.ReflectionPlane.Equation.D;
		// The maximum reflection height is uploaded at 80%; for example, 100 becomes 80.
		OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470091)), reflectionParameters.ReflectionMaxHeight * 0.8f);
		OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470096)), planeOffset);
		// The normal is sent with w set to 0, as a direction rather than a position.
		OpenGL.gl.Uniform4f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470140)), (float)reflectionParameters.ReflectionPlaneNormal.X, (float)reflectionParameters.ReflectionPlaneNormal.Y, (float)reflectionParameters.ReflectionPlaneNormal.Z, 0f);
	}

	public override void SetParametersForShadow(object parameters)
	{
		// With shadows disabled, neither the base shadow uniforms nor the pass count are written.
		if (!this.IsShadowEnabled())
		{
			return;
		}
		base.SetParametersForShadow(parameters);
		ShaderParameters shaderParameters = (ShaderParameters)parameters;
		OpenGL.gl.Uniform1i.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470158)), shaderParameters.NumberOfPasses);
	}

	public override bool Enable(RenderContextBase renderContext)
	{
		if (!base.Enable(renderContext))
		{
			return false;
		}
		// Unit 2 is activated and then unit 0 is left active, so later texture binds go to unit 0.
		renderContext.SetActiveTexture(TextureBase.textureUnitType.TEXTURE2);
		renderContext.SetActiveTexture(TextureBase.textureUnitType.TEXTURE0);
		return true;
	}

	/// <summary>
	/// Every instance reports that it needs a shadow pass, whether or not shadows are enabled.
	/// </summary>
	internal override bool RequiresShadowPass()
	{
		return true;
	}

	public override string ToString()
	{
		return ResourceDecoder.Lookup(665478838) + base.ToString();
	}
}
