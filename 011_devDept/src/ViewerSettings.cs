/*
 * Takes a snapshot of a design's display settings as text. BuildFromDesign reads progress-bar,
 * shading and per-viewport state and fills a new ViewerSettings with info objects for each
 * viewport's background, origin symbol, coordinate system icon, view cube, camera, rotation,
 * grids, toolbars, legends, histogram and scale bar. Many colours are written only when they
 * differ from the library default for that element, and several parts only when visible, so a null
 * field can mean the value matched the default or the part was hidden or absent. Camera and grid
 * numbers are formatted with the invariant culture. ActiveViewport reads back the first recorded
 * viewport.
 */
using System;

// Class ViewerSettings
internal sealed class ViewerSettings
{

	///////////////////////////////////////////////////////////////////////////
	// Contructor
	public ViewerSettings()
	{
	}

	///////////////////////////////////////////////////////////////////////////
	// Class Properties
	public ProgressBarSettings ProgressBar
	{
		get
		{
			return this.progressBar;
		}
		set
		{
			this.progressBar = value;
		}
	}

	public ShadedSettings Shaded
	{
		get
		{
			// Null unless the design's active viewport was in Shaded display mode when the
			// settings were built.
			return this.shaded;
		}
		set
		{
			this.shaded = value;
		}
	}

	public System.Collections.Generic.List<ViewportInfo> Viewports
	{
		get
		{
			// Null when the design had no viewports, because BuildFromDesign creates the list only
			// when there is at least one.
			return this.viewports;
		}
		set
		{
			this.viewports = value;
		}
	}

	public ViewportInfo ActiveViewport
	{
		get
		{
			// Returns the first entry, filled from design.Viewports[0], not from the design's
			// active viewport; null when Viewports is null, while an empty list set through the
			// setter would make the indexer throw.
			return this.Viewports?[0];
		}
	}

