using devDept.Graphics;
using SharpDX.Direct3D11;
using System.Diagnostics;

/// <summary>
/// Provides a combination of a shader and a geometry shader
/// </summary>
internal sealed class CompositeShaderTechnique : IShaderTechnique, IShader
{
	#region Shader

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private IShader shader;

	#endregion Shader

	#region GeometryShader

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private IShader geometryShader;

	#endregion GeometryShader

	#region UpdatedInFrame

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool updatedInFrame;

	#endregion UpdatedInFrame

	/// <summary>
	/// Returns if this shader is compiled and ready to render
	/// </summary>
	public bool IsCompiled
	{
		get
		{
			// Shader must be set, because it is read without a null check, while the geometry
			// shader is optional.
			var ok = this.Shader.IsCompiled;

			if (this.GeometryShader != null)
				return ok && this.GeometryShader.IsCompiled;

			return ok;
		}
	}

	/// <summary>
	/// Gets or sets the shader
	/// </summary>
	public IShader Shader { get => this.shader; set => this.shader = value; }

	/// <summary>
	/// Gets or sets the geometry shader
	/// </summary>
	public IShader GeometryShader { get => this.geometryShader; set => this.geometryShader = value; }

	/// <summary>
	/// Sets this shader's parameters
	/// </summary>
	/// <param name="parameters"></param>
	public void SetParameters(object parameters)
	{
	}

	/// <summary>
	/// Sets environment intensity
	/// </summary>
	/// <param name="intensity">The intensity to set</param>
	public void SetEnvironmentIntensity(float intensity)
	{
	}

	/// <summary>
	/// Sets the pipeline to use this shader
	/// </summary>
	public void BindShaders(DeviceContext context, bool bind)
	{
		((IShaderProgram)this.Shader).SetBlendEnabled(context, bind);
		// With no geometry shader, the stage is cleared so that one left over from an earlier
		// technique does not run.
		if (this.GeometryShader == null)
			context.GeometryShader.Set(null);
		else
			((IShaderProgram)this.GeometryShader).SetBlendEnabled(context, bind);
	}

	/// <summary>
	/// Validates this shader for use
	/// </summary>
	public void Validate()
	{
	}

	/// <summary>
	/// Sets the per object shader parameters
	/// </summary>
	/// <param name="context">Context</param>
	/// <param name="data">Per object data</param>
	public void ApplyRenderState(DeviceContext context, PerObjectData data)
	{
		((IShaderProgram)this.Shader).ApplyState(context, data);
		if (this.GeometryShader != null)
			((IShaderProgram)this.GeometryShader).ApplyState(context, data);
	}

	/// <summary>
	/// Sets the per frame shader parameters
	/// </summary>
	/// <param name="context">Context</param>
	/// <param name="data">Per frame data</param>
	public void ApplyFrameState(DeviceContext context, PerFrameData data)
	{
		((IShaderProgram)this.Shader).ApplyPass(context, data);
		if (this.GeometryShader != null)
			((IShaderProgram)this.GeometryShader).ApplyPass(context, data);
		// Marks the frame state as applied. Resetting it is left to the caller.
		this.UpdatedInFrame = true;
	}

	/// <summary>
	/// Gets or sets a flag that signals if the shader was updated in this frame
	/// </summary>
	public bool UpdatedInFrame { get => this.updatedInFrame; set => this.updatedInFrame = value; }

	/// <summary>
	/// Compiles the shader
	/// </summary>
	/// <param name="context">Rendering context</param>
	/// <returns>True if it's using shaders</returns>
	public bool Compile(RenderContextBase context)
	{
		if (this.Shader != null && !this.Shader.IsCompiled)
			this.Shader.Compile(context);
		if (this.GeometryShader != null && !this.GeometryShader.IsCompiled)
			this.GeometryShader.Compile(context);
		// Always reports true, whether or not compiling succeeded.
		return true;
	}

	/// <summary>
	/// Disposes the shader
	/// </summary>
	public void Dispose()
	{
		// Shader is disposed without a null check, so it must have been assigned.
		this.Shader.Dispose();
		if (this.GeometryShader != null)
			this.GeometryShader.Dispose();
	}

	/// <summary>
	/// Stops using this shader
	/// </summary>
	/// <param name="context"></param>
	public void Disable(RenderContextBase context)
	{
	}

	public void SetParametersForShadow(object parameters)
	{
	}

	/// <inheritdoc/>
	public void OnEntityBegin(EntityGraphicsData entityGraphicsData) { }

	/// <inheritdoc/>
	public void OnEntityEnd(EntityGraphicsData entityGraphicsData) { }
}
