using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;

namespace devDept.Graphics
{
    /// <summary>
    /// More of the context calls the viewport control's drawing passes make (see RenderContextBase.cs: nothing
    /// is drawn): the states, lights and matrices set are kept, and the Push/Pop pairs restore them.
    /// </summary>
    public partial class RenderContextBase
    {
        /// <summary>
        /// The selection colors that ask for the selection to be drawn without a halo, and for the back faces
        /// with a thick halo. The code does not state their values; they are only compared with, so any colors
        /// no selection uses will do.
        /// </summary>
        public static readonly Color selectionWithoutHaloColor = Color.FromArgb(1, 254, 1, 254);
        public static readonly Color selectionWithThickHaloBackColor = Color.FromArgb(1, 1, 254, 254);

        private readonly Stack<(rasterizerPolygonDrawingType, rasterizerCullFaceType, rasterizerStateType)> rasterizerStates =
            new Stack<(rasterizerPolygonDrawingType, rasterizerCullFaceType, rasterizerStateType)>();
        private readonly Stack<(double[], double[])> matrices = new Stack<(double[], double[])>();

        /// <summary>The channels written to.</summary>
        public colorMaskFlags CurrentColorMask { get; private set; } = colorMaskFlags.All;

        /// <summary>The scene's ambient color (four floats).</summary>
        public float[] SceneAmbient { get; private set; }

        /// <summary>Whether the shaders in use may not be changed.</summary>
        public bool ShadersLocked { get; private set; }

        /// <summary>Whether lines are stippled, and whether a texture is bound.</summary>
        public bool LineStippleEnabled { get; private set; }
        public bool TextureOpen { get; private set; }

        /// <summary>Whether polygons are offset (drawn a little behind, for the edges to show).</summary>
        public bool PolygonOffsetEnabled { get; private set; }

        /// <summary>Whether front faces wind clockwise.</summary>
        public bool FrontFaceCW { get; set; }

        /// <summary>The viewport (x, y, width, height) and its depth range.</summary>
        public int[] CurrentViewport { get; private set; }
        public float MinDepth { get; private set; }
        public float MaxDepth { get; private set; } = 1;

        /// <summary>Creates the device and its surfaces; false when that fails. There is no device to create here.</summary>
        public virtual bool Create() => false;

        public virtual void SetColorMask(colorMaskFlags mask)
        {
            CurrentColorMask = mask;
        }

        public virtual void SetSceneAmbient(float[] ambient)
        {
            SceneAmbient = ambient;
        }

        public virtual void SetMaterialFrontAmbientAndDiffuse(Color color, bool overrideFalseColor = false)
        {
            SetMaterialFrontAmbient(color, overrideFalseColor);
            SetMaterialFrontDiffuse(color, overrideFalseColor);
        }

        public virtual void SetMaterialBackAmbient(Color color, bool overrideFalseColor = false)
        {
        }

        /// <summary>Turns one of the context's lights on or off.</summary>
        public virtual void SetLightStatus(int index, bool active)
        {
            if (index >= 0 && index < ActiveLights.Length && ActiveLights[index] != null)
                ActiveLights[index].Active = active;
        }

        /// <summary>The lights the context lights with from now on.</summary>
        public virtual void UpdateActiveLights(LightSettings[] lights)
        {
            ActiveLights = lights ?? new LightSettings[0];
        }

        public virtual void PushRasterizerState()
        {
            rasterizerStates.Push((CurrentPolygonDrawing, CurrentCullFace, CurrentRasterizerState));
        }

        public virtual void PopRasterizerState()
        {
            if (rasterizerStates.Count == 0)
                return;
            var (polygonDrawing, cullFace, state) = rasterizerStates.Pop();
            SetRasterizerState(polygonDrawing, cullFace);
            SetState(state);
        }

        public virtual void PushMatrices()
        {
            matrices.Push((CurrentProjectionMatrix, CurrentViewMatrix));
        }

        public virtual void PopMatrices()
        {
            if (matrices.Count == 0)
                return;
            var (projection, view) = matrices.Pop();
            SetMatrices(projection, view);
        }

        public virtual void LockShaders(bool locked)
        {
            ShadersLocked = locked;
        }

        public virtual void EnableLineStipple(bool enable)
        {
            LineStippleEnabled = enable;
        }

        /// <summary>Makes lines drawn in the polygons' line mode as thick as the line size (nothing to switch here).</summary>
        public virtual void EnableThickLinesInPolygonLineMode()
        {
        }

        /// <summary>Unbinds the texture in use (its unit's too, when asked).</summary>
        public virtual void CloseTexture(bool resetUnit)
        {
            TextureOpen = false;
        }

        public virtual void SetupPolygonOffset(bool enable)
        {
            PolygonOffsetEnabled = enable;
        }

        public virtual void SetViewport(int[] viewport, float minDepth, float maxDepth)
        {
            CurrentViewport = viewport;
            MinDepth = minDepth;
            MaxDepth = maxDepth;
        }
    }
}
