using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Numerics;
using System.Runtime.Serialization;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
	[Serializable]
	public class DicomVolume : Entity
	{
		#region Static members

		/// <summary>
		/// Default step size for ray‑aided marching default value.
		/// </summary>
		public static float DefaultStepSize { get => _defaultStepSize; set => _defaultStepSize = value; }

		/// <summary>
		/// Default discard threshold for the final blended colour default value.
		/// </summary>
		public static float DefaultRgbDiscard { get => _defaultRgbDiscard; set => _defaultRgbDiscard = value; }

		/// <summary>
		/// Default discard threshold for the final opacity default value.
		/// </summary>
		public static float DefaultAlphaDiscard { get => _defaultAlphaDiscard; set => _defaultAlphaDiscard = value; }

		/// <summary>
		/// Gets or sets a value indicating whether apply gamma correction to the final blended colour.
		/// </summary>
		/// <value>
		/// <c>true</c> if to apply gamma correction to the final blended colour; otherwise, <c>false</c>.
		/// </value>
		public static bool DefaultApplyGammaCorrection { get => _defaultApplyGammaCorrection; set => _defaultApplyGammaCorrection = value; }

		/// <summary>
		/// Gets or sets the default gamma value used for gamma correction.
		/// </summary>
		/// <value>
		/// The gamma value.
		/// </value>
		public static float DefaultGamma { get => _defaultGamma; set => _defaultGamma = value; }

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor for VolumeRendering class. 
		/// </summary>
		/// <param name="sliceData">A 1D array of 1D arrays of bytes. Each subarray contains a 2D cartesian array of bytes that can be represented through a texture.</param>
		/// <param name="transferFunctionKeys">Transfer function keys used to map scalar data values to color and opacity.</param>
		/// <param name="volumeSize">The size of the volume of cubic shape that is rendered. Null means that size has to be set in the case by setting the Size property.</param>
		/// <param name="center">The center of the volume of cubic shape that is rendered. Null means that center and dimensions have to be set in the case by setting the Size property.</param>
		/// <param name="transferFunctionInterpolationMode">Sets how colors will be interpolated between the specified keys.</param>
		/// <param name="customCurve">When using <see cref="transferFunctionInterpolationMode"/> equals to <see cref="devDept.Eyeshot.Entities.transferFunctionInterpolationType.Custom"/> a curve that controls transfer function interpolation between keys[i] and keys[i+1] is required.</param>
		public DicomVolume(byte[][] sliceData, SortedDictionary<byte, Color> transferFunctionKeys, Size3D volumeSize = null, Point3D center = null, transferFunctionInterpolationType transferFunctionInterpolationMode = transferFunctionInterpolationType.Linear, InterpolationCurve customCurve = null)
			: base(entityNatureType.Mesh)
		{
			SliceData = sliceData;
			TransferFunctionKeys = transferFunctionKeys;

			// Without a size, the volume defaults to a unit cube. Without a centre, it is placed
			// at the origin.
			Size3D s = volumeSize ?? new Size3D(1, 1, 1);
			Point3D c = center ?? Point3D.Origin;

			_renderParams = GetRenderParams(s, c);
			// volumeExtent holds half-sizes in volume space. The shader receives the cube as
			// -extent..+extent, so a size of 2×4×6 gives an extent of 1×2×3.
			volumeExtent = new Point3D(s.X * 0.5, s.Y * 0.5, s.Z * 0.5);

			// Only a translation is set here. Both directions are built explicitly as exact
			// inverses, avoiding a matrix inversion.
			volumeToWorld = Transformation.CreateTranslation(c.AsVector);
			_worldToVolume = Transformation.CreateTranslation(new Vector3D(-c.X, -c.Y, -c.Z));

			// Samples the easing curve and stores the mode. A Custom mode with a null curve throws
			// here.
			SetInterpolationFunction(transferFunctionInterpolationMode, customCurve);
		}

		/// <summary>
		/// Constructor for VolumeRendering class. 
		/// </summary>
		/// <param name="sliceData">A 1D array of 1D arrays of bytes. Each subarray contains a 2D cartesian array of bytes that can be represented through a texture.</param>
		/// <param name="transferFunctionMode">Specify transfer functions to map scalar data values to color and opacity.</param>
		/// <param name="volumeSize">The size of the volume of cubic shape that is rendered. Null means that size has to be set in the case by setting the Size property.</param>
		/// <param name="center">The center of the volume of cubic shape that is rendered. Null means that center and dimensions have to be set in the case by setting the Size property.</param>
		/// <param name="transferFunctionInterpolationMode">Sets how colors will be interpolated between the specified keys.</param>
		/// <param name="customCurve">When using <see cref="transferFunctionInterpolationMode"/> equals to <see cref="devDept.Eyeshot.Entities.transferFunctionInterpolationType.Custom"/> a curve that controls transfer function interpolation between keys[i] and keys[i+1] is required.</param>
		public DicomVolume(byte[][] sliceData, transferFunctionType transferFunctionMode = transferFunctionType.Default, Size3D volumeSize = null, Point3D center = null, transferFunctionInterpolationType transferFunctionInterpolationMode = transferFunctionInterpolationType.Linear, InterpolationCurve customCurve = null)
			: this(sliceData, GetTransferFunction(transferFunctionMode), volumeSize, center, transferFunctionInterpolationMode, customCurve)
		{
		}

		/// <summary>
		/// Slices, keys, samples and transforms are deep-copied so the clone and the source never
		/// share mutable buffers. Textures are not copied: they stay null and are created on the
		/// clone's first Compile.
		/// </summary>
		protected DicomVolume(DicomVolume another, bool keepTessellation = false)
			: base(another, keepTessellation)
		{
			if (another.SliceData != null)
			{
				SliceData = new byte[another.SliceData.Length][];
				for (int i = 0; i < SliceData.Length; i++)
				{
					SliceData[i] = another.SliceData[i] != null ? (byte[])another.SliceData[i].Clone() : null;
				}
			}

			TransferFunctionKeys = another.TransferFunctionKeys != null ? new SortedDictionary<byte, Color>(another.TransferFunctionKeys) : null;

			StepSize = another.StepSize;
			RgbDiscard = another.RgbDiscard;
			AlphaDiscard = another.AlphaDiscard;
			ApplyGammaCorrection = another.ApplyGammaCorrection;
			Gamma = another.Gamma;
			// This sets the mode directly without resampling, because the source's curveSamples
			// are cloned next. A custom curve is therefore carried over by its samples alone.
			SetTransferFunctionInterpolationMode(another.TransferFunctionInterpolationMode);

			if (another.curveSamples != null)
				curveSamples = (double[])another.curveSamples.Clone();

			_renderParams = (float[])another._renderParams.Clone();
			volumeExtent = (Point3D)another.volumeExtent.Clone();
			volumeToWorld = new Transformation(another.volumeToWorld.Matrix);
			_worldToVolume = new Transformation(another._worldToVolume.Matrix);
		}

		protected internal DicomVolume(DicomVolumeSurrogate surrogate)
			: base(entityNatureType.Mesh)
		{
			SliceData = surrogate.SliceData;
			TransferFunctionKeys = surrogate.GetTransferFunctionKeys();
			StepSize = surrogate.StepSize;
			RgbDiscard = surrogate.RgbDiscard;
			AlphaDiscard = surrogate.AlphaDiscard;
			ApplyGammaCorrection = surrogate.ApplyGammaCorrection;
			Gamma = surrogate.Gamma;
			SetTransferFunctionInterpolationMode((transferFunctionInterpolationType)surrogate.TransferFunctionInterpolation);
			curveSamples = surrogate.CurveSamples;
			volumeExtent = surrogate.VolumeExtent;
			// A missing transform falls back to identity, which places the volume centred at the
			// origin.
			volumeToWorld = surrogate.VolumeToWorld != null ? surrogate.VolumeToWorld : Transformation.CreateIdentity();
			// The inverse is rebuilt from the stored volumeToWorld rather than serialized, so the
			// two transforms cannot drift apart.
			_worldToVolume = new Transformation(volumeToWorld.Matrix);
			_worldToVolume.Invert();
			// Corners are recomputed from the extent and transform, so a transformed volume
			// reloads with its corners in world placement.
			_renderParams = GetRenderParams(volumeExtent, volumeToWorld);
			_vertices = surrogate.Vertices;
		}

		public DicomVolume(SerializationInfo info, StreamingContext ctxt)
			: base(info, ctxt)
		{
			SliceData = (byte[][])info.GetValue("SliceData", typeof(byte[][]));
			TransferFunctionKeys = (SortedDictionary<byte, Color>)info.GetValue("TransferFunctionKeys", typeof(SortedDictionary<byte, Color>));
			StepSize = info.GetSingle("StepSize");
			RgbDiscard = info.GetSingle("RgbDiscard");
			AlphaDiscard = info.GetSingle("AlphaDiscard");
			ApplyGammaCorrection = info.GetBoolean("ApplyGammaCorrection");
			Gamma = info.GetSingle("Gamma");
			// The mode is stored as a byte, matching the cast in GetObjectData. The samples that
			// follow supply the actual curve.
			SetTransferFunctionInterpolationMode((transferFunctionInterpolationType)info.GetByte("TransferFunctionInterpolationMode"));
			curveSamples = (double[])info.GetValue("InterpolatedTransferFunction", typeof(double[]));
			volumeExtent = (Point3D)info.GetValue("VolumeExtent", typeof(Point3D));
			volumeToWorld = (Transformation)info.GetValue("VolumeToWorld", typeof(Transformation));
			_worldToVolume = new Transformation(volumeToWorld.Matrix);
			_worldToVolume.Invert();
			_renderParams = GetRenderParams(volumeExtent, volumeToWorld);
		}

		#endregion

		#region Fields

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] readonly float[] _renderParams;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] internal readonly Point3D volumeExtent;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] internal Transformation volumeToWorld;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] Transformation _worldToVolume;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] TextureBase _textureTransferFunction;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] TextureBase _textureVolumeData;

		/// <summary>
		/// These are 12 triangles (36 indices) over the 8 corners, in the order produced by
		/// GetRenderParams. Corners 0–3 lie on the -Z face and 4–7 on the +Z face. Reordering the
		/// corners would break the faces.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static readonly int[] _indices = new[]
		   {
				0,1,2, 0,2,3,
				4,6,5, 4,7,6,
				0,5,1, 0,4,5,
				3,2,6, 3,6,7,
				0,3,7, 0,7,4,
				1,5,6, 1,6,2
			};

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte[][] _sliceData;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private SortedDictionary<byte, Color> _transferFunctionKeys;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private transferFunctionInterpolationType _transferFunctionInterpolationMode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] internal double[] curveSamples;


		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static float _defaultStepSize = 0.005f;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static float _defaultRgbDiscard = 0.001f;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static float _defaultAlphaDiscard = 0.001f;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static bool _defaultApplyGammaCorrection = false;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static float _defaultGamma = 2.2f;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _isTextureVolumeDirty = false;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _isTransferFunctionDirty = false;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private float _stepSize = _defaultStepSize;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private float _rgbDiscard = _defaultRgbDiscard;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private float _alphaDiscard = _defaultAlphaDiscard;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _applyGammaCorrection = _defaultApplyGammaCorrection;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private float _gamma = _defaultGamma;

		#endregion

		#region Properties

		/// <summary>
		/// A 1D array of 1D arrays of bytes. Each subarray contains a 2D cartesian array of bytes that can be represented through a texture.
		/// </summary>
		public byte[][] SliceData
		{
			get => _sliceData;
			set
			{
				this._sliceData = value;
				_isTextureVolumeDirty = true;
				// Only raises RegenMode from None, so a pending full regen is kept.
				if (RegenMode == regenType.None) RegenMode = regenType.CompileOnly;
			}
		}

		/// <summary>
		/// Transfer function keys, used to map scalar data values to colour and opacity.
		/// </summary>
		public SortedDictionary<byte, Color> TransferFunctionKeys
		{
			get => _transferFunctionKeys;
			set
			{
				_transferFunctionKeys = value;
				_isTransferFunctionDirty = true;
				if (RegenMode == regenType.None) RegenMode = regenType.CompileOnly;
			}
		}

		/// <summary>
		/// Property controlling how colors are interpolated between the specified keys.
		/// </summary>
		public transferFunctionInterpolationType TransferFunctionInterpolationMode => _transferFunctionInterpolationMode;

		/// <summary>
		/// Interpolation mode private setter.
		/// </summary>
		private void SetTransferFunctionInterpolationMode(transferFunctionInterpolationType mode)
		{
			_transferFunctionInterpolationMode = mode;
		}

		/// <summary>
		/// Method used to control how color are interpolated between the specified keys.
		/// </summary>
		/// <param name="transferFunctionInterpolationMode">Chosen interpolation mode. If set to <see cref="devDept.Eyeshot.Entities.transferFunctionInterpolationType.Custom"/> customInterpolationCurve must be set.</param>
		/// <param name="customInterpolationCurve">Custom interpolation curve. Must be set if <see cref="devDept.Eyeshot.Entities.transferFunctionInterpolationType.Custom"/> interpolation mode is chosen.</param>
		/// <exception cref="ArgumentNullException"></exception>
		/// <exception cref="ArgumentOutOfRangeException"></exception>
		public void SetInterpolationFunction(transferFunctionInterpolationType transferFunctionInterpolationMode, InterpolationCurve customInterpolationCurve = null)
		{
			if (transferFunctionInterpolationMode == transferFunctionInterpolationType.Custom && customInterpolationCurve == null)
				throw new ArgumentNullException("customInterpolationCurve", "Must be set if transferFunctionInterpolationMode is set to Custom.");

			// The first call always allocates and samples, even if the mode matches the field's
			// default value. Later calls skip resampling only when a built-in mode is unchanged.
			// Custom always resamples because the curve passed in may differ.
			if (curveSamples == null)
				curveSamples = new double[256];
			else if (transferFunctionInterpolationMode == TransferFunctionInterpolationMode && transferFunctionInterpolationMode != transferFunctionInterpolationType.Custom)
				return;

			InterpolationCurve curve = null;
			switch (transferFunctionInterpolationMode)
			{
			case transferFunctionInterpolationType.Linear:
				curve = new InterpolationCurve(t => t);
				break;
			case transferFunctionInterpolationType.Smoothstep:
				curve = new InterpolationCurve(t => t * t * (3.0 - 2.0 * t));
				break;
			case transferFunctionInterpolationType.EaseIn:
				curve = new InterpolationCurve(t => t * t * t);
				break;
			case transferFunctionInterpolationType.EaseOut:
				curve = new InterpolationCurve(t => 1 - Math.Pow(1 - t, 3));
				break;
			case transferFunctionInterpolationType.EaseInOut:
				// Both branches give 0.5 at t = 0.5, so the curve is continuous where it switches.
				// At t = 1 the second branch gives exactly 1.
				curve = new InterpolationCurve(t => t < 0.5 ? (4 * t * t * t) : (1 - Math.Pow(-2 * t + 2, 3) / 2.0));
				break;
			case transferFunctionInterpolationType.Exponential:
				// 2^(10(t-1)) is about 0.00098 at t = 0, not zero. Below Utility.Tolerance the
				// value is forced to 0 so each segment starts exactly at its lower key colour.
				curve = new InterpolationCurve(t => t < Utility.Tolerance ? 0.0 : Math.Pow(2, 10 * (t - 1)));
				break;
			case transferFunctionInterpolationType.Sigmoid:
				// The raw logistic curve gives about 0.0067 at u = 0 and 0.9933 at u = 1.
				// Subtracting min and dividing by range makes the endpoints exactly 0 and 1, so
				// the first and last colour keys are reached exactly.
				double min = 1.0 / (1.0 + Math.Exp(5));
				double max = 1.0 / (1.0 + Math.Exp(-5));
				double range = max - min;

				// With the rescaling, u = 0.5 still maps to 0.5 because the curve is symmetric
				// about its midpoint.
				curve = new InterpolationCurve(u => (1.0 / (1.0 + Math.Exp(-10 * (u - 0.5))) - min) / range);
				break;
			case transferFunctionInterpolationType.Custom:
				curve = customInterpolationCurve;
				break;
			default:
				throw new ArgumentOutOfRangeException(nameof(transferFunctionInterpolationMode));
			}

			// This takes 256 samples evenly over [0, 1]. For example, i = 128 samples t = 128/255
			// ≈ 0.502. GetInterpolatingValue reads this table instead of calling the curve.
			for (int i = 0; i < 256; i++)
				curveSamples[i] = curve.Invoke(i / 255.0);

			// The mode is recorded only after sampling succeeds, so an invalid mode or a failing
			// curve leaves the previous mode and dirty state untouched.
			SetTransferFunctionInterpolationMode(transferFunctionInterpolationMode);
			// This marks the 1D texture for rebuild on the next Compile. RegenMode is raised only
			// from None, so a stronger pending regen is never downgraded.
			_isTransferFunctionDirty = true;
			if (RegenMode == regenType.None)
				RegenMode = regenType.CompileOnly;
		}

		/// <summary>
		/// The ray-aided step size.
		/// </summary>
		public float StepSize { get => _stepSize; set => _stepSize = value; }

		/// <summary>
		/// Final blended colour discard threshold.
		/// </summary>
		public float RgbDiscard { get => _rgbDiscard; set => _rgbDiscard = value; }

		/// <summary>
		/// Final blended opacity discard threshold.
		/// </summary>
		public float AlphaDiscard { get => _alphaDiscard; set => _alphaDiscard = value; }

		/// <summary>
		/// Gets or sets a value indicating whether apply gamma correction to the final blended colour.
		/// </summary>
		/// <value>
		/// <c>true</c> if to apply gamma correction to the final blended colour; otherwise, <c>false</c>.
		/// </value>
		public bool ApplyGammaCorrection { get => _applyGammaCorrection; set => _applyGammaCorrection = value; }

		/// <summary>
		/// Gets or sets the gamma value used for gamma correction.
		/// </summary>
		/// <value>
		/// The gamma value.
		/// </value>
		public float Gamma { get => _gamma; set => _gamma = value; }

		/// <summary>
		/// Tells whether the transfer function texture has to be uploaded to the render context.
		/// </summary>
		private bool IsTransferFunctionTextureDirty() => (_textureTransferFunction == null || _isTransferFunctionDirty);

		/// <summary>
		/// Setter for the transfer function dirty flag.
		/// </summary>
		private void SetTransferFunctionDirty(bool value)
		{
			_isTransferFunctionDirty = value;
		}


		/// <summary>
		/// Uploads volumetric texture to render context buffer only if needed.
		/// </summary>
		private bool IsTextureVolumeDirty() => (_textureVolumeData == null || _isTextureVolumeDirty);

		/// <summary>
		/// Setter for the volume texture dirty flag.
		/// </summary>
		private void SetTextureVolumeDirty(bool value)
		{
			_isTextureVolumeDirty = value;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Used to regenerate everything except graphics.
		/// </summary>
		public override void Regen(RegenParams data)
		{
			int count = 0;

			// _renderParams holds packed xyz triples, so 24 floats become 8 vertices.
			_vertices = new Point3D[_renderParams.Length / 3];
			for (int i = 0; i < _vertices.Length; i++)
				_vertices[i] = new Point3D(_renderParams[count++], _renderParams[count++], (double)_renderParams[count++]);

			base.Regen(data);
		}

		/// <summary>
		/// Used to compile data for rendering.
		/// </summary>
		public override void Compile(CompileParams data)
		{
			InitGraphicsData(data.RenderContext);

			var vboParams = new VBOParams
			{
				vertices = _renderParams,
				indices = _indices,
				normals = null,

				primitiveMode = primitiveType.TriangleList
			};

			// The VBO holds only the cube's corners. The volume itself is sampled from textures in
			// the shader.
			data.RenderContext.CompileVBO(drawData, new DrawEntityCallBack(DrawPrimitiveData), vboParams, false);

			// Textures are created here, and every draw path dereferences them. Drawing therefore
			// depends on Compile having run first.
			SetupTextures(data.RenderContext);

			RegenMode = regenType.NotNeeded;
		}

		/// <summary>
		/// Update texture storage
		/// </summary>
		private void SetupTextures(RenderContextBase context)
		{
			if (IsTransferFunctionTextureDirty())
			{
				// The old texture is disposed before it is replaced, so repeated recompiles do not
				// accumulate GPU resources. The dirty flag is cleared only after creation
				// succeeds.
				_textureTransferFunction?.Dispose();
				_textureTransferFunction = context.CreateTexture1D(CreateTransferFunction(), textureFilteringFunctionType.Linear, textureFilteringFunctionType.Linear, true, false);
				SetTransferFunctionDirty(false);
			}

			if (IsTextureVolumeDirty())
			{
				_textureVolumeData?.Dispose();
				_textureVolumeData = context.CreateTexture3D(SliceData, textureFilteringFunctionType.Linear, textureFilteringFunctionType.Linear);
				SetTextureVolumeDirty(false);
			}
		}

		private void DrawPrimitiveData(RenderContextBase context, object state)
		{
			VBOParams stateParams = (VBOParams)state;
			context.DrawIndexedTriangles(stateParams);
		}

		protected internal override void SetShader(DrawParams data)
		{
			data.RenderContext.SetShader(shaderType.VolumeRendering, null, false);
		}

		/// <summary>
		/// A volume draws nothing in the shadow, depth and silhouette passes.
		/// </summary>
		protected internal override void DrawForShadow(RenderParams data)
		{
		}

		protected internal override void DrawForDepthPass(DrawParams data)
		{
		}

		protected internal override void DrawSilhouettes(DrawSilhouettesParams data)
		{
		}

		protected internal override void DrawForSelection(DrawForSelectionParams data)
		{
			// Selection uses a pseudo-colour variant but still binds the volume textures, so
			// picking follows the rendered volume.
			data.RenderContext.SetShader(shaderType.VolumeRenderingPseudoColor, null, false);

			RendererDelegate<DrawForSelectionParams> r = base.DrawFlat;
			SetTextureAndStorageBuffers(r, data);
		}

		protected internal override void DrawSelected(DrawParams data)
		{
			// The thick halo applies only to the main pass and not while the halo itself is being
			// drawn. That path uses base.Draw, while the other uses the flat path.
			bool isThickHalo = data.SelectionColor == RenderContextBase.selectionWithThickHaloColor && !data.IsDrawingForHalo;

			data.RenderContext.SetMaterialFrontDiffuse(data.SelectionColor, true);
			data.RenderContext.SetShader(isThickHalo ? shaderType.VolumeRenderingThickHalo : shaderType.VolumeRenderingFlatWireframe, null, false);

			RendererDelegate<DrawParams> r = isThickHalo ? new RendererDelegate<DrawParams>(base.Draw) : new RendererDelegate<DrawParams>(base.DrawFlat);
			SetTextureAndStorageBuffers(r, data);
		}

		protected internal override void DrawFlatSelected(DrawParams drawParams)
		{
			DrawSelected(drawParams);
		}

		protected internal override void DrawFlat(DrawParams data)
		{
			data.RenderContext.SetShader(shaderType.VolumeRendering, null, false);
			RendererDelegate<DrawParams> r = base.DrawFlat;
			SetTextureAndStorageBuffers(r, data);
		}

		protected internal override void Draw(DrawParams data)
		{
			RendererDelegate<DrawParams> r = base.Draw;
			SetTextureAndStorageBuffers(r, data);
		}

		protected internal override void Render(RenderParams data)
		{
			RendererDelegate<RenderParams> r = base.Render;
			SetTextureAndStorageBuffers(r, data);
		}

		private delegate void RendererDelegate<T>(T data) where T : DrawParams;

		private void SetTextureAndStorageBuffers<T>(RendererDelegate<T> renderer, T data) where T : DrawParams
		{
			_textureTransferFunction.EnableTexture(data.RenderContext, TextureBase.textureUnitType.VolumeTransfer);

			_textureVolumeData.EnableTexture(data.RenderContext, TextureBase.textureUnitType.VolumeData);

			// This maps render-space points to volume space. When an extra transformation such as
			// a block instance is active, its inverse is applied first, then world to volume.
			Transformation renderToVolume = _worldToVolume;
			if (data.Transformation != null)
			{
				Transformation worldToXform = new Transformation(data.Transformation.Matrix);
				worldToXform.Invert();
				renderToVolume = _worldToVolume * worldToXform;
			}

			data.RenderContext.CurrentShaderTechnique?.Shader?.SetParameters(new VolumeRenderingShaderParameters(data.RenderContext)
			{
				CamPos = data.ShaderParams.Camera.Location,
				StepSize = StepSize,
				TransferTexture = 5,
				VolumeTexture = 6,
				RgbDiscardTexture = RgbDiscard,
				AlphaDiscardTexture = AlphaDiscard,
				DoGamma = ApplyGammaCorrection,
				Gamma = Gamma,
				CubeMin = new Point3D(-volumeExtent.X, -volumeExtent.Y, -volumeExtent.Z),
				CubeMax = volumeExtent,
				WorldToVolume = Utility.ToFloatArray(renderToVolume.MatrixAsVectorByColumn),
				VolumeToWorld = Utility.ToFloatArray(volumeToWorld.MatrixAsVectorByColumn),
				Backface = new BackfaceSettings(backfaceColorMethodType.EntityColor, Color.Black)
			});

			// The renderer runs last, after the textures and shader parameters are bound.
			renderer(data);
		}

		public override EntitySurrogate ConvertToSurrogate() => new DicomVolumeSurrogate(this);

		public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			base.GetObjectData(info, ctxt);

			// These key names must match those read in the serialization constructor.
			info.AddValue("SliceData", SliceData);
			info.AddValue("TransferFunctionKeys", TransferFunctionKeys);
			info.AddValue("StepSize", StepSize);
			info.AddValue("RgbDiscard", RgbDiscard);
			info.AddValue("AlphaDiscard", AlphaDiscard);
			info.AddValue("ApplyGammaCorrection", ApplyGammaCorrection);
			info.AddValue("Gamma", Gamma);
			info.AddValue("TransferFunctionInterpolationMode", (byte)TransferFunctionInterpolationMode);
			info.AddValue("InterpolatedTransferFunction", curveSamples);
			info.AddValue("VolumeExtent", volumeExtent);
			info.AddValue("VolumeToWorld", volumeToWorld);
		}

		/// <summary>
		/// This builds the 8 corners as packed floats in the fixed order that _indices relies on.
		/// </summary>
		private static float[] GetRenderParams(Size3D size, Point3D center)
		{
			float halfSizeX = (float)(size.X * 0.5);
			float halfSizeY = (float)(size.Y * 0.5);
			float halfSizeZ = (float)(size.Z * 0.5);

			float centerX = (float)center.X;
			float centerY = (float)center.Y;
			float centerZ = (float)center.Z;

			return new[]
			{
				centerX - halfSizeX, centerY - halfSizeY, centerZ - halfSizeZ,
				centerX + halfSizeX, centerY - halfSizeY, centerZ - halfSizeZ,
				centerX + halfSizeX, centerY + halfSizeY, centerZ - halfSizeZ,
				centerX - halfSizeX, centerY + halfSizeY, centerZ - halfSizeZ,
				centerX - halfSizeX, centerY - halfSizeY, centerZ + halfSizeZ,
				centerX + halfSizeX, centerY - halfSizeY, centerZ + halfSizeZ,
				centerX + halfSizeX, centerY + halfSizeY, centerZ + halfSizeZ,
				centerX - halfSizeX, centerY + halfSizeY, centerZ + halfSizeZ
			};
		}

		/// <summary>
		/// The same corner order is used, but built in volume space around the origin and then
		/// moved by volumeToWorld, so it works after rotations too.
		/// </summary>
		private static float[] GetRenderParams(Point3D extent, Transformation volumeToWorld)
		{
			int count;
			double halfX = extent.X;
			double halfY = extent.Y;
			double halfZ = extent.Z;


			Point3D[] points = new Point3D[]
			{
				new Point3D(-halfX, -halfY, -halfZ),
				new Point3D(+halfX, -halfY, -halfZ),
				new Point3D(+halfX, +halfY, -halfZ),
				new Point3D(-halfX, +halfY, -halfZ),
				new Point3D(-halfX, -halfY, +halfZ),
				new Point3D(+halfX, -halfY, +halfZ),
				new Point3D(+halfX, +halfY, +halfZ),
				new Point3D(-halfX, +halfY, +halfZ)
			};

			float[] renderParams = new float[3 * points.Length];
			for (count = 0; count < points.Length; count++)
			{
				points[count].TransformBy(volumeToWorld);
				renderParams[count * 3] = (float)points[count].X;
				renderParams[count * 3 + 1] = (float)points[count].Y;
				renderParams[count * 3 + 2] = (float)points[count].Z;
			}

			return renderParams;
		}

		#endregion

		#region Overrides

		/// <summary>
		/// The box is rebuilt from the extent and transform, not from _vertices, so it is valid
		/// before Regen. Since min never exceeds max, else-if cannot miss an update.
		/// </summary>
		public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
		{

			float[] currentVertices = GetRenderParams(volumeExtent, volumeToWorld);
			int count;

			float minX = currentVertices[0];
			float minY = currentVertices[1];
			float minZ = currentVertices[2];

			float maxX = minX;
			float maxY = minY;
			float maxZ = minZ;

			for (count = 3; count < currentVertices.Length; count += 3)
			{
				float x = currentVertices[count];
				float y = currentVertices[count + 1];
				float z = currentVertices[count + 2];

				if (x < minX)
					minX = x;
				else if (x > maxX)
					maxX = x;

				if (y < minY)
					minY = y;
				else if (y > maxY)
					maxY = y;

				if (z < minZ)
					minZ = z;
				else if (z > maxZ)
					maxZ = z;
			}

			return new Point3D[] { new Point3D(minX, minY, minZ), new Point3D(maxX, maxY, maxZ) };
		}

		public override object Clone()
		{
			return new DicomVolume(this, false);
		}

		public override object CloneWithTessellation()
		{
			// Tessellation is kept only when no full regen is pending.
			return new DicomVolume(this, RegenMode != regenType.RegenAndCompile);
		}

		public override void TransformBy(Transformation xform)
		{
			base.TransformBy(xform);

			// Corners are transformed in place so the VBO matches the new placement on the next
			// compile.
			for (int count = 0; count < _renderParams.Length; count += 3)
			{
				Point3D point3D = new Point3D(_renderParams[count], _renderParams[count + 1], (double)_renderParams[count + 2]);
				point3D.TransformBy(xform);

				_renderParams[count] = (float)point3D.X;
				_renderParams[count + 1] = (float)point3D.Y;
				_renderParams[count + 2] = (float)point3D.Z;
			}

			// The new transform is premultiplied so it applies after the existing placement. The
			// inverse is then recomputed to keep the pair consistent.
			volumeToWorld = xform * volumeToWorld;
			_worldToVolume = new Transformation(volumeToWorld.Matrix);
			_worldToVolume.Invert();
		}

		public override void Dispose()
		{
			_textureVolumeData?.Dispose();
			_textureVolumeData = null;

			_textureTransferFunction?.Dispose();
			_textureTransferFunction = null;

			base.Dispose();
		}

		/// <summary>
		/// This builds a 256-entry RGBA lookup indexed by scalar value. Entries below the first key
		/// or above the last key stay at default(Vector4), which is transparent black. Empty keys
		/// give an all-transparent table. A single key sets only its own entry.
		/// </summary>
		protected virtual Color[] CreateTransferFunction()
		{
			var k = GetOpacityMap(TransferFunctionKeys);
			var colors = new Vector4[256];

			using var enumerator = k.GetEnumerator();
			KeyValuePair<int, Vector4>? previous = null;

			while (enumerator.MoveNext())
			{
				KeyValuePair<int, Vector4> current = enumerator.Current;

				if (previous != null)
				{
					int to = current.Key;

					int from = previous.Value.Key;
					Vector4 vecTo = current.Value;
					Vector4 vecFrom = previous.Value.Value;

					// Each segment writes its lower key exactly. Interior entries are blended
					// using the eased parameter, so the easing shapes every segment independently.
					colors[from] = vecFrom;

					// The segment parameter is normalised per segment. For example, keys 40 and 80
					// give intervalLength 1/40, so i = 60 uses t = 0.5 before easing.
					float intervalLength = 1.0f / (to - from);
					for (int i = from + 1; i < to; i++)
					{
						float t = i - from;
						float newT = intervalLength * t;

						var interpolateValue = GetInterpolatingValue(newT);
						colors[i] = Vector4.Lerp(vecFrom, vecTo, (float)interpolateValue);
					}
				}

				previous = current;
			}

			// The last key is never the lower end of a segment, so it has to be written here. Keys
			// are bytes, so every index stays within 0..255.
			if (previous != null)
				colors[previous.Value.Key] = previous.Value.Value;

			Color[] result = new Color[colors.Length];
			for (int i = 0; i < colors.Length; i++)
			{
				Vector4 color = colors[i];
				// Vector4 holds R, G, B, A in X, Y, Z, W, while FromArgb takes alpha first. That
				// is why W leads here.
				result[i] = Color.FromArgb(
					(int)Math.Round(color.W * 255),
					(int)Math.Round(color.X * 255),
					(int)Math.Round(color.Y * 255),
					(int)Math.Round(color.Z * 255)
				);
			}

			return result;
		}

		private static SortedDictionary<int, Vector4> GetOpacityMap(SortedDictionary<byte, Color> transferFunctionKeys)
		{
			var result = new SortedDictionary<int, Vector4>();

			// Keys keep their byte ordering and are widened to int for indexing. Components are
			// normalised to [0, 1]. A null dictionary makes the foreach throw.
			foreach (var kvp in transferFunctionKeys)
			{
				byte key = kvp.Key;
				var value = kvp.Value;

				result[key] = new Vector4(value.R / 255f, value.G / 255f, value.B / 255f, value.A / 255f);
			}

			return result;
		}

		private double GetInterpolatingValue(double value)
		{
			// Inputs are clamped to the table ends. Between samples the value is interpolated
			// linearly. For example, value 0.5 gives scaled 127.5, index 127 and fraction 0.5, an
			// even mix of samples 127 and 128.
			if (value <= 0.0)
				return curveSamples[0];

			if (value >= 1.0)
				return curveSamples[255];

			double scaled = value * 255.0;
			int index = (int)Math.Floor(scaled);
			// This guards the index + 1 read, although values below 1.0 keep index at or below
			// 254.
			int nextIndex = Math.Min(index + 1, 255);
			double fraction = scaled - index;

			return curveSamples[index] * (1.0 - fraction) + curveSamples[nextIndex] * fraction;
		}

		#endregion

		/// <summary>
		/// Assigning through the property marks the transfer texture dirty and schedules a compile.
		/// </summary>
		public void ApplyTransferFunctionPreset(transferFunctionType transferFunctionMode) => TransferFunctionKeys = GetTransferFunction(transferFunctionMode);

		/// <summary>
		/// Obtain a predefined transfer function preset
		/// </summary>
		/// <param name="transferFunctionMode">The preset type</param>
		/// <exception cref="ArgumentOutOfRangeException"></exception>
		private static SortedDictionary<byte, Color> GetTransferFunction(transferFunctionType transferFunctionMode)
		{
			// Every preset spans keys 0 to 255, so no table entry is left transparent by falling
			// outside the keys. Alpha rises with the key in every preset.
			switch (transferFunctionMode)
			{
			case transferFunctionType.Default:
				return new SortedDictionary<byte, Color>
				{
					{ 0, Color.FromArgb(0, 0, 0, 0) },
					{ 40, Color.FromArgb(3, 26, 26, 38) },
					{ 80, Color.FromArgb(8, 51, 77, 102) },
					{ 120, Color.FromArgb(20, 128, 153, 179) },
					{ 160, Color.FromArgb(38, 230, 204, 153) },
					{ 200, Color.FromArgb(64, 255, 230, 179) },
					{ 255, Color.FromArgb(102, 255, 255, 230) }
				};
			case transferFunctionType.Grayscale:
				return new SortedDictionary<byte, Color>
				{
					{ 0, Color.FromArgb(0, 0, 0, 0) },
					{ 255, Color.FromArgb(255, 255, 255, 255) }
				};
			case transferFunctionType.HotMetal:
				return new SortedDictionary<byte, Color>
				{
					{ 0, Color.FromArgb(0, 0, 0, 0) },
					{ 85, Color.FromArgb(85, 255, 0, 0) },
					{ 170, Color.FromArgb(170, 255, 255, 0) },
					{ 255, Color.FromArgb(255, 255, 255, 255) }
				};
			case transferFunctionType.Bone:
				return new SortedDictionary<byte, Color>
				{
					{ 0, Color.FromArgb(0, 30, 25, 20) },
					{ 128, Color.FromArgb(128, 150, 130, 100) },
					{ 255, Color.FromArgb(255, 255, 245, 220) }
				};
			case transferFunctionType.Rainbow:
				return new SortedDictionary<byte, Color>
				{
					{ 0, Color.FromArgb(0, 0, 0, 255) },   // Blue - low values
					{ 64, Color.FromArgb(64, 0, 255, 255) }, // Cyan
					{ 128, Color.FromArgb(128, 0, 255, 0) }, // Green
					{ 192, Color.FromArgb(192, 255, 255, 0) }, // Yellow
					{ 255, Color.FromArgb(255, 255, 0, 0) }  // Red - high values
				};
			default:
				throw new ArgumentOutOfRangeException(nameof(transferFunctionMode));
			}
		}
	}
}
