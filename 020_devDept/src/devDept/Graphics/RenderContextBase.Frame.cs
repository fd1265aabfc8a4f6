using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Graphics
{
    /// <summary>
    /// The context calls of the viewport control's frame, selection, texture and shadow steps (see
    /// RenderContextBase.cs: there is no device, nothing is drawn). What is set is kept; what would be read
    /// back from a device is empty; the capabilities a device would report are absent.
    /// </summary>
    public partial class RenderContextBase
    {
        /// <summary>The vendors of graphics adapters the control tells apart.</summary>
        public enum vendorName
        {
            Unknown,
            AMD,
        }

        /// <summary>Draws a frame of the scene given (a DrawSceneParams) on a texture or a bitmap.</summary>
        public delegate void drawSceneFuncDelegate(object sceneParams);

        /// <summary>
        /// The selection colors that ask for the selection to be drawn with a halo (front and back faces). The
        /// code does not state their values; they are only compared with, so any colors no selection uses will do.
        /// </summary>
        public static readonly Color selectionWithHaloColor = Color.FromArgb(1, 254, 254, 2);
        public static readonly Color selectionWithHaloBackColor = Color.FromArgb(1, 2, 254, 254);

        /// <summary>Whether each light may cast its own shadow map (the first shadow light only when false).</summary>
        public static bool MultipleLightsWithShadows { get; set; }

        /// <summary>The adapter's vendor and names, and the driver's; none here.</summary>
        public vendorName Vendor { get; protected set; }
        public string VendorName { get; protected set; } = string.Empty;
        public string RendererName { get; protected set; } = string.Empty;

        /// <summary>Whether the context can draw realistic shadows and planar reflections; not without a device.</summary>
        public bool SupportShadows { get; protected set; }
        public bool ReflectionsSupported { get; protected set; }

        /// <summary>The graphics data whose compilation or drawing failed last.</summary>
        public EntityGraphicsData GraphicsDataWithError { get; set; }

        /// <summary>Whether a frame, a selection pick, a shadow map or a stencil compare is in progress.</summary>
        public bool Drawing { get; private set; }
        public bool DrawingForSelection { get; private set; }
        public int ShadowMapEnabled { get; private set; } = -1;
        public bool StencilCompareEnabled { get; private set; }
        public bool PolygonOffsetForShadowEnabled { get; private set; }

        /// <summary>The camera of the model view set last, and the translation it was moved by.</summary>
        public Camera ModelViewCamera { get; private set; }
        public Vector3D ModelViewTranslation { get; private set; }

        public virtual bool IsValid() => false;
        public virtual bool HasFBBlit() => false;
        public virtual bool HasPackedDepthStencil() => false;
        public virtual bool HasShadow() => false;
        public virtual bool HasMultiTexture() => false;
        public virtual int MaxTextureSize() => 0;
        public virtual string GetErrorString(int error) => error.ToString();

        public virtual void InitializeCurrentWireColor()
        {
            CurrentWireColor = Color.Black;
        }

        public virtual void InitializeStates()
        {
        }

        public virtual void UpdateAntialiasing()
        {
        }

        public virtual void BeginDraw()
        {
            Drawing = true;
        }

        public virtual void EndDraw(bool swapBuffer)
        {
            Drawing = false;
        }

        public virtual void SwapBuffers()
        {
        }

        public virtual void BeginDrawForSelection()
        {
            DrawingForSelection = true;
        }

        public virtual void EndDrawForSelection()
        {
            DrawingForSelection = false;
        }

        public virtual void Resize(Size size)
        {
        }

        public virtual void ResizeSurfacesForCapture(Size size, bool antialiasing)
        {
        }

        public virtual void Dispose()
        {
        }

        /// <summary>Draws the buffer the primitives were gathered in, and ends a run of buffered lines.</summary>
        public virtual void DrawCurrentBuffer()
        {
        }

        public virtual void EndDrawBufferedLines()
        {
        }

        public virtual void DrawQuad(RectangleF rectangle)
        {
        }

        public virtual void DrawQuadWithTextures(TextureBase texture, float[] textureCoords, int alpha, RectangleF rectangle, float z, bool flip)
        {
        }

        public virtual void DrawTrianglesPlanar(IList<Point3D> vertices, IList<IndexTriangle> triangles, Vector3D normal)
        {
        }

        /// <summary>Draws triangles given by their corners, three a triangle, unlit.</summary>
        public virtual void DrawTriangles(Point3D[] points)
        {
        }

        /// <summary>Multiplies the model view by a 4x4 matrix given column by column.</summary>
        public virtual void MultMatrixModelView(double[] matrixByColumn)
        {
            MultMatrixModelView(new Transformation(matrixByColumn, false));
        }

        public virtual void DrawPointsRGB(PointRGB[] points)
        {
        }

        public virtual void PrepareStencilForDrawing()
        {
        }

        public virtual void EnableStencilCompare()
        {
            StencilCompareEnabled = true;
        }

        public virtual void EnableThickPointsInPolygonLineMode()
        {
        }

        /// <summary>The depth buffer's values over a viewport; none without a device.</summary>
        public virtual short[] ReadDepthValues(Viewport viewport, out int pixelCount)
        {
            pixelCount = 0;
            return new short[0];
        }

        /// <summary>
        /// The color an item is drawn with in the selection pick: its index plus one, low byte in red (black,
        /// the cleared target, is no item). <see cref="GetEntityIndicesFromBmp"/> reads it back.
        /// </summary>
        public virtual void GetRGBForSelection(int index, out byte r, out byte g, out byte b)
        {
            int code = index + 1;
            r = (byte)(code & 0xFF);
            g = (byte)((code >> 8) & 0xFF);
            b = (byte)((code >> 16) & 0xFF);
        }

        /// <summary>
        /// The indices of the items drawn in a box of a picked bitmap (rows of stride bytes, bytesPerPixel bytes
        /// a pixel, blue, green, red first), each once: every pixel when all are asked for, else the one most
        /// pixels show.
        /// </summary>
        public virtual int[] GetEntityIndicesFromBmp(Rectangle box, bool all, byte[] bits, int bytesPerPixel, int stride)
            => devDept.Geometry.Utility.GetEntityIndicesFromBmp(box, !all, bits, bytesPerPixel, stride);

        /// <summary>A pick matrix: the projection narrowed to a rectangle of the viewport (x, y, width, height).</summary>
        public virtual double[] ComputePickMatrix(RectangleF pick, Size size, int[] viewport)
        {
            double sx = viewport[2] / Math.Max(pick.Width, 1e-9), sy = viewport[3] / Math.Max(pick.Height, 1e-9);
            double tx = (viewport[2] - 2 * (pick.X + pick.Width / 2 - viewport[0])) / Math.Max(pick.Width, 1e-9);
            double ty = (viewport[3] - 2 * (pick.Y + pick.Height / 2 - viewport[1])) / Math.Max(pick.Height, 1e-9);
            return new[] { sx, 0, 0, 0, 0, sy, 0, 0, 0, 0, 1, 0, tx, ty, 0, 1 };
        }

        public virtual void SetModelView(Camera camera)
        {
            ModelViewCamera = camera;
            ModelViewTranslation = null;
        }

        public virtual void TranslateMatrixModelView(double x, double y, double z)
        {
            ModelViewTranslation = new Vector3D(x, y, z);
        }

        public virtual void UpdateShaders(ShaderParameters parameters)
        {
        }

        /// <summary>Checks that the shaders and lights suit the shadow quality and background; nothing to build here.</summary>
        public virtual void CheckShadersAndLights(Dictionary<shaderType, IShaderTechnique> shaders, realisticShadowQualityType shadowQuality, object background)
        {
        }

        public virtual void SetShaders(Dictionary<shaderType, IShaderTechnique> shaders, bool planarReflections, ShaderParameters parameters)
        {
        }

        public virtual void SetLightPosition(int index, lightType type, float[] direction, float[] position)
        {
        }

        public virtual void SetupPolygonOffsetForShadow(bool enable, bool front)
        {
            PolygonOffsetForShadowEnabled = enable;
        }

        /// <summary>The line stipple's factor and pattern (its dashes' bits), set with the camera the dashes are scaled for.</summary>
        public int LineStippleFactor { get; private set; } = 1;
        public int LineStipplePattern { get; private set; } = 0xFFFF;

        public virtual void SetLineStipple(int factor, int pattern, Camera camera)
        {
            LineStippleFactor = factor;
            LineStipplePattern = pattern;
        }

        public virtual void InitializePreviousColorsHiddenLines(bool singleColor)
        {
        }

        /// <summary>Compiles an image as the environment map the rendered display reflects; none without a device.</summary>
        public virtual IEnvironment CompileEnvironment(object image) => null;

        public virtual void CloseEnvironment()
        {
        }

        /// <summary>A two-dimensional texture (empty, or made from an image): it keeps the image's size.</summary>
        public virtual TextureBase CreateTexture2D() => new ImageTexture();

        public virtual TextureBase CreateTexture2D(IDisposable image, textureFilteringFunctionType magFilter, textureFilteringFunctionType minFilter,
            bool forceLinearFilters, bool generateMipmaps, bool wrapTexture, bool wrapMirrored)
        {
            var texture = new ImageTexture();
            texture.Load(this, image as Bitmap, magFilter, minFilter, forceLinearFilters, generateMipmaps, wrapTexture, wrapMirrored);
            return texture;
        }

        public virtual void SetColorShadedInternal(entityNatureType nature, Color color, bool selected, object shadingOptions)
        {
            SetMaterialFrontAmbientAndDiffuse(color);
        }

        public virtual void SetColorRenderedInternal(entityNatureType nature, Material material, bool selected, DrawParams data)
        {
        }

        public virtual void SetMaterial(Material material, bool selected, DrawParams data)
        {
        }

        public virtual void SetColorMaterial(Color color, bool overrideFalseColor = false)
        {
            SetMaterialFrontAmbientAndDiffuse(color, overrideFalseColor);
        }

        public virtual void SetMaterialBackAmbientAndDiffuse(Color color, bool overrideFalseColor = false)
        {
            SetMaterialBackAmbient(color, overrideFalseColor);
            SetMaterialBackDiffuse(color, overrideFalseColor);
        }

        public virtual void BeginDrawMulticolorWithAmbientAndDiffuse(ShaderParameters parameters)
        {
        }

        /// <summary>Turns the shadow map of a texture unit on (off with <see cref="DisableShadowMap"/>).</summary>
        public virtual void EnableShadowMap(int unit)
        {
            ShadowMapEnabled = unit;
        }

        public virtual void DisableShadowMap()
        {
            ShadowMapEnabled = -1;
        }

        /// <summary>How many passes the shaders draw the shadows in, and their targets; one pass, none here.</summary>
        public virtual void ComputeShaderShadowPasses(out int passes, out int[] renderTargets)
        {
            passes = 1;
            renderTargets = new int[0];
        }

        public virtual void PrepareShadersForShadowPass(int pass, int[] renderTargets, Dictionary<shaderType, IShaderTechnique> shaders, ShaderParameters parameters)
        {
        }

        /// <summary>The camera and view frame the shadow maps are fitted to.</summary>
        public virtual void InitShadowMapData(Camera camera, object lightsData, int[] viewFrame)
        {
        }

        /// <summary>Makes a light's shadow map by drawing the scene from it; no map is made without a device.</summary>
        public virtual bool CreateShadowMap(int lightIndex, bool enableBackCull, ShadowMapData.GfxShadowParams shadowParams, ClippingPlaneBase[] clippingPlanes,
            LightSettings[] lights, Func<PlaneEquation[], object, bool> drawScene, object data) => false;
    }
}
