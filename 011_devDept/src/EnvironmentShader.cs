/*
 * Adds environment-map uniforms to the lighting shader. After the base parameters are set, a
 * sampler uniform is pointed at texture unit 1 and the environment map is bound. Intensity is
 * forced to zero when the parameters turn environment mapping off.
 */
using devDept.Graphics;
using OpenGL;

internal class EnvironmentShader : LightingShader
{
	public EnvironmentShader()
	{
	}

	public override void SetParameters(object parameters)
	{
		base.SetParameters(parameters);
		EnvironmentShader.ApplyEnvironmentUniforms(this, parameters, this.programObj);
	}

	internal static void ApplyEnvironmentUniforms(GLShader shader, object parameters, uint program)
	{
		gl.Uniform1i.Invoke(GLShader.GetUniformLocation(program, ResourceDecoder.Lookup(665480312)), 1);
		shader.BindEnvironmentMap();
		// The parameter object must be a ShaderParameters; any other type makes this cast throw.
		if (!((ShaderParameters)parameters).EnvironmentMapping)
		{
			shader.SetEnvironmentIntensity(0);
		}
	}

	public override void SetEnvironmentIntensity(float intensity)
	{
		// The cached value lets repeated calls with an unchanged intensity skip the GL uniform
		// upload.
		if (this.lastEnvironmentIntensity != intensity)
		{
			this.lastEnvironmentIntensity = intensity;
			gl.Uniform1f.Invoke(this.environmentIntensityUniform, intensity);
		}
	}
}
