/*
 * Reflection shader that applies environment uniforms on top of the base parameters and uploads
 * the environment intensity only when it changes.
 */
using devDept.Graphics;
using OpenGL;

class EnvironmentShader2 : ReflectionShader
{
    public override void SetParameters(object parameters)
    {
        base.SetParameters(parameters);

        EnvironmentShader.ApplyEnvironmentUniforms(this, parameters, programObj);
    }

    public override void SetEnvironmentIntensity(float intensity)
    {
        if (lastEnvironmentIntensity != intensity)
        {
            lastEnvironmentIntensity = intensity;
            gl.Uniform1f(environmentIntensityUniform, intensity);
        }
    }
}
