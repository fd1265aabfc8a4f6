using System.Drawing;
using devDept.Eyeshot;
using devDept.Geometry;
using devDept.Graphics;

/// <summary>
/// What the reflective floor's program is given beside the usual parameters: the plane that reflects and its
/// normal, the reflection's intensity and the height above the plane at which it fades out, and the parent
/// control's back color, which stands for the background when the viewport has none.
/// </summary>
internal sealed class ReflectionShaderParameters : ShaderParameters
{
    public ReflectionShaderParameters(RenderContextBase renderContext, int[] viewFrame, Camera camera, shadowType shadowMode,
        realisticShadowQualityType shadowQuality, IBackgroundSettings background, BackfaceSettings backface,
        bool environmentMapping, float drawScale, RectangleF zoomRect, Color parentBackColor, float reflectionIntensity,
        Plane reflectionPlane, float reflectionMaxHeight, Transformation transformation)
        : base(renderContext, viewFrame, camera, shadowMode, shadowQuality, background, backface, environmentMapping, drawScale, zoomRect, transformation)
    {
        ParentBackColor = parentBackColor;
        ReflectionIntensity = reflectionIntensity;
        ReflectionPlane = reflectionPlane;
        ReflectionMaxHeight = reflectionMaxHeight;
    }

    public Color ParentBackColor { get; }

    public float ReflectionIntensity { get; }

    public Plane ReflectionPlane { get; }

    /// <summary>The reflecting plane's normal.</summary>
    public Vector3D ReflectionPlaneNormal => ReflectionPlane.AxisZ;

    /// <summary>The distance above the plane of the highest point reflected.</summary>
    public float ReflectionMaxHeight { get; }
}