	///////////////////////////////////////////////////////////////////////////
	// Class Methods
	internal static ViewerSettings BuildFromDesign(devDept.Eyeshot.Control.Design design)
	{
		ViewerSettings settingsReturn = new ViewerSettings();
		// Progress-bar lighting is always written as the text of false, whatever the design holds.
		settingsReturn.ProgressBar = new ProgressBarSettings
		{
			Lighting = System.Convert.ToBoolean(false).ToString()
		};
		// Only the active viewport's display mode decides whether Shaded is written; the shadow
		// mode itself comes from the design's Shaded settings.
		if (design.ActiveViewport.DisplayMode == devDept.Eyeshot.displayType.Shaded)
		{
			settingsReturn.Shaded = new ShadedSettings
			{
				ShadowMode = design.Shaded.ShadowMode.ToString()
			};
		}
		// With no viewports, Viewports stays null rather than becoming an empty list.
		if (design.Viewports.Count > 0)
		{
			settingsReturn.Viewports = new System.Collections.Generic.List<ViewportInfo>(design.Viewports.Count);
			for (int i = 0; i < design.Viewports.Count; i++)
			{
				devDept.Eyeshot.Control.Viewport viewportA = design.Viewports[i];
				ViewportInfo viewportInfo = new ViewportInfo
				{
					DisplayMode = viewportA.DisplayMode.ToString()
				};
				viewportInfo.Background = new BackgroundInfo
				{
					StyleMode = viewportA.Background.StyleMode.ToString(),
					BottomColor = viewportA.Background.BottomColor.ToString(),
					TopColor = viewportA.Background.TopColor.ToString()
				};
				// The info object is put in the list even when the viewport has no origin symbol,
				// so OriginSymbols always has exactly one entry, possibly with every field null.
				OriginSymbolInfo originSymbolInfo = new OriginSymbolInfo();
				devDept.Eyeshot.Control.OriginSymbol originSymbol = viewportA.OriginSymbol;
				// A default instance is fetched for each viewport and serves as the baseline for
				// the comparisons below.
				var defaultOriginSymbol = devDept.Eyeshot.Control.OriginSymbol.GetDefaultOriginSymbol();
				if (originSymbol != null)
				{
					originSymbolInfo.DefaultVisible = defaultOriginSymbol.Visible.ToString();
					originSymbolInfo.Visible = originSymbol.Visible.ToString();
					// Label colours are compared only for a visible symbol, and each is written
					// only when AreEqual reports a difference from the default; Lighting is
					// written whether or not the symbol is visible.
					if (originSymbol.Visible)
					{
						if (!devDept.Graphics.RenderContextUtility.AreEqual(originSymbol.LabelColorName, defaultOriginSymbol.LabelColorName))
						{
							originSymbolInfo.LabelColorName = originSymbol.LabelColorName.ToString();
						}
						if (!devDept.Graphics.RenderContextUtility.AreEqual(originSymbol.LabelColorX, defaultOriginSymbol.LabelColorX))
						{
							originSymbolInfo.LabelColorX = originSymbol.LabelColorX.ToString();
						}
						if (!devDept.Graphics.RenderContextUtility.AreEqual(originSymbol.LabelColorY, defaultOriginSymbol.LabelColorY))
						{
							originSymbolInfo.LabelColorY = originSymbol.LabelColorY.ToString();
						}
						if (!devDept.Graphics.RenderContextUtility.AreEqual(originSymbol.LabelColorZ, defaultOriginSymbol.LabelColorZ))
						{
							originSymbolInfo.LabelColorZ = originSymbol.LabelColorZ.ToString();
						}
					}
					originSymbolInfo.Lighting = originSymbol.Lighting.ToString();
				}
				viewportInfo.OriginSymbols = new System.Collections.Generic.List<OriginSymbolInfo>
				{
					originSymbolInfo
				};
				CoordinateSystemIconInfo coordinateSystemIconInfo = new CoordinateSystemIconInfo();
				devDept.Eyeshot.Control.CoordinateSystemIcon coordinateSystemIcon = viewportA.CoordinateSystemIcon;
				// Same pattern as the origin symbol, with the two arrow colours compared as well;
				// the info object is attached even when the viewport has no icon.
				var defaultCoordinateSystemIcon = devDept.Eyeshot.Control.CoordinateSystemIcon.GetDefaultCoordinateSystemIcon();
				if (coordinateSystemIcon != null)
				{
					coordinateSystemIconInfo.DefaultVisible = defaultCoordinateSystemIcon.Visible.ToString();
					coordinateSystemIconInfo.Visible = coordinateSystemIcon.Visible.ToString();
					if (coordinateSystemIcon.Visible)
					{
						if (!devDept.Graphics.RenderContextUtility.AreEqual(coordinateSystemIcon.LabelColorName, defaultCoordinateSystemIcon.LabelColorName))
						{
							coordinateSystemIconInfo.LabelColorName = coordinateSystemIcon.LabelColorName.ToString();
						}
						if (!devDept.Graphics.RenderContextUtility.AreEqual(coordinateSystemIcon.LabelColorX, defaultCoordinateSystemIcon.LabelColorX))
						{
							coordinateSystemIconInfo.LabelColorX = coordinateSystemIcon.LabelColorX.ToString();
						}
						if (!devDept.Graphics.RenderContextUtility.AreEqual(coordinateSystemIcon.LabelColorY, defaultCoordinateSystemIcon.LabelColorY))
						{
							coordinateSystemIconInfo.LabelColorY = coordinateSystemIcon.LabelColorY.ToString();
						}
						if (!devDept.Graphics.RenderContextUtility.AreEqual(coordinateSystemIcon.LabelColorZ, defaultCoordinateSystemIcon.LabelColorZ))
						{
							coordinateSystemIconInfo.LabelColorZ = coordinateSystemIcon.LabelColorZ.ToString();
						}
						if (!devDept.Graphics.RenderContextUtility.AreEqual(coordinateSystemIcon.ArrowColorX, defaultCoordinateSystemIcon.ArrowColorX))
						{
							coordinateSystemIconInfo.ArrowColorX = coordinateSystemIcon.ArrowColorX.ToString();
						}
						if (!devDept.Graphics.RenderContextUtility.AreEqual(coordinateSystemIcon.ArrowColorY, defaultCoordinateSystemIcon.ArrowColorY))
						{
							coordinateSystemIconInfo.ArrowColorY = coordinateSystemIcon.ArrowColorY.ToString();
						}
					}
					coordinateSystemIconInfo.Lighting = coordinateSystemIcon.Lighting.ToString();
				}
				viewportInfo.CoordinateSystemIcon = coordinateSystemIconInfo;
				devDept.Eyeshot.Control.ViewCubeIcon viewCubeIcon = viewportA.ViewCubeIcon;
				// Unlike the two elements above, no info is attached when the viewport has no view
				// cube, and Lighting is written only for a visible cube.
				if (viewCubeIcon != null)
				{
					ViewCubeIconInfo viewCubeIconInfo = new ViewCubeIconInfo();
					var defaultViewCubeIcon = devDept.Eyeshot.Control.ViewCubeIcon.GetDefaultViewCubeIcon();
					viewCubeIconInfo.DefaultVisible = defaultViewCubeIcon.Visible.ToString();
					viewCubeIconInfo.Visible = viewCubeIcon.Visible.ToString();
					if (viewCubeIcon.Visible)
					{
						if (!devDept.Graphics.RenderContextUtility.AreEqual(viewCubeIcon.FrontColor, defaultViewCubeIcon.FrontColor))
						{
							viewCubeIconInfo.FrontColor = viewCubeIcon.FrontColor.ToString();
						}
						if (!devDept.Graphics.RenderContextUtility.AreEqual(viewCubeIcon.RightColor, defaultViewCubeIcon.RightColor))
						{
							viewCubeIconInfo.RightColor = viewCubeIcon.RightColor.ToString();
						}
						if (!devDept.Graphics.RenderContextUtility.AreEqual(viewCubeIcon.BackColor, defaultViewCubeIcon.BackColor))
						{
							viewCubeIconInfo.BackColor = viewCubeIcon.BackColor.ToString();
						}
						if (!devDept.Graphics.RenderContextUtility.AreEqual(viewCubeIcon.LeftColor, defaultViewCubeIcon.LeftColor))
						{
							viewCubeIconInfo.LeftColor = viewCubeIcon.LeftColor.ToString();
						}
						if (!devDept.Graphics.RenderContextUtility.AreEqual(viewCubeIcon.TopColor, defaultViewCubeIcon.TopColor))
						{
							viewCubeIconInfo.TopColor = viewCubeIcon.TopColor.ToString();
						}
						if (!devDept.Graphics.RenderContextUtility.AreEqual(viewCubeIcon.TextColor, defaultViewCubeIcon.TextColor))
						{
							viewCubeIconInfo.TextColor = viewCubeIcon.TextColor.ToString();
						}
						if (!devDept.Graphics.RenderContextUtility.AreEqual(viewCubeIcon.EdgeColor, defaultViewCubeIcon.EdgeColor))
						{
							viewCubeIconInfo.EdgeColor = viewCubeIcon.EdgeColor.ToString();
						}
						viewCubeIconInfo.Lighting = viewCubeIcon.Lighting.ToString();
					}
					viewportInfo.ViewCubeIcon = viewCubeIconInfo;
				}
				// Camera values are always written in full, with no comparison against defaults.
				CameraInfo cameraInfo = new CameraInfo();
				// This format call uses the invariant culture, like the Rotation and grid formats,
				// so decimal separators in Target do not depend on the machine's locale.
				string valueA = string.Format(System.Globalization.CultureInfo.InvariantCulture, ResourceDecoder.Lookup(665502292), ((devDept.Geometry.Point2D)viewportA.Camera.Target).X, ((devDept.Geometry.Point2D)viewportA.Camera.Target).Y, viewportA.Camera.Target.Z);
				cameraInfo.Target = valueA;
				// The invariant culture keeps a period as the decimal separator here and in the
				// factors below, whatever the machine's locale.
				cameraInfo.Distance = viewportA.Camera.Distance.ToString(System.Globalization.CultureInfo.InvariantCulture);
				// Rotation is written with four components in X, Y, Z, W order through a looked-up
				// format string.
				string valueB = string.Format(System.Globalization.CultureInfo.InvariantCulture, ResourceDecoder.Lookup(665455307), viewportA.Camera.Rotation.X, viewportA.Camera.Rotation.Y, viewportA.Camera.Rotation.Z, viewportA.Camera.Rotation.W);
				cameraInfo.Rotation = valueB;
				cameraInfo.ProjectionMode = viewportA.Camera.ProjectionMode.ToString();
				cameraInfo.FocalLength = viewportA.Camera.FocalLength.ToString(System.Globalization.CultureInfo.InvariantCulture);
				cameraInfo.ZoomFactor = viewportA.Camera.ZoomFactor.ToString(System.Globalization.CultureInfo.InvariantCulture);
				cameraInfo.NearPlaneDistanceFactor = viewportA.Camera.NearPlaneDistanceFactor.ToString(System.Globalization.CultureInfo.InvariantCulture);
				viewportInfo.Camera = cameraInfo;
				// Rotate info appears only when rotation is disabled, so Enabled, when present, is
				// always the text of false; a null Rotate means rotation was enabled.
				if (!viewportA.Rotate.Enabled)
				{
					viewportInfo.Rotate = new RotateInfo
					{
						Enabled = viewportA.Rotate.Enabled.ToString()
					};
				}
				// The null-conditional makes the comparison false when Grids is null, so no list
				// is created; the toolbar and legend checks below behave the same way.
				if (viewportA.Grids?.Count > 0)
				{
					viewportInfo.Grids = new System.Collections.Generic.List<GridInfo>(viewportA.Grids.Count);
					foreach (devDept.Eyeshot.Control.Grid gridA in viewportA.Grids)
					{
						GridInfo gridInfo = new GridInfo();
						gridInfo.Lighting = gridA.Lighting.ToString();
						gridInfo.Visible = gridA.Visible.ToString();
						// A hidden grid keeps only Lighting and Visible.
						if (gridA.Visible)
						{
							gridInfo.AutoSize = gridA.AutoSize.ToString();
							// One two-component format string serves both Min and Max.
							string valueC = string.Format(System.Globalization.CultureInfo.InvariantCulture, ResourceDecoder.Lookup(665462242), gridA.Min.X, gridA.Min.Y);
							gridInfo.Min = valueC;
							string valueD = string.Format(System.Globalization.CultureInfo.InvariantCulture, ResourceDecoder.Lookup(665462242), gridA.Max.X, gridA.Max.Y);
							gridInfo.Max = valueD;
							gridInfo.Step = gridA.Step.ToString(System.Globalization.CultureInfo.InvariantCulture);
							// i is the viewport index, not the grid index: the plane is written
							// for grids of every viewport after the first and never for the first
							// viewport's grids.
							if (i > 0)
							{
								// Origin and both axes use the three-component format, taking X
								// and Y through the 2D casts and Z directly.
								gridInfo.Plane = new AxisLabels
								{
									Origin = string.Format(System.Globalization.CultureInfo.InvariantCulture, ResourceDecoder.Lookup(665502292), ((devDept.Geometry.Point2D)gridA.Plane.Origin).X, ((devDept.Geometry.Point2D)gridA.Plane.Origin).Y, gridA.Plane.Origin.Z),
									AxisX = string.Format(System.Globalization.CultureInfo.InvariantCulture, ResourceDecoder.Lookup(665502292), ((devDept.Geometry.Vector2D)gridA.Plane.AxisX).X, ((devDept.Geometry.Vector2D)gridA.Plane.AxisX).Y, gridA.Plane.AxisX.Z),
									AxisY = string.Format(System.Globalization.CultureInfo.InvariantCulture, ResourceDecoder.Lookup(665502292), ((devDept.Geometry.Vector2D)gridA.Plane.AxisY).X, ((devDept.Geometry.Vector2D)gridA.Plane.AxisY).Y, gridA.Plane.AxisY.Z)
								};
							}
						}
						viewportInfo.Grids.Add(gridInfo);
					}
				}
				if (viewportA.ToolBars?.Count > 0)
				{
					viewportInfo.ToolBars = new System.Collections.Generic.List<ToolBarInfo>(viewportA.ToolBars.Count);
					foreach (devDept.Eyeshot.Control.ToolBar toolBarA in viewportA.ToolBars)
					{
						ToolBarInfo toolBarInfo = new ToolBarInfo();
						toolBarInfo.Visible = toolBarA.Visible.ToString();
						// For a hidden toolbar, Position and Buttons stay null; for a visible one,
						// every button is listed, whether visible or enabled or not.
						if (toolBarA.Visible)
						{
							toolBarInfo.Position = toolBarA.Position.ToString();
							toolBarInfo.Buttons = new System.Collections.Generic.List<ToolBarButtonInfo>(toolBarA.Buttons.Count);
							foreach (devDept.Eyeshot.Control.ToolBarButton button in toolBarA.Buttons)
							{
								ToolBarButtonInfo buttonInfo = new ToolBarButtonInfo();
								// The runtime type's full name is recorded, so subclasses of
								// ToolBarButton can be told apart.
								buttonInfo.Type = button.GetType().FullName;
								buttonInfo.Visible = button.Visible.ToString();
								buttonInfo.Enabled = button.Enabled.ToString();
								toolBarInfo.Buttons.Add(buttonInfo);
							}
						}
						viewportInfo.ToolBars.Add(toolBarInfo);
					}
				}
				if (viewportA.Legends?.Count > 0)
				{
					viewportInfo.Legends = new System.Collections.Generic.List<LegendInfo>(viewportA.Legends.Count);
					foreach (devDept.Eyeshot.Control.Legend legendA in viewportA.Legends)
					{
						// Every legend is recorded, visible or not, together with all of its
						// items.
						LegendInfo legendInfo = new LegendInfo();
						legendInfo.Visible = legendA.Visible.ToString();
						legendInfo.Lighting = legendA.Lighting.ToString();
						legendInfo.Items = new System.Collections.Generic.List<ImageSpec>(legendA.Items.Count);
						foreach (devDept.Eyeshot.Control.LegendItem legendItemA in legendA.Items)
						{
							ImageSpec itemSpec = new ImageSpec();
							// Item sizes and colour use ToString without a culture, unlike the
							// camera and grid numbers.
							itemSpec.Width = legendItemA.Width.ToString();
							itemSpec.Height = legendItemA.Height.ToString();
							itemSpec.Color = legendItemA.Color.ToString();
							ImageSpec itemSpecB = itemSpec;
							legendInfo.Items.Add(itemSpecB);
						}
						viewportInfo.Legends.Add(legendInfo);
					}
				}
				devDept.Eyeshot.Control.Histogram histogram = viewportA.Histogram;
				// A hidden histogram is left out entirely, so Visible, when present, is always the
				// text of true; colours are not compared.
				if (histogram != null && histogram.Visible)
				{
					HistogramInfo histogramInfo = new HistogramInfo();
					var defaultHistogram = devDept.Eyeshot.Control.Histogram.GetDefaultHistogram();
					histogramInfo.DefaultVisible = defaultHistogram.Visible.ToString();
					histogramInfo.Visible = histogram.Visible.ToString();
					histogramInfo.Lighting = histogram.Lighting.ToString();
					viewportInfo.Histogram = histogramInfo;
				}
				devDept.Eyeshot.Control.ScaleBar scaleBar = viewportA.ScaleBar;
				// The scale bar follows the histogram rule: written only when it exists and is
				// visible.
				if (scaleBar != null && scaleBar.Visible)
				{
					ScaleBarInfo scaleBarInfo = new ScaleBarInfo();
					var defaultScaleBar = devDept.Eyeshot.Control.ScaleBar.GetDefaultScaleBar();
					scaleBarInfo.DefaultVisible = defaultScaleBar.Visible.ToString();
					scaleBarInfo.Visible = scaleBar.Visible.ToString();
					if (!devDept.Graphics.RenderContextUtility.AreEqual(scaleBar.BackgroundColor1, defaultScaleBar.BackgroundColor1))
					{
						scaleBarInfo.BackgroundColor1 = scaleBar.BackgroundColor1.ToString();
					}
					if (!devDept.Graphics.RenderContextUtility.AreEqual(scaleBar.BackgroundColor2, defaultScaleBar.BackgroundColor2))
					{
						scaleBarInfo.BackgroundColor2 = scaleBar.BackgroundColor2.ToString();
					}
					// The static string.Equals compares ordinally, and the format string is copied
					// as it is.
					if (!string.Equals(scaleBar.FormatString, defaultScaleBar.FormatString))
					{
						scaleBarInfo.FormatString = scaleBar.FormatString;
					}
					scaleBarInfo.Lighting = scaleBar.Lighting.ToString();
					// StyleMode is compared with != rather than AreEqual, and is written only when
					// it differs from the default.
					if (scaleBar.StyleMode != defaultScaleBar.StyleMode)
					{
						scaleBarInfo.StyleMode = scaleBar.StyleMode.ToString();
					}
					viewportInfo.ScaleBar = scaleBarInfo;
				}
				// Viewports are added in design order, so index i here matches
				// design.Viewports[i].
				settingsReturn.Viewports.Add(viewportInfo);
			}
		}
		return settingsReturn;
	}

	///////////////////////////////////////////////////////////////////////////
	// Fields
	private ProgressBarSettings progressBar;
	private ShadedSettings shaded;
	private System.Collections.Generic.List<ViewportInfo> viewports;
}
