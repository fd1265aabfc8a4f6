/*
 * Base for factories that build OpenGL shaders. Each constructor creates the ShaderFactory stored
 * in shaderContext from its own arguments, and that context never changes after construction.
 * Subclasses implement CreateShader for a shaderType, and CreateShaderObject wraps that result for
 * callers.
 */
using devDept.Graphics;
using System;
using System.Runtime.CompilerServices;

internal abstract class ShaderFactoryBase
{
    protected readonly ShaderFactory shaderContext;

    internal abstract GLShader CreateShader(shaderType st);

    protected ShaderFactoryBase()
    {
        this.shaderContext = new ShaderFactory();
    }

    protected ShaderFactoryBase(Boolean ibl)
    {
        this.shaderContext = new ShaderFactory(ibl);
    }

    protected ShaderFactoryBase(int even)
    {
        this.shaderContext = new ShaderFactory(even);
    }

    protected ShaderFactoryBase(
            devDept.Graphics.OglRenderContext renderContext,
            Boolean imageBasedLighting,
            devDept.Eyeshot.LightSettings[] lights,
            Nullable<realisticShadowQualityType> realisticShadowQuality,
            devDept.Eyeshot.IBackgroundSettings background)
    {
        this.shaderContext = new ShaderFactory(
                renderContext,
                imageBasedLighting,
                lights,
                realisticShadowQuality,
                background);
    }

    /// <summary>
    /// Wraps the shader created by the subclass in a new GLShaderTechnique.
    /// </summary>
    internal GLShaderTechnique CreateShaderObject(shaderType st)
    {
        // Whatever the subclass returns, null included, goes into Shader unchecked.
        var shader = CreateShader(st);

        return new GLShaderTechnique
        {
            Shader = shader,
        };
    }
}
