/*
 * Collects per-frame shading data from an OpenGL render context and exposes it through
 * IDataPerFrame. The data covers clip planes, enabled lights (only when the current shader
 * lights), ambient color, the backface setting, shadow factors and viewport size.
 */
using System.Diagnostics;
using System.Linq;
using devDept.Eyeshot;
using devDept.Graphics;

sealed class FrameShaderParameters : ShaderParameters, IDataPerFrame
{
    public FrameShaderParameters(RenderContextBase rc) : base(rc)
    {
        var glg = (OglRenderContext)rc;

        var db = glg.FrameData;
        // Alpha clipping is on for any nonzero fogDensity.
        AlphaClip = db.fogDensity != 0;

        glg.FillClipPlanes(ClipPlanes, ClipPlanesEnabled);

        // Lighting is true only when the current shader implements ILightingShader with Lighting
        // set; only then are the enabled lights gathered.
        Lighting = glg.CurrentShaderTechnique.Shader is ILightingShader s && s.Lighting;
        if (Lighting)
        {
            Lights = glg.GetEnabledLights(LightsEnabled);
        }

        SceneAmbient = [db.ambientColor.X, db.ambientColor.Y, db.ambientColor.Z, db.ambientColor.W];
        UseColorForAmbientAndDiffuse = db.isOrthographic;
        Backface = ((IWorkspaceInternal)glg.GetWorkspace()).Backface;

        ShadowTextureScale = db.fogData.shadowTextureScale.ToArray();
        ShadowAmbientFactor = db.fogData.shadowAmbientFactor;

        // LightWithShadow gets the index of the first light whose ShadowYieldValue is positive; if
        // none qualifies, it keeps its prior value.
        if (db.lights is not null)
        {
            for (var i = 0; i < db.lights.Length; i++)
            {
                if (db.lights[i].ShadowYieldValue <= 0) continue;
                LightWithShadow = i;
                break;
            }
        }

        SetViewportSize([db.viewportSize.Width, db.viewportSize.Height]);
    }

    ILightsData[] IDataPerFrame.Lights => Lights;

    /// <summary>
    /// The size is floored to whole pixels, so 800.7 by 600.2 becomes 800 by 600.
    /// </summary>
    System.Drawing.Size IDataPerFrame.ViewportSize => new((int)System.Math.Floor(GetViewportSize()[0]), (int)System.Math.Floor(GetViewportSize()[1]));

    /// <summary>
    /// Builds a new array of the planes' Params on every access.
    /// </summary>
    float[][] IDataPerFrame.ClipPlanes => ClipPlanes.Select(a => a.Params).ToArray();

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    float[] viewportSize;
    public float[] GetViewportSize() => viewportSize;

    void SetViewportSize(float[] size) => viewportSize = size;

    bool[] IDataPerFrame.ClipPlanesEnabled => ClipPlanesEnabled;
}
