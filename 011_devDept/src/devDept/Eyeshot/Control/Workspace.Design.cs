/*
 * Exposes the workspace's designer and public settings, mostly as thin wrappers over backing
 * fields, ControlData, CurrentDocument or the active viewport. Most setters store the value, push
 * it to the render context when one exists, and then call RefreshWorkspace or Invalidate so the
 * change is drawn. Dependency-property callbacks copy the viewport border, ambient occlusion flag
 * and legacy selection values into their settings objects. PrepareRenderPasses and
 * PrepareDisplayPasses share the same viewport checks, so transparency and silhouette
 * preprocessing runs once per frame rather than once per viewport. The renderer information
 * getters read RenderContext directly, so they need a created context.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Controls;
using System.Linq;
using System.Windows;
using System.Xml.Serialization;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using GlContext = devDept.Graphics.OglRenderContext;

namespace devDept.Eyeshot.Control
{
	public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
	{
		/// <summary>
		/// Forwards to the active viewport's own collection, so edits affect only that viewport;
		/// ValidateViewportsExist runs first so access with no viewports goes through its check
		/// rather than GetActiveViewport.
		/// </summary>
		[Browsable(false)]
		public ObservableCollection<Legend> Legends
		{
			get
			{
				ValidateViewportsExist();
				return GetActiveViewport().Legends;
			}
		}

		/// <summary>
		/// Same pattern as Legends: the viewport check comes first, then the active viewport's
		/// toolbar is returned.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ToolBar ToolBar
		{
			get
			{
				ValidateViewportsExist();
				return GetActiveViewport().ToolBar;
			}
		}

		/// <summary>
		/// Returns the active viewport's toolbar collection after the same viewport check.
		/// </summary>
		[Browsable(false)]
		public ObservableCollection<ToolBar> ToolBars
		{
			get
			{
				ValidateViewportsExist();
				return GetActiveViewport().ToolBars;
			}
		}

		[Category("Workspace - User Interface")]
		public ButtonSettings ButtonStyle
		{
			get
			{
				return ButtonOptions;
			}
			// The old settings object is detached before the new one is attached, so only the
			// current ButtonSettings has this workspace as OwnerWorkspace; toolbar layout is
			// rebuilt only once a render context exists.
			set
			{
				if (ButtonOptions != null)
					ButtonOptions.OwnerWorkspace = null;

				ButtonOptions = value;

				if (ButtonOptions != null)
					ButtonOptions.OwnerWorkspace = this;

				if (!ReferenceEquals(RenderContext, null))
					RefreshToolBars(null); // Refresh buttons layout.

				RefreshWorkspace();
			}
		}

		/// <summary>
		/// Reports whether the button settings differ from their defaults; ButtonOptions must be
		/// non-null here because it is dereferenced directly.
		/// </summary>
		internal bool IsButtonStyleEnabled()
		{
			return ButtonOptions.HasCustomValues();
		}

		internal void ResetButtonStyle()
		{
			// Assigning through the ButtonStyle setter, not the field, moves OwnerWorkspace from
			// the old settings object to the new one.
			ButtonStyle = new ButtonSettings();

			if (!ReferenceEquals(RenderContext, null))
				RefreshToolBars(null); // Refresh buttons layout.

			RefreshWorkspace();
		}

		/// <summary>
		/// Backed by the IsButtonVisible flag; GetShowCurveDirection and DisableCurveDirection read
		/// and clear the same flag.
		/// </summary>
		[Category("Workspace")]
		[Description("If true, curve direction is displayed.")]
		public bool ShowCurveDirection
		{
			get
			{
				return IsButtonVisible;
			}
			set
			{
				IsButtonVisible = value;
				RefreshWorkspace();
			}
		}

		private bool GetShowCurveDirection()
		{
			return IsButtonVisible;
		}

		private void DisableCurveDirection()
		{
			IsButtonVisible = false;
			RefreshWorkspace();
		}

		#region Designer hidden properties

		/// <summary>
		/// Light1 to Light8 map to Lights slots 0 to 7; each setter replaces the slot and then
		/// calls UpdateLightAttributes so the render context sees the change. Lights must hold at
		/// least as many entries as the highest slot used.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal LightSettings Light1
		{
			get
			{
				return Lights[0];
			}
			set
			{
				Lights[0] = value;
				UpdateLightAttributes();
			}
		}

		/// <summary>
		/// With no render context yet, the lights are only stored and a refresh is requested; the
		/// context's light state is updated once it exists.
		/// </summary>
		private void UpdateLightAttributes()
		{
			if (!ReferenceEquals(RenderContext, null))
				RenderContext.ProcessLightAttributes(false, false);

			RefreshWorkspace();
		}

		/// <summary>
		/// Each preset factory returns a new LightSettings, so callers can change one without
		/// touching another; the arguments are a direction, two colors and three flags passed
		/// straight to the constructor.
		/// </summary>
		internal static LightSettings CreateFrontLight()
		{
			return new LightSettings(
				new Vector3D(1, 1, -1),
				Color.FromArgb(204, 204, 204),
				Color.FromArgb(63, 63, 63),
				true, true, true);
		}

		internal static LightSettings CreateBackLeftLight()
		{
			return new LightSettings(
				new Vector3D(-1, 0.5, -1),
				Color.FromArgb(63, 63, 63),
				Color.Black,
				true, true, false);
		}

		internal static LightSettings CreateBackRightLight()
		{
			return new LightSettings(
				new Vector3D(-1, 0.5, 1),
				Color.FromArgb(63, 63, 63),
				Color.Black,
				true, true, false);
		}

		internal static LightSettings CreateTopLight()
		{
			return new LightSettings(
				new Vector3D(1, 1, 1),
				Color.FromArgb(79, 79, 79),
				Color.Black,
				true, true, false);
		}

		/// <summary>
		/// This factory and Preset2 to Preset4 build settings with the same values: direction
		/// AxisY, white for both colors, flags true, false, false.
		/// </summary>
		internal static LightSettings CreateWhiteLight()
		{
			return new LightSettings(
				Vector3D.AxisY,
				Color.White,
				Color.White,
				true, false, false);
		}

		internal static LightSettings CreateWhiteLightPreset2()
		{
			return new LightSettings(
				Vector3D.AxisY,
				Color.White,
				Color.White,
				true, false, false);
		}

		internal static LightSettings CreateWhiteLightPreset3()
		{
			return new LightSettings(
				Vector3D.AxisY,
				Color.White,
				Color.White,
				true, false, false);
		}

		internal static LightSettings CreateWhiteLightPreset4()
		{
			return new LightSettings(
				Vector3D.AxisY,
				Color.White,
				Color.White,
				true, false, false);
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal LightSettings Light2
		{
			get
			{
				return Lights[1];
			}
			// Replaces Lights slot 1 and then pushes the lights to the render context.
			set
			{
				Lights[1] = value;
				UpdateLightAttributes();
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal LightSettings Light3
		{
			get
			{
				return Lights[2];
			}
			// Replaces Lights slot 2 and then pushes the lights to the render context.
			set
			{
				Lights[2] = value;
				UpdateLightAttributes();
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal LightSettings Light4
		{
			get
			{
				return Lights[3];
			}
			// Replaces Lights slot 3 and then pushes the lights to the render context.
			set
			{
				Lights[3] = value;
				UpdateLightAttributes();
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal LightSettings Light5
		{
			get
			{
				return Lights[4];
			}
			// Replaces Lights slot 4 and then pushes the lights to the render context.
			set
			{
				Lights[4] = value;
				UpdateLightAttributes();
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal LightSettings Light6
		{
			get
			{
				return Lights[5];
			}
			// Replaces Lights slot 5 and then pushes the lights to the render context.
			set
			{
				Lights[5] = value;
				UpdateLightAttributes();
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal LightSettings Light7
		{
			get
			{
				return Lights[6];
			}
			// Replaces Lights slot 6 and then pushes the lights to the render context.
			set
			{
				Lights[6] = value;
				UpdateLightAttributes();
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal LightSettings Light8
		{
			get
			{
				return Lights[7];
			}
			// Replaces Lights slot 7 and then pushes the lights to the render context.
			set
			{
				Lights[7] = value;
				UpdateLightAttributes();
			}
		}

		/// <summary>
		/// Wraps AmbientColor and adds a refresh on set.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal Color AmbientColor2
		{
			get
			{
				return AmbientColor;
			}
			set
			{
				AmbientColor = value;
				RefreshWorkspace();
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal Material DefaultMaterial
		{
			get
			{
				return ControlData.DefaultMaterial;
			}
			// The material lives in ControlData; the null-conditional call means that with no
			// render context the value is only stored.
			set
			{
				ControlData.DefaultMaterial = value;
				RenderContext?.ProcessMaterial();
				RefreshWorkspace();
			}
		}

		/// <summary>
		/// Fixed defaults: 0.0 for the line offset and 0.2 for the polygon offset.
		/// </summary>
		internal static double GetDefaultLineOffset()
		{
			return 0.0;
		}

		internal static double GetDefaultPolygonOffset()
		{
			return 0.2;
		}

		/// <summary>
		/// The plane must be a ClippingPlane, since the cast throws otherwise. The back-reference
		/// to this workspace is set before the layer-name check and the mesh build, and the capping
		/// mesh is built only when CappingMode is not None.
		/// </summary>
		private void ApplyClippingPlane(ClippingPlaneBase plane)
		{
			RefreshWorkspace();

			ClippingPlane p = (ClippingPlane)plane;
			p.workspace = this;
			p.CheckAndFixDefaultLayerName();

			if (p.CappingMode != ClippingPlane.cappingType.None)
			{
				p.BuildClippingPlaneMesh(p.CappingColor);
			}
		}

		/// <summary>
		/// ClippingPlane1 to ClippingPlane6 map to ClippingPlanes slots 0 to 5; each setter stores
		/// the plane and then applies it to this workspace.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal ClippingPlane ClippingPlane1
		{
			get
			{
				return (ClippingPlane)ClippingPlanes[0];
			}
			set
			{
				ClippingPlanes[0] = value;
				ApplyClippingPlane(ClippingPlanes[0]);
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal ClippingPlane ClippingPlane2
		{
			get
			{
				return (ClippingPlane)ClippingPlanes[1];
			}
			// Stores slot 1 and then applies the plane to this workspace.
			set
			{
				ClippingPlanes[1] = value;
				ApplyClippingPlane(ClippingPlanes[1]);
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal ClippingPlane ClippingPlane3
		{
			get
			{
				return (ClippingPlane)ClippingPlanes[2];
			}
			// Stores slot 2 and then applies the plane to this workspace.
			set
			{
				ClippingPlanes[2] = value;
				ApplyClippingPlane(ClippingPlanes[2]);
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal ClippingPlane ClippingPlane4
		{
			get
			{
				return (ClippingPlane)ClippingPlanes[3];
			}
			// Stores slot 3 and then applies the plane to this workspace.
			set
			{
				ClippingPlanes[3] = value;
				ApplyClippingPlane(ClippingPlanes[3]);
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal ClippingPlane ClippingPlane5
		{
			get
			{
				return (ClippingPlane)ClippingPlanes[4];
			}
			// Stores slot 4 and then applies the plane to this workspace.
			set
			{
				ClippingPlanes[4] = value;
				ApplyClippingPlane(ClippingPlanes[4]);
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal ClippingPlane ClippingPlane6
		{
			get
			{
				return (ClippingPlane)ClippingPlanes[5];
			}
			// Stores slot 5 and then applies the plane to this workspace.
			set
			{
				ClippingPlanes[5] = value;
				ApplyClippingPlane(ClippingPlanes[5]);
			}
		}

		/// <summary>
		/// Looks up the shared display-mode settings for each viewport's mode and returns true at
		/// the first one whose shadowMode is not None; with no viewports it returns false.
		/// </summary>
		internal bool HasShadowedViewport()
		{
			for (int i = 0; i < Viewports.Count; i++)
			{
				if (GetDisplayModeSettings(Viewports[i].displayMode).shadowMode != shadowType.None)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Runs each kind of preprocessing once for all viewports: semi-transparent processing when
		/// any viewport needs accurate transparency, and silhouette preprocessing on
		/// Entities.baseList when any viewport is in HiddenLines.
		/// </summary>
		internal void PrepareRenderPasses()
		{
			if (HasSemiTransparentViewport())
				ProcessSemiTransparent();

			if (HasHiddenLinesViewport())
				HiddenLinesView.PreProcessSilhouettesForDraw(Entities.baseList, new PreProcessSilhouettesParams { Parents = null, Blocks = Blocks });
		}

		/// <summary>
		/// Preprocess entities for drawing if needed
		/// </summary>
		/// <param name="dispMode">the displayType required</param>
		internal void PrepareDisplayPasses(displayType dispMode)
		{
			// Covers only what PrepareRenderPasses did not already do. For example, with every
			// viewport in Wireframe, AccurateTransparency on and dispMode Shaded,
			// HasSemiTransparentViewport is false and IsSemiTransparentMode(Shaded) is true, so
			// ProcessSemiTransparent runs here.
			if (!HasSemiTransparentViewport() && AccurateTransparency && IsSemiTransparentMode(dispMode))
				ProcessSemiTransparent();

			if (!HasHiddenLinesViewport() && dispMode == displayType.HiddenLines)
				HiddenLinesView.PreProcessSilhouettesForDraw(Entities, new PreProcessSilhouettesParams { Parents = null, Blocks = Blocks });
		}

		/// <summary>
		/// Returns if a particular displayType requires accurateTransparency support.
		/// </summary>
		/// <param name="dispMode">the displayType required</param>
		/// <returns>If the displayType requires accurate Transparency support</returns>
		private bool IsSemiTransparentMode(displayType dispMode)
		{
			// Wireframe always gives false. HiddenLines gives true only when ColorMethod is not
			// SingleColor. Every other mode gives true.
			return dispMode != displayType.Wireframe && (dispMode != displayType.HiddenLines || HiddenLineOptions.ColorMethod != hiddenLinesColorMethodType.SingleColor);
		}

		/// <summary>
		/// Returns if any viewport is in HiddenLines display mode
		/// </summary>
		/// <returns>If any viewport is in HiddenLines display mode</returns>
		private bool HasHiddenLinesViewport()
		{
			foreach (Viewport vp in Viewports)
			{
				// The first HiddenLines viewport ends the loop; with no viewports the result is
				// false.
				if (vp.displayMode == displayType.HiddenLines)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns if any viewport is in a display mode that uses accurate transparency
		/// </summary>
		/// <returns>If any viewport is in a display mode that uses accurate transparency</returns>
		private bool HasSemiTransparentViewport()
		{
			// When AccurateTransparency is off, this returns false without looking at any
			// viewport, so both prepare methods skip semi-transparent processing.
			if (AccurateTransparency)
			{
				foreach (Viewport vp in Viewports)
				{
					if (IsSemiTransparentMode(vp.DisplayMode))
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The border is held in a dependency property; SetCurrentValue changes the value without
		/// replacing a binding set on it.
		/// </summary>
		internal BorderSettings GetViewportBorder()
		{
			return (BorderSettings)GetValue(ViewportBorderProperty);
		}

		internal void SetViewportBorder(BorderSettings value)
		{
			SetCurrentValue(ViewportBorderProperty, value);
		}

		/// <summary>
		/// The old border is detached and removed from the viewport children before the new one is
		/// added. A null new value is replaced by a fresh BorderSettings, which re-enters this
		/// callback with a non-null value, so the property does not stay null.
		/// </summary>
		private static void OnViewportBorderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			Workspace workspace = (Workspace)d;
			BorderSettings newBorder = (BorderSettings)e.NewValue;
			BorderSettings oldBorder = (BorderSettings)e.OldValue;

			if (oldBorder != null)
			{
				oldBorder.ParentWorkspace = null;
				workspace.RemoveViewportChild(oldBorder);
			}

			if (newBorder == null)
			{
				workspace.SetViewportBorder(new BorderSettings());
				return;
			}

			workspace.BorderOptions = newBorder;
			workspace.AddViewportChild(newBorder);
			newBorder.ParentWorkspace = workspace;
			workspace.Invalidate();
		}

		#endregion

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[Category("Workspace")]
		[Description("Backface color, shared by all viewports.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal BackfaceSettings BackfaceSettings
		{
			get
			{
				return backfaceSettings;
			}
			// Stores the shared backface settings and refreshes every viewport.
			set
			{
				backfaceSettings = value;
				RefreshWorkspace();
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AmbientOcclusionSettings AmbientOcclusion
		{
			get
			{
				return AmbientOcclusionOptions;
			}
			// The cached ambient occlusion compositing object is disposed and cleared before the
			// settings are swapped, so the render context keeps none built for the previous
			// settings.
			set
			{
				if (!ReferenceEquals(RenderContext, null))
				{
					RenderContext.aoCompositing?.Dispose();
					RenderContext.aoCompositing = null;
				}

				AmbientOcclusionOptions = value;

				RefreshWorkspace();
			}
		}

		[Category("Ambient Occlusion")]
		[Description("Ambient Occlusion settings, shared by all viewports.")]
		public bool EnableAmbientOcclusion
		{
			get { return (bool)GetValue(EnableAmbientOcclusionProperty); }
			set { SetCurrentValue(EnableAmbientOcclusionProperty, value); }
		}

		/// <summary>
		/// The flag is copied into AmbientOcclusion.Enabled only when a settings object exists;
		/// otherwise it stays only in the dependency property. A redraw happens only when
		/// ShouldAutoRefresh allows it.
		/// </summary>
		private static void OnEnableAmbientOcclusionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			Workspace workspace = (Workspace)d;
			bool value = (bool)e.NewValue;

			if (workspace.AmbientOcclusion != null)
			{
				workspace.AmbientOcclusion.Enabled = value;

				if (workspace.ShouldAutoRefresh())
					workspace.Invalidate();
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public SelectionSettings Selection
		{
			get
			{
				return SelectionOptions;
			}
			set
			{
				SelectionOptions = value;
				RefreshWorkspace();
			}
		}

		[Obsolete("Use SelectionSettings Workspace.Selection instead.")]
		[Category("Workspace - Selection")]
		[Description("Color of selected entities, shared by all viewports.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color SelectionColor
		{
			get { return (Color)GetValue(SelectionColorProperty); }
			set { SetCurrentValue(SelectionColorProperty, value); }
		}

		/// <summary>
		/// This callback and the two after it copy the obsolete dependency-property values into
		/// Selection, which must be non-null, and redraw only when auto-refresh is on.
		/// </summary>
		private static void OnSelectionColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			Workspace workspace = (Workspace)d;
			Color value = (Color)e.NewValue;
			workspace.Selection.Color = value;

			if (workspace.ShouldAutoRefresh())
				workspace.Invalidate();
		}

		[Obsolete("Use SelectionSettings Workspace.Selection instead.")]
		[Category("Workspace - Selection")]
		[Description("Color of dynamic selection, shared by all viewports.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color SelectionColorDynamic
		{
			get { return (Color)GetValue(SelectionColorDynamicProperty); }
			set { SetCurrentValue(SelectionColorDynamicProperty, value); }
		}

		private static void OnSelectionColorDynamicChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			Workspace workspace = (Workspace)d;
			Color value = (Color)e.NewValue;
			workspace.Selection.ColorDynamic = value;

			if (workspace.ShouldAutoRefresh())
				workspace.Invalidate();
		}

		[Obsolete("Use SelectionSettings Workspace.Selection instead.")]
		[Category("Workspace - Selection")]
		[Description("The line weight scale factor for selected entities, shared by all viewports.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public float SelectionLineWeightScaleFactor
		{
			get { return (float)GetValue(SelectionLineWeightScaleFactorProperty); }
			set { SetCurrentValue(SelectionLineWeightScaleFactorProperty, value); }
		}

		private static void OnSelectionLineWeightScaleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			Workspace workspace = (Workspace)d;
			float value = (float)e.NewValue;
			workspace.Selection.LineWeightScaleFactor = value;

			if (workspace.ShouldAutoRefresh())
				workspace.Invalidate();
		}

		/// <summary>
		/// Backed by DisplayMode; the Shaded, Flat and Rendered properties below follow the same
		/// store-then-refresh pattern with their own fields.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[Category("Workspace - Display Settings")]
		[Description("Display Settings for Wireframe mode, shared by all viewports.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal DisplayModeSettings WireframeDisplaySettings
		{
			get
			{
				return DisplayMode;
			}
			set
			{
				DisplayMode = value;
				RefreshWorkspace();
			}
		}

		/// <summary>
		/// Each factory returns a new settings object with its type's defaults.
		/// </summary>
		internal static DisplayModeSettings CreateWireframeDisplaySettings()
		{
			return new DisplayModeSettings();
		}

		internal static DisplayModeSettingsShaded CreateShadedDisplaySettings()
		{
			return new DisplayModeSettingsShaded();
		}

		internal static DisplayModeSettingsFlat CreateFlatDisplaySettings()
		{
			return new DisplayModeSettingsFlat();
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[Category("Workspace - Display Settings")]
		[Description("Display Settings for Shaded mode, shared by all viewports.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal DisplayModeSettingsShaded ShadedDisplaySettings
		{
			get
			{
				return ShadedDisplay;
			}
			set
			{
				ShadedDisplay = value;
				RefreshWorkspace();
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[Category("Workspace - Display Settings")]
		[Description("Display Settings for Flat mode, shared by all viewports.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal DisplayModeSettingsFlat FlatDisplaySettings
		{
			get
			{
				return FlatDisplay;
			}
			set
			{
				FlatDisplay = value;
				RefreshWorkspace();
			}
		}

		internal static DisplayModeSettingsRendered CreateRenderedDisplaySettings()
		{
			return new DisplayModeSettingsRendered();
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[Category("Workspace - Display Settings")]
		[Description("Display Settings for Rendered mode, shared by all viewports.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal DisplayModeSettingsRendered RenderedDisplaySettings
		{
			get
			{
				return RenderedDisplay;
			}
			set
			{
				RenderedDisplay = value;
				RefreshWorkspace();
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[Category("Workspace")]
		[Description("Coordinate system orientation mode.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal orientationType OrientationMode
		{
			get
			{
				return Orientation;
			}
			// With no viewports, only the new Orientation is stored. Cameras are rotated only in
			// design mode and only when the value actually changed: switching to XZY applies +90
			// degrees about X, any other orientation applies -90, each premultiplied onto the
			// camera's current rotation.
			set
			{
				bool orientationChanged = (Orientation != value);
				Orientation = value;

				// No viewport to work on
				if (Viewports.Count == 0)
					return;

				if (!ReferenceEquals(RenderContext, null))
					RefreshWorkspace();

				// Align the viewports to reflect the new orientation.
				if ((IsDesignMode() && orientationChanged))
				{
					Quaternion rotation;

					if (Orientation == orientationType.XZY)
						rotation = new Quaternion(Vector3D.AxisX, 90); // It's important to recompute a new rotation intead of swapping y and z. This produces a correct view of the model
					else
						rotation = new Quaternion(Vector3D.AxisX, -90); // It's important to recompute a new rotation intead of swapping y and z. This produces a correct view of the model

					foreach (Viewport vp in Viewports)
						vp.Camera.Rotation = rotation * vp.Camera.Rotation;
				}

				IsFrameReady = true;

				// Hot-spot bars are rebuilt only for viewports that have one, when the orientation
				// changed and a render context exists.
				foreach (Viewport vp in Viewports)
				{
					if ((vp.hotSpotBar != null) & orientationChanged && !ReferenceEquals(RenderContext, null))
						vp.hotSpotBar.BuildPositionListAndModels(vp, new CompileParams(this), new RegenParams(Entities), Orientation);
				}

				// In design mode the view is zoomed to fit and refreshed so the rotated model
				// stays framed.
				if (IsDesignMode())
				{
					ZoomFit();
					RefreshWorkspace();
				}
			}
		}

		/// <summary>
		/// Backed by the IsOrientationVisible flag; IsFpsShown and HideFps read and clear the same
		/// flag.
		/// </summary>
		[Category("Workspace")]
		[Description("Frame per second rate text visibility status.")]
		public bool ShowFps
		{
			get
			{
				return IsOrientationVisible;
			}
			set
			{
				IsOrientationVisible = value;
				RefreshWorkspace();
			}
		}

		private bool IsFpsShown()
		{
			return IsOrientationVisible;
		}

		internal void HideFps()
		{
			IsOrientationVisible = false;
			RefreshWorkspace();
		}

		/// <summary>
		/// Stored in a dependency property and set with SetCurrentValue, so an existing binding is
		/// kept.
		/// </summary>
		public bool ShowTooltips
		{
			get { return (bool)GetValue(ShowTooltipsProperty); }
			set { SetCurrentValue(ShowTooltipsProperty, value); }
		}

		/// <summary>
		/// Units belong to the current document, so replacing CurrentDocument changes what this
		/// returns.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal linearUnitsType LengthUnits
		{
			get
			{
				return CurrentDocument.Units;
			}
			set
			{
				CurrentDocument.Units = value;
			}
		}

		[Category("Workspace")]
		[Description("Wait cursor mode. Controls if and when the wait cursor is displayed.")]
		public waitCursorType WaitCursorMode
		{
			get
			{
				return WaitCursorStyle;
			}
			set
			{
				WaitCursorStyle = value;
			}
		}

		/// <summary>
		/// Returns true for every style except RegenAndBoundingBox, which ApplyRegenWaitCursor
		/// sets.
		/// </summary>
		private bool ShouldShowWaitCursor()
		{
			return WaitCursorStyle != waitCursorType.RegenAndBoundingBox;
		}

		internal void ApplyRegenWaitCursor()
		{
			WaitCursorStyle = waitCursorType.RegenAndBoundingBox;
		}

		[Category("Workspace - Initialization")]
		[Description("Asks for the Direct3D feature level 9_3.")]
		public bool AskForDirect3DLevel9_3
		{
			// Stored in ControlData; the helper methods below read and clear the same field.
			get { return ControlData.askForLevel9_3; }
			set { ControlData.askForLevel9_3 = value; }
		}

		private bool IsAskForLevel9_3Enabled()
		{
			return ControlData.askForLevel9_3;
		}

		internal void ClearAskForLevel9_3()
		{
			ControlData.askForLevel9_3 = false;
		}

		[Category("Workspace - Initialization")]
		[Description("If true, Full Screen Anti-Aliasing modes are requested during viewport initialization. The number of samples can be set with the AntiAliasingSamples property.")]
		public bool AskForAntiAliasing
		{
			// Stored in ControlData; the helper methods below read and clear the same field.
			get { return ControlData.askForAntiAliasing; }
			set { ControlData.askForAntiAliasing = value; }
		}

		private bool IsAskForAntiAliasingEnabled()
		{
			return ControlData.askForAntiAliasing;
		}

		internal void ClearAskForAntiAliasing()
		{
			ControlData.askForAntiAliasing = false;
		}

		[Category("Workspace")]
		[Description("Gets or sets a value indicating if full screen anti-aliasing is enabled. Available only if AskForAntiAliasing property is set to true in the constructor.")]
		public bool AntiAliasing
		{
			get
			{
				return ControlData.AntiAliasing;
			}
			// The value is always stored. Antialiasing is updated and the linked control is synced
			// only when a render context exists; without one, the stored value is all that
			// changes.
			set
			{
				ControlData.AntiAliasing = value;

				if (!ReferenceEquals(RenderContext, null))
				{
					RenderContext.UpdateAntialiasing();
					OnSyncAntiAliasingControl();
				}

				RefreshWorkspace();
			}
		}

		private bool IsAntiAliasingEnabled()
		{
			return AntiAliasing;
		}

		internal void DisableAntiAliasing()
		{
			AntiAliasing = false;
			RefreshWorkspace();
		}

		[Category("Workspace - Initialization")]
		[Description("Gets or sets the number of desired samples for Full Screen Anti-Aliasing. The Full Screen Anti-alasing can be set with the AskForAntiAliasing property.")]
		public antialiasingSamplesNumberType AntiAliasingSamples
		{
			get
			{
				return ControlData.antialiasingSamples;
			}
			set
			{
				ControlData.antialiasingSamples = value;
			}
		}

		/// <summary>
		/// FourSamples is treated as the default: any other sample count counts as custom, and the
		/// reset restores FourSamples.
		/// </summary>
		private bool HasCustomAntiAliasingSamples()
		{
			return AntiAliasingSamples != antialiasingSamplesNumberType.FourSamples;
		}

		private void ResetAntiAliasingSamples()
		{
			AntiAliasingSamples = antialiasingSamplesNumberType.FourSamples;
		}

		[Category("Workspace - OpenGL")]
		[Description("The company responsible for this GL implementation. This name does not change from release to release.")]
		public string RendererVendor
		{
			// Requires an existing render context. Direct3D contexts give an empty string;
			// otherwise the context's vendor name is returned.
			get
			{
				if (!RenderContext.IsDirect3D)
					return RenderContext.VendorName;
				else
					return string.Empty;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Version ShadingLanguageVersion
		{
			// For non-Direct3D contexts, the context is cast to the OpenGL context type to read
			// its version; Direct3D gives an empty Version, which is 0.0.
			get
			{
				if (!RenderContext.IsDirect3D)
					return ((GlContext)RenderContext).ShadingLanguageVersion;
				else
					return new Version();
			}
		}

		[Category("Workspace - Graphics")]
		[Description("The maximum texture size allowed on current OpenGL implementation (in pixel).")]
		public int MaxTextureSize
		{
			// Requires an existing render context, since it is dereferenced without a check.
			get { return RenderContext.MaxTextureSize(); }
		}

		[Category("Workspace - Graphics")]
		[Description("Name of the renderer. This name is typically specific to a particular configuration of a hardware platform. It does not change from release to release.")]
		public string RendererName
		{
			// Trailing NUL characters are trimmed, so a name padded with them comes back as its
			// text alone.
			get { return RenderContext.RendererName.TrimEnd('\0'); }
		}

		[Category("Workspace - Graphics")]
		[Description("Renderer version.")]
		public Version RendererVersion
		{
			get { return RenderContext.RendererVersion; }
		}

		/// <summary>
		/// Backed by WaitCursorDepth. Each set resets the progressive state and recomputes the
		/// frame budget, as ContentScale does.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal int ContentRevision
		{
			get
			{
				return WaitCursorDepth;
			}
			set
			{
				WaitCursorDepth = value;
				ResetProgressiveState();
				UpdateFrameBudget();
			}
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private protected double ContentScale
		{
			// Backed by PerspectiveFitFactor; setting it resets the progressive state and
			// recomputes the frame budget.
			get
			{
				return PerspectiveFitFactor;
			}
			set
			{
				PerspectiveFitFactor = value;
				ResetProgressiveState();
				UpdateFrameBudget();
			}
		}

		/// <summary>
		/// Fixed values: 10 from GetDefaultMaxRepetitions and 1 from GetMinPatternRepetitions.
		/// </summary>
		internal static int GetDefaultMaxRepetitions()
		{
			return 10;
		}

		internal static int GetMinPatternRepetitions()
		{
			return 1;
		}

		[Category("Workspace - Performance")]
		[Description("Gets or sets the maximum number of pattern repetitions allowed between two vertices of a curve.")]
		public int MaxPatternRepetitions
		{
			// Stored on the current document, so the limit follows whichever document is current.
			get
			{
				return CurrentDocument.MaxPatternRepetitions;
			}
			set
			{
				CurrentDocument.MaxPatternRepetitions = value;
			}
		}

		/// <summary>
		/// Compares with 1000: a value of 1000 gives false, and 10 gives true;
		/// ResetMaxPatternRepetitions restores 1000.
		/// </summary>
		private bool HasCustomMaxPatternRepetitions()
		{
			return MaxPatternRepetitions != 1000;
		}

		internal void ResetMaxPatternRepetitions()
		{
			MaxPatternRepetitions = 1000;
		}
	}
}
