using System.Drawing;
using devDept.Eyeshot;
using devDept.Geometry;

namespace devDept.Graphics
{
    /// <summary>
    /// What a shader program is given before it draws: the render context and the view (frame, camera, zoom
    /// window, scale, the current transformation), the lighting, shadow, background and back-face settings, and
    /// the variant flags a program is built with (lighting, vertex colors, alpha map, texture environment...).
    /// Part of the renderer stand-in: the values are kept for the programs to read, nothing is drawn.
    /// </summary>
    public partial class ShaderParameters
    {
        /// <summary>The number of clipping planes a program can use.</summary>
        internal const int MaxClipPlanes = 6;

        public ShaderParameters(RenderContextBase renderContext)
        {
            RenderContext = renderContext;
        }

        public ShaderParameters(RenderContextBase renderContext, int[] viewFrame, Camera camera, shadowType shadowMode,
            realisticShadowQualityType shadowQuality, IBackgroundSettings background, BackfaceSettings backface,
            bool environmentMapping, Transformation transformation)
            : this(renderContext)
        {
            ViewFrame = viewFrame;
            Camera = camera;
            ShadowMode = shadowMode;
            ShadowQuality = shadowQuality;
            Background = background;
            Backface = backface;
            EnvironmentMapping = environmentMapping;
            Transformation = transformation;
        }

        public ShaderParameters(RenderContextBase renderContext, int[] viewFrame, Camera camera, shadowType shadowMode,
            realisticShadowQualityType shadowQuality, IBackgroundSettings background, BackfaceSettings backface,
            bool environmentMapping, float drawScale, RectangleF zoomRect, Transformation transformation)
            : this(renderContext, viewFrame, camera, shadowMode, shadowQuality, background, backface, environmentMapping, transformation)
        {
            DrawScale = drawScale;
            ZoomRect = zoomRect;
        }

        public RenderContextBase RenderContext { get; set; }

        /// <summary>The viewport's frame: x, y, width and height in pixels.</summary>
        public int[] ViewFrame { get; set; }
        public Camera Camera { get; set; }
        public float DrawScale { get; set; } = 1;
        public RectangleF ZoomRect { get; set; }
        public Transformation Transformation { get; set; }

        public shadowType ShadowMode { get; set; }
        public realisticShadowQualityType ShadowQuality { get; set; }
        public bool DoShadows { get; set; }
        /// <summary>The passes of the shadow drawing.</summary>
        public int NumberOfPasses { get; set; } = 1;
        public IBackgroundSettings Background { get; set; }
        public BackfaceSettings Backface { get; set; }
        public bool EnvironmentMapping { get; set; }

        // The variant flags of a program.
        public bool Lighting { get; set; }
        public bool Multicolor { get; set; }
        public bool ColorsModulatedByIntensity { get; set; }
        public bool AlphaMap { get; set; }
        public bool AlphaClip { get; set; }
        public textureEnvironmentType TextureEnvironment { get; set; }
        public bool TextureOverExposure { get; set; }

        // The per-frame lighting: the lights that are on, the scene's ambient color and the shadowing light.
        internal ILightsData[] Lights { get; set; }
        public bool[] LightsEnabled { get; } = new bool[8];
        public float[] SceneAmbient { get; set; }
        public bool UseColorForAmbientAndDiffuse { get; set; }
        public float[] ShadowTextureScale { get; set; }
        public float ShadowAmbientFactor { get; set; }
        /// <summary>The index of the light that casts the shadows, -1 for none.</summary>
        public int LightWithShadow { get; set; } = -1;

        /// <summary>The clipping planes' equations (the ones that are off are kept too) and which of them are on.</summary>
        public ClipPlaneParams[] ClipPlanes { get; } = NewClipPlanes();
        public bool[] ClipPlanesEnabled { get; } = new bool[MaxClipPlanes];

        private static ClipPlaneParams[] NewClipPlanes()
        {
            var planes = new ClipPlaneParams[MaxClipPlanes];
            for (int i = 0; i < planes.Length; i++)
                planes[i] = new ClipPlaneParams();
            return planes;
        }

        /// <summary>A clipping plane as a program reads it: a, b, c and d of its equation.</summary>
        public class ClipPlaneParams
        {
            public float[] Params { get; set; } = new float[4];
        }
    }
}
