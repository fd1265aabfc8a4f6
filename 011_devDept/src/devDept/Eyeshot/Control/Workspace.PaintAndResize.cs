/*
 * Builds the texture mosaics used for on-screen text, resolves font settings against the host
 * control, and drives painting, error display, off-screen capture and resizing for the workspace.
 * All four font property callbacks funnel into RefreshWorkspaceState, which drops the cached font
 * and recompiles the UI elements. OnPaint draws inside a try block, so any exception, including GL
 * errors thrown by CheckGlError, goes through ReportError into the error state that
 * PaintCachedFrame then shows with DrawErrorOverlay. RenderSceneToBitmap fills BackgroundBitmap,
 * and PaintCachedFrame reuses it in design mode or while IsRefreshRequested is set. OnResize
 * rescales camera zoom from the previously stored ControlSize before it updates render targets and
 * surfaces.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Diagnostics;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// Defines a drawing surface where entities are displayed.
    /// </summary>
    public abstract partial class Workspace : WorkspaceBase
    {
        /// <summary>
        /// Rebuilds FrontMosaic from 19 text bitmaps in a fixed order: slot 0 is the status line,
        /// slot 1 a fixed label, slots 2 to 11 the digits 0 to 9 from AppendDigitBitmaps, and slots
        /// 12 to 18 seven more fixed labels. Code that draws from the mosaic depends on this order,
        /// so new entries must be appended and the array size raised to match.
        /// </summary>
        internal void BuildStatusMosaic(devDept.Graphics.RenderContextBase context, bool includeRenderer, System.Drawing.Font font, nint hdc)
        {
            System.Drawing.Color color = System.Drawing.Color.White;

            // The previous mosaic is disposed before it is replaced, so repeated calls do not leak
            // the old textures.
            if ((object)FrontMosaic != null)
                FrontMosaic.Dispose();

            int count = 0;
            string text = string.Empty;
            // The status text has three sources: a D3DImage prefix (with an extra suffix when the
            // shared surface is in use) or a different prefix, then renderer details, and then one
            // of two closing pieces chosen by includeRenderer.
            if (UsesD3DImage())
            {
                text = global::ResourceDecoder.Lookup(665458722);
                if (useSharedSurface)
                    text += global::ResourceDecoder.Lookup(665458764);
            }
            else
                text = global::ResourceDecoder.Lookup(665458752);
            // Sized exactly for 2 + 10 + 7 entries; the dispose loop at the end touches every
            // slot, so an unfilled slot would make it throw.
            System.Drawing.Bitmap[] bitmaps = new System.Drawing.Bitmap[19];
            if (includeRenderer)
            {
                // Only Direct3D contexts add the renderer's major and minor version numbers; any
                // other renderer gets one fixed string instead.
                if (renderContext.IsDirect3D)
                    text = text + global::ResourceDecoder.Lookup(665458773) + renderContext.RendererVersion.Major.ToString() + global::ResourceDecoder.Lookup(665458798) + renderContext.RendererVersion.Minor.ToString() + global::ResourceDecoder.Lookup(665458790);
                else
                    text += global::ResourceDecoder.Lookup(665458808);
                text += global::ResourceDecoder.Lookup(665458831);
            }
            else
                text += global::ResourceDecoder.Lookup(665458817);
            // Every text bitmap is created vertically flipped with a transparent (Color.Empty)
            // background, which matches how RenderSceneToBitmap also flips its output.
            bitmaps[count++] = CreateTextBitmap(text, font, color, System.Drawing.Color.Empty, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY);
            bitmaps[count++] = CreateTextBitmap(global::ResourceDecoder.Lookup(665458838), font, color, System.Drawing.Color.Empty, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY);
            // Fills slots 2 to 11 and advances count by 10, so the labels that follow land at
            // slots 12 to 18.
            AppendDigitBitmaps(font, color, hdc, ref count, bitmaps);
            bitmaps[count++] = CreateTextBitmap(global::ResourceDecoder.Lookup(665458859), font, color, System.Drawing.Color.Empty, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY);
            bitmaps[count++] = CreateTextBitmap(global::ResourceDecoder.Lookup(665458866), font, color, System.Drawing.Color.Empty, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY);
            bitmaps[count++] = CreateTextBitmap(global::ResourceDecoder.Lookup(665458882), font, color, System.Drawing.Color.Empty, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY);
            bitmaps[count++] = CreateTextBitmap(global::ResourceDecoder.Lookup(665458923), font, color, System.Drawing.Color.Empty, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY);
            bitmaps[count++] = CreateTextBitmap(global::ResourceDecoder.Lookup(665458957), font, color, System.Drawing.Color.Empty, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY);
            bitmaps[count++] = CreateTextBitmap(global::ResourceDecoder.Lookup(665458951), font, color, System.Drawing.Color.Empty, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY);
            bitmaps[count++] = CreateTextBitmap(global::ResourceDecoder.Lookup(665458967), font, color, System.Drawing.Color.Empty, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY);
            // The source bitmaps are disposed right after this constructor returns, so the mosaic
            // has to be done with them by then.
            FrontMosaic = new devDept.Graphics.TextureMosaic(context, 4, 5, bitmaps);
            devDept.Diagnostic.Logger.Instance.Trace(InstanceId, global::ResourceDecoder.Lookup(665458980));
            // Disposes every bitmap because each one is created here and none is stored.
            for (int r = 0; r < bitmaps.Length; r++)
                bitmaps[r].Dispose();
        }
        /// <summary>
        /// Writes the ten digit bitmaps "0" to "9" into consecutive slots starting at index and
        /// leaves index just past the last one; the caller must leave at least ten free slots or
        /// the array write throws.
        /// </summary>
        private void AppendDigitBitmaps(System.Drawing.Font font, System.Drawing.Color color, nint hdc, ref int index, System.Drawing.Bitmap[] bitmaps)
        {
            int digit = 0;
            while (digit < 10)
            {
                bitmaps[index] = CreateTextBitmap(digit.ToString(), font, color, System.Drawing.Color.Empty, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY);
                // Trims the digit bitmap in place through ref, which replaces the array slot with
                // the trimmed bitmap.
                TrimHorizontalMargins(ref bitmaps[index], System.Drawing.Color.Empty);
                digit++;
                index++;
            }
        }
        /// <summary>
        /// Rebuilds BackMosaic from 13 bitmaps: slot 0 shows the trace level and logger id, slot 1
        /// the workspace InstanceId, slot 2 a fixed label, and slots 3 to 12 the digits 0 to 9.
        /// </summary>
        internal void BuildLoggerMosaic(devDept.Graphics.RenderContextBase context, System.Drawing.Font font, nint hdc)
        {
            System.Drawing.Bitmap[] bitmaps;
            int count;
            System.Drawing.Color color = System.Drawing.Color.White;

            if ((object)BackMosaic != null)
                BackMosaic.Dispose();

            int i;
            System.Drawing.Color backColor = System.Drawing.Color.Empty;
            count = 0;
            bitmaps = new System.Drawing.Bitmap[13];
            string level = EnumExtender.GetDisplayName(devDept.Diagnostic.Logger.Instance.TraceLevel);
            // When back buffer capture is on while tracing is Off, the level text is replaced, so
            // the label still shows that the logger is doing something.
            if (devDept.Diagnostic.Logger.Instance.CaptureBackbufferImages && devDept.Diagnostic.Logger.Instance.TraceLevel == TraceLevel.Off)
                level = global::ResourceDecoder.Lookup(665459023);
            bitmaps[count++] = CreateTextBitmap(string.Format(global::ResourceDecoder.Lookup(665499282), level, devDept.Diagnostic.Logger.Instance.Id), font, color, backColor, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY);
            bitmaps[count++] = CreateTextBitmap(string.Format(global::ResourceDecoder.Lookup(665459038), InstanceId), font, color, backColor, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY);
            bitmaps[count++] = CreateTextBitmap(global::ResourceDecoder.Lookup(665457797), font, color, backColor, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY);
            AppendDigitBitmaps(font, color, hdc, ref count, bitmaps);
            // Same ownership rule as the status mosaic: all 13 bitmaps are disposed right after
            // the mosaic is created.
            BackMosaic = new devDept.Graphics.TextureMosaic(context, 3, 5, bitmaps);
            devDept.Diagnostic.Logger.Instance.Trace(InstanceId, global::ResourceDecoder.Lookup(665459053));
            for (i = 0; i < bitmaps.Length; i++)
                bitmaps[i].Dispose();
        }
        /// <summary>
        /// Replaces LeftMosaic with a single gray text bitmap; the using block disposes the bitmap
        /// once the mosaic has been built.
        /// </summary>
        internal void BuildPlaceholderMosaic(devDept.Graphics.RenderContextBase context, System.Drawing.Font font, nint hdc)
        {
            if ((object)LeftMosaic != null)
                LeftMosaic.Dispose();

            System.Drawing.Color textColor = System.Drawing.Color.Gray;
            System.Drawing.Color backColor = System.Drawing.Color.Empty;
            using (System.Drawing.Bitmap bmp = CreateTextBitmap(global::ResourceDecoder.Lookup(665459085), font, textColor, backColor, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY))
            {
                LeftMosaic = new devDept.Graphics.TextureMosaic(context, 1, 1, new System.Drawing.Bitmap[] { bmp });
                devDept.Diagnostic.Logger.Instance.Trace(InstanceId, global::ResourceDecoder.Lookup(665459142));
            }
        }
        /// <summary>
        /// Replaces TopMosaic with a single gray text bitmap whose text contains
        /// LicenseManager.DaysRemaining, so the days count is fixed at the moment this method runs.
        /// </summary>
        internal void BuildTrialMosaic(devDept.Graphics.RenderContextBase context, System.Drawing.Font font, nint hdc)
        {
            if ((object)TopMosaic != null)
                TopMosaic.Dispose();

            Bitmap bmp;
            System.Drawing.Color logoColor = System.Drawing.Color.Gray;
            System.Drawing.Color bckColor = System.Drawing.Color.Empty;
            bmp = CreateTextBitmap(global::ResourceDecoder.Lookup(665459169) + devDept.LicenseManager.DaysRemaining + global::ResourceDecoder.Lookup(665459225), font, logoColor, bckColor, hdc, System.Drawing.RotateFlipType.RotateNoneFlipY);
            // The try/finally disposes the bitmap even if building the mosaic or tracing throws.
            try
            {
                TopMosaic = new devDept.Graphics.TextureMosaic(context, 1, 1, new System.Drawing.Bitmap[] { bmp });
                devDept.Diagnostic.Logger.Instance.Trace(InstanceId, global::ResourceDecoder.Lookup(665459244));
            }
            finally { if (bmp != null) ((IDisposable)bmp).Dispose(); }
        }
        /// <summary>
        /// Compiles EntityRenderData on the given context, using a new ArrowGlyphDrawer bound to
        /// that same context as the per-entity draw callback.
        /// </summary>
        internal virtual void CompileEntityRenderData(devDept.Graphics.RenderContextBase context)
        {
            ArrowGlyphDrawer drawer = new ArrowGlyphDrawer();
            drawer.renderContext = context;
            drawer.renderContext.Compile(EntityRenderData, new devDept.Graphics.DrawEntityCallBack(drawer.DrawArrow), null);
        }
        /// <summary>
        /// True only when there is no background, the control is not in design mode, and hasFocus
        /// is false; RenderSceneToBitmap sets hasFocus to true, which turns this off.
        /// </summary>
        internal bool IsOverlayPending()
        {
            return !HasBackground && !IsDesignMode() && !hasFocus;
        }
        /// <summary>
        /// Gets or sets the font family of the fps string and of the UI elements (Viewcube, Coordinate System, Origin Symbol, Legends).
        /// </summary>
        [Description("Affects the font family of the fps string and of the UI elements (Viewcube, Coordinate System, Origin Symbol, Legends).")]
        public System.Windows.Media.FontFamily FontFamily
        {
            get { return (System.Windows.Media.FontFamily)GetValue(FontFamilyProperty); }
            set { SetCurrentValue(FontFamilyProperty, value); }
        }
        /// <summary>
        /// Any font family change goes through RefreshWorkspaceState, the same as the other font
        /// properties.
        /// </summary>
        static void OnFontFamilyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) { RefreshWorkspaceState((Workspace)dependencyObject); }
        /// <summary>
        /// Chooses the font family in order: a value on this workspace (bound or set locally) when
        /// it is not null, then the host control's family, and finally this property's current
        /// value.
        /// </summary>
        internal System.Windows.Media.FontFamily ResolveFontFamily()
        {
            if (GetBindingExpression(Workspace.FontFamilyProperty) != null)
            {
                if (FontFamily != null) return FontFamily;
            }
            else if (ReadLocalValue(Workspace.FontFamilyProperty) != DependencyProperty.UnsetValue && FontFamily != null) return FontFamily;
            if (hostControl != null) return hostControl.FontFamily;
            return FontFamily;
        }
        /// <summary>
		/// Gets or sets the font style of the fps string and of the UI elements (Viewcube, Coordinate System, Origin Symbol, Legends).
		/// </summary>
        [Description("Affects the font style of the fps string and of the UI elements (Viewcube, Coordinate System, Origin Symbol, Legends).")]
        public System.Windows.FontStyle FontStyle
        {
            get { return (System.Windows.FontStyle)GetValue(FontStyleProperty); }
            set { SetCurrentValue(FontStyleProperty, value); }
        }
        static void OnFontStyleChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) { RefreshWorkspaceState((Workspace)dependencyObject); }
        /// <summary>
        /// A locally set style wins; otherwise the host control's style is used, and the property's
        /// own value only when there is no host.
        /// </summary>
        internal System.Windows.FontStyle ResolveFontStyle()
        {
            if (ReadLocalValue(Workspace.FontStyleProperty) != DependencyProperty.UnsetValue) return FontStyle;
            if (hostControl != null) return hostControl.FontStyle;
            return FontStyle;
        }
        /// <summary>
		/// Gets or sets the font weight of the fps string and of the UI elements (Viewcube, Coordinate System, Origin Symbol, Legends).
		/// </summary>
        [Description("Affects the font weight of the fps string and of the UI elements (Viewcube, Coordinate System, Origin Symbol, Legends).")]
        public FontWeight FontWeight
        {
            get { return (FontWeight)GetValue(FontWeightProperty); }
            set { SetCurrentValue(FontWeightProperty, value); }
        }
        static void OnFontWeightChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) { RefreshWorkspaceState((Workspace)dependencyObject); }
        /// <summary>
        /// Same precedence as ResolveFontStyle: local value, then host control, then this
        /// property's value.
        /// </summary>
        internal FontWeight ResolveFontWeight()
        {
            if (ReadLocalValue(Workspace.FontWeightProperty) != DependencyProperty.UnsetValue) return FontWeight;
            if (hostControl != null) return hostControl.FontWeight;
            return FontWeight;
        }
        /// <summary>
		/// Gets or sets the font size of the fps string and of the UI elements (Viewcube, Coordinate System, Origin Symbol, Legends).
		/// </summary>
        [Description("Affects the font size of the fps string and of the UI elements (Viewcube, Coordinate System, Origin Symbol, Legends).")]
        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetCurrentValue(FontSizeProperty, value); }
        }
        static void OnFontSizeChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) { RefreshWorkspaceState((Workspace)dependencyObject); }
        /// <summary>
        /// Same precedence as the other font resolvers; with no local value and no host, the
        /// registered default of FontSizeProperty is returned.
        /// </summary>
        internal double ResolveFontSize()
        {
            if (ReadLocalValue(Workspace.FontSizeProperty) != DependencyProperty.UnsetValue) return FontSize;
            if (hostControl != null) return hostControl.FontSize;
            return FontSize;
        }
        /// <summary>
        /// Disposes cachedFont so the next use rebuilds it from the resolved font settings. In
        /// design mode it only invalidates. Otherwise it does work only when auto refresh is on and
        /// the window handle exists, because compiling UI elements needs the rendering resources.
        /// </summary>
        internal static void RefreshWorkspaceState(Workspace workspace)
        {
            if (workspace.cachedFont != null)
            {
                workspace.cachedFont.Dispose();
                workspace.cachedFont = null;
            }

            if (workspace.IsDesignMode())
            {
                workspace.Invalidate();
                return;
            }

            if (workspace.ShouldAutoRefresh() && workspace.IsHandleCreated)
            {
                // The bounding box is updated only when the context is valid; the other steps run
                // either way.
                if (workspace.IsContextValid()) workspace.UpdateBoundingBox();

                workspace.ApplyToViewports(false);
                workspace.CompileUserInterfaceElements();
                workspace.Invalidate();
            }
        }
        /// <summary>
        /// Gets or sets paint behaviour of the control.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal bool IsRefreshRequested
        {
            // Backed by IsMouseCaptured, so capturing or releasing the mouse changes this value
            // too.
            get { return IsMouseCaptured; }
            set
            {
                // Setting true forces an immediate synchronous Refresh; setting false only clears
                // the flag.
                IsMouseCaptured = value;
                if (IsMouseCaptured)
                    Refresh();
            }
        }
        /// <summary>
        /// Gets a value indicating whether an error occurred during the drawing.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ErrorInPaint { get { return ControlData.errorInPaint; } }
        /// <summary>
        /// Occurs when an error happens during the drawing.
        /// </summary>
        [Description("Occurs when an error happens during the drawing.")]
        [Category("Workspace")]
        public event ErrorEventHandler ErrorOccurred
        {
            add { ErrorRaisedHandler += value; }
            remove { ErrorRaisedHandler -= value; }
        }
        /// <summary>
        /// Picks what to draw on a Windows Forms paint: the error overlay if one is pending,
        /// otherwise the cached BackgroundBitmap in design mode or while IsRefreshRequested is set,
        /// otherwise a live OnPaint. In design mode with no cached bitmap, nothing is drawn.
        /// </summary>
        internal void PaintCachedFrame(System.Windows.Forms.PaintEventArgs e)
        {
            if (IsPaintErrorPending())
            {
                DrawErrorOverlay(e.Graphics);
                return;
            }

            if (IsDesignMode())
            {
                if ((object)BackgroundBitmap != null)
                {
                    e.Graphics.DrawImage(BackgroundBitmap, 0, 0);
                    return;
                }
            }
            else if (IsRefreshRequested)
            {
                if ((object)BackgroundBitmap != null)
                {
                    e.Graphics.DrawImage(BackgroundBitmap, 0, 0);
                    return;
                }

                // While a refresh is requested but no bitmap is cached, live drawing happens only
                // when D3DImage is not in use.
                if (!UsesD3DImage()) OnPaint();
            }
            else
                OnPaint();
        }
        /// <summary>
        /// Draws one of two layouts. When IsKeyboardActive is set (EnterErrorState sets it), a blue
        /// band shows one fixed message with MessageText.HeaderLines; otherwise a red band shows
        /// another message with LastMessage, which ReportError filled in. The whole control is
        /// first cleared to light gray.
        /// </summary>
        private protected override void DrawErrorOverlay(System.Drawing.Graphics graphics)
        {
            string msg;
            string details;
            System.Drawing.Color color;

            if (IsKeyboardActive)
            {
                msg = global::ResourceDecoder.Lookup(665512940);
                details = global::MessageText.HeaderLines;
                color = Color.FromArgb(0, 0, 200);
            }
            else
            {
                msg = global::ResourceDecoder.Lookup(665459273);
                details = LastMessage;
                color = Color.FromArgb(200, 0, 0);
            }

            using (Brush backBrush = new SolidBrush(Color.LightGray))
                graphics.FillRectangle(backBrush, 0, 0, GetWidth(), GetHeight());

            // Displaying the error message with a colored band on top
            using (Font font = new Font(global::ResourceDecoder.Lookup(665459293), 14, System.Drawing.FontStyle.Bold))
            {
                // The band is 27 pixels tall and the 14 pt title is drawn inside that same 27
                // pixel rectangle, offset by 1 pixel.
                using (Brush bandBrush = new SolidBrush(color))
                    graphics.FillRectangle(bandBrush, 0, 0, GetWidth(), 27);

                using (Brush brush = new SolidBrush(Color.White))
                    graphics.DrawString(msg, font, brush, new RectangleF(1, 1, GetWidth(), 27));
            }

            // The detail text starts at y = 32, just below the band, with 2 pixels of side margin.
            using (Font font = new Font(global::ResourceDecoder.Lookup(665459293), 9))
            using (Brush brush = new SolidBrush(Color.Black))
                graphics.DrawString(details, font, brush, new RectangleF(2, 32, GetWidth() - 4, GetHeight() - 30), StringFormat.GenericDefault);

            DrawBorderAndCorners(graphics);

            // Flush pushes the pending GDI+ drawing out before the method returns.
            graphics.Flush();
        }
        /// <summary>
        /// Repaints only when a repaint was requested. The flag is cleared only when AnimationSpeed
        /// is 0, so during animation every call keeps painting.
        /// </summary>
        private protected override void RepaintPending()
        {
            if (repaintRequested)
            {
                OnPaint();
                if (AnimationSpeed == 0) repaintRequested = false;
            }
        }
        /// <summary>
        /// Draws one frame and updates fps. A stopwatch reading above 1500 ms at entry means the
        /// control sat idle, so the counter restarts instead of averaging over the gap.
        /// </summary>
        protected override void OnPaint()
        {
            if (FrameStopwatch.ElapsedMilliseconds > 1500)
            { FrameCounter = 0; FrameStopwatch.Restart(); }

            // CheckGlError runs inside the same try, so a pending GL error becomes an exception
            // that goes through the same error path as a drawing failure.
            try { DrawSceneInternal(ViewportIndex >= 0 ? Viewports[ViewportIndex] : null, 1, OrientationScale, RectangleF.Empty, true, true, false, false, false, null, false); CheckGlError(); }
            catch (Exception ex)
            {
                // ReportError stores the text and switches the control into the error state before
                // subscribers are notified.
                ReportError(ex.ToString());
                if (ErrorRaisedHandler != null)
                    ErrorRaisedHandler(this, new ErrorOccurredEventArgs(ex.ToString(), ex.StackTrace, renderContext.GraphicsDataWithError));
            }

            // The frame is counted even if drawing failed.
            FrameCounter++;
            // fps is frames divided by elapsed seconds; for example, 60 frames in 1200 ms gives 60
            // / 1.2 = 50.
            if (FrameStopwatch.ElapsedMilliseconds > 1000)
            { FrameStopwatch.Stop(); fps = (float)FrameCounter / ((float)FrameStopwatch.ElapsedMilliseconds / 1000); FrameCounter = 0; FrameStopwatch.Restart(); }
        }
        /// <summary>
        /// Draws a translucent track with a green gradient fill. The fill width is width * value /
        /// total in integer math, so total must be non-zero; for example, width 100, value 30,
        /// total 120 gives 25 pixels.
        /// </summary>
        static void DrawProgressBar(System.Windows.Forms.PaintEventArgs e, int y, int value, int total, int x, int width)
        {
            using (Brush backBrush = new SolidBrush(Color.FromArgb(140, Color.White)))
                e.Graphics.FillRectangle(backBrush, x + 1, y + 2, width + 2, 11);

            using (Brush fillBrush = new LinearGradientBrush(new System.Drawing.Point(x + 1, 0), new System.Drawing.Point(x + width * 2, 0), Color.FromArgb(220, Color.Green), Color.FromArgb(220, Color.LawnGreen)))
                e.Graphics.FillRectangle(fillBrush, x + 2, y + 3, width * value / total, 9);

            // DrawRectangle covers one pixel more than its width and height, so the outline is
            // drawn 1 smaller than the 9 pixel tall fill to match it.
            using (Pen outlinePen = new Pen(Color.FromArgb(240, Color.Green)))
                e.Graphics.DrawRectangle(outlinePen, x + 2, y + 3, width * value / total - 1, 8);
        }
        /// <summary>
        /// Builds a small arrow outline in local units, then places it just past the end of the
        /// measured title. The Matrix calls prepend, so points are scaled by 1.5 first, then
        /// rotated 225 degrees, then translated. For example, (5,0) becomes (7.5,0) and then about
        /// (-5.3,-5.3), so the arrow points up and to the left of its anchor.
        /// </summary>
        static void DrawPointerArrow(System.Windows.Forms.PaintEventArgs e, int y, int x, string title, Font font)
        {
            using GraphicsPath path = new GraphicsPath();

            path.AddLine(0, 0, 5, 0);
            path.AddLine(5, 2, 2, 2.05F);
            path.AddLine(2.05F, 2, 2.05F, 10);
            path.AddLine(2.05F, 10, 0, 10);
            path.AddLine(0, 10, 0, 0);
            path.CloseFigure();

            SizeF titleSize = e.Graphics.MeasureString(title, font);
            using Matrix m = new Matrix();
            m.Translate(x + titleSize.Width, y + titleSize.Height - 4);
            m.Rotate(225f);
            m.Scale(1.5f, 1.5f);
            path.Transform(m);

            using (Brush arrowBrush = new LinearGradientBrush(new System.Drawing.Point(0, y + (int)titleSize.Height - 2), new System.Drawing.Point(0, y - 6), Color.Green, Color.LawnGreen))
                e.Graphics.FillPath(arrowBrush, path);
            using (Pen arrowPen = new Pen(Color.DarkGreen))
                e.Graphics.DrawPath(arrowPen, path);
        }
        /// <summary>
        /// Direct3D contexts are skipped. Under OpenGL, a non-zero glGetError code is thrown as an
        /// EyeshotException carrying the context's description of that code.
        /// </summary>
        internal void CheckGlError()
        {
            if (renderContext.IsDirect3D)
                return;

            int error = OpenGL.gl.GetError();
            if (error != 0)
                throw new EyeshotException(renderContext.GetErrorString(error));
        }
        /// <summary>
        /// Sets IsKeyboardActive before showing the error, which makes DrawErrorOverlay use its
        /// blue layout; the control is also disabled and a header banner is traced at Error level.
        /// </summary>
        private void EnterErrorState()
        {
            IsKeyboardActive = true;
            ApplyEnabledState(false);
            ShowErrorState(true);
            WriteTrace(global::MessageText.HeaderBanner, TraceLevel.Error, null);
        }
        /// <summary>
        /// LastMessage must be set before SetErrorState so that the red overlay shows this message.
        /// </summary>
        internal void ReportError(string message)
        {
            LastMessage = message;
            SetErrorState(true);
        }
        /// <summary>
        /// Entering the error state disables the control; leaving it re-enables the control and
        /// clears the context's GraphicsDataWithError, so stale data is not reported with the next
        /// error.
        /// </summary>
        private void SetErrorState(bool error)
        {
            ControlData.errorInPaint = error;
            if (!error && renderContext != null)
                renderContext.GraphicsDataWithError = null;
            ApplyEnabledState(!error);
            ShowErrorState(error);
        }
        private void ApplyEnabledState(bool enabled)
        {
            // In design mode IsEnabled is left alone, so the designer never sees the control
            // disabled.
            if (IsDesignMode()) return;
            IsEnabled = enabled;
        }
        /// <summary>
        /// Traces a clockwise outline starting at the top-left corner, with a 90 degree arc at each
        /// corner whose bounding square is cornerRadius * 2 wide. For example, radius 5 gives 10x10
        /// arc boxes. The caller owns and must dispose the returned path.
        /// </summary>
        private GraphicsPath CreateRoundedRectPath(Rectangle rect, int cornerRadius)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddArc(rect.X, rect.Y, cornerRadius * 2, cornerRadius * 2, 180, 90);
            path.AddLine(rect.X + cornerRadius, rect.Y, rect.Right - cornerRadius * 2, rect.Y);
            path.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y, cornerRadius * 2, cornerRadius * 2, 270, 90);
            path.AddLine(rect.Right, rect.Y + cornerRadius * 2, rect.Right, rect.Y + rect.Height - cornerRadius * 2);
            path.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y + rect.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90);
            path.AddLine(rect.Right - cornerRadius * 2, rect.Bottom, rect.X + cornerRadius * 2, rect.Bottom);
            path.AddArc(rect.X, rect.Bottom - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);
            path.AddLine(rect.X, rect.Bottom - cornerRadius * 2, rect.X, rect.Y + cornerRadius * 2);
            path.CloseFigure();
            return path;
        }
        /// <summary>
        /// Traces a tab shape: an 80 wide, 20 tall tab along the left of the top edge, then the
        /// body from y + 20 down to the bottom. Each AddLine is joined to the previous point, which
        /// gives the step from the tab to the right edge. The caller owns the returned path.
        /// </summary>
        private GraphicsPath CreateTabPath(Rectangle rect, int cornerRadius)
        {
            const int ArrowWidth = 80;
            const int ArrowHeight = 20;

            GraphicsPath path;
            path = new GraphicsPath();
            path.AddLine(rect.X, rect.Y, rect.X + ArrowWidth, rect.Y);
            path.AddLine(rect.X + ArrowWidth, rect.Y, rect.X + ArrowWidth, rect.Y + ArrowHeight);
            path.AddLine(rect.Right, rect.Y + ArrowHeight, rect.Right, rect.Y + rect.Height);
            path.AddLine(rect.Right, rect.Bottom, rect.X, rect.Bottom);
            path.AddLine(rect.X, rect.Bottom, rect.X, rect.Y);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// ConditionalAttribute removes every call to this method from callers compiled without the
        /// WINFORMS symbol, though the method itself still exists.
        /// </summary>
        [System.Diagnostics.ConditionalAttribute("WINFORMS")]
        internal void UpdateDesignModeScene()
        {
            // IsAnimating guards against running again while a capture is in progress; it is set
            // before the callbacks and cleared after them.
            if (IsAnimating) return;
            if (IsDesignTime) return;

            IsAnimating = true;

            if (DesignTimeFuncProvider != null)
                DesignTimeFuncProvider.Invoke();

            // The bool result of the capture is ignored, so the fallback callback runs whether or
            // not a bitmap was produced.
            RenderSceneToBitmap();

            if (DesignTimeFuncFallback != null)
                DesignTimeFuncFallback.Invoke();

            IsAnimating = false;
        }
        /// <summary>
        /// Renders the scene into a new BackgroundBitmap. It returns false without rendering when
        /// the cursor is visible, when there is no context, or when the control has zero width or
        /// height. The zero-size check comes after the camera, UI and scene updates, so those still
        /// run for an empty control.
        /// </summary>
        internal bool RenderSceneToBitmap()
        {
            if (IsCursorVisible || renderContext == null) return false;
            renderContext.MakeCurrent();
            bool bRequiresBuildScene = false;
            {
                for (int i = 0; i < Viewports.Count; i++)
                {
                    Viewport vport = Viewports[i];
                    // A viewport without a camera gets a default one here, because the render
                    // target update and the drawing that follow need a camera.
                    if (vport.Camera == null) vport.Camera = Viewport.CreateDefaultCamera();

                    vport.UpdateRenderTarget(GetHeight(), true);
                    bRequiresBuildScene |= vport.NeedsSceneRebuild();
                }
            }

            // The UI elements are recompiled once if any viewport or Manipulator2 reports that a
            // rebuild is needed.
            bRequiresBuildScene |= Manipulator2.NeedsSceneRebuild();
            if (bRequiresBuildScene) CompileUserInterfaceElements();

            if (Viewports.Count > 0) UpdateScene();

            int w = GetWidth(), h = GetHeight();
            if (GetHeight() == 0 || GetWidth() == 0) return false;

            if ((object)BackgroundBitmap != null) BackgroundBitmap.Dispose();


            // With D3DImage the bitmap is 32 bits per pixel ARGB (Bpp 4); otherwise it is 24 bits
            // per pixel RGB (Bpp 3). The Bpp passed below must match, because DrawSceneTexture
            // uses it to turn the byte stride into pixels.
            BackgroundBitmap = new Bitmap(w, h, UsesD3DImage() ?
                System.Drawing.Imaging.PixelFormat.Format32bppArgb : System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            Rectangle r = new Rectangle(0, 0, w, h);
            // Setting hasFocus makes IsOverlayPending return false from now on.
            hasFocus = true;
            System.Drawing.Imaging.BitmapData bd = BackgroundBitmap.LockBits(r, System.Drawing.Imaging.ImageLockMode.WriteOnly, BackgroundBitmap.PixelFormat);
            // The scene is drawn twice into the same locked bits, once per subpass.
            for (int subpass = 0; subpass < 2; subpass++)
                DrawSceneTexture(new devDept.Eyeshot.DrawSceneParams { DrawScale = 1.0f, LineWeightFactor = 1.0f, DrawOverlay = true, IsDesignMode = true, SwapBuffer = false, Entities = Entities, Blocks = Blocks, RenderContext = renderContext, Bpp = UsesD3DImage() ? 4 : 3 }
                    , 0, 0, w, h, bd, null, true, DrawScene);
            BackgroundBitmap.UnlockBits(bd);
            // The pixels are flipped vertically after unlocking, the same flip used for the text
            // bitmaps.
            BackgroundBitmap.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipY);
            return true;
        }
        /// <summary>
        /// Draws the scene either into a texture or into locked bitmap memory. For bitmap output
        /// the byte stride is converted to pixels; for example, a 101 pixel wide 24 bit image has a
        /// stride of 304 bytes, and 304 / 3 = 101.
        /// </summary>
        internal void DrawSceneTexture(devDept.Eyeshot.DrawSceneParams sceneParams, int x, int y, int width, int height, System.Drawing.Imaging.BitmapData bitmapData, devDept.Graphics.TextureBase texture, bool drawOverlay, devDept.Graphics.RenderContextBase.drawSceneFuncDelegate drawFunc)
        {
            Viewport vp = (Viewport)sceneParams.Viewport;
            ResetProgressiveCounters();

            int stride = 0;
            devDept.Graphics.TextureBase surface = null;
            if ((object)texture == null)
                stride = bitmapData.Stride / sceneParams.Bpp;
            else
                surface = texture;

            System.Drawing.Point point = new System.Drawing.Point();
            // A viewport is moved temporarily to x = 0 with its bottom edge on the control's
            // bottom, so it fills the target from the origin, and its original location is
            // restored after drawing.
            if (vp != null)
            {
                point = vp.Location;
                vp.Location = new System.Drawing.Point(0, GetHeight() - vp.Size.Height);
                sceneParams.UpdateViewFrame();
            }
            ((devDept.Graphics.RenderContext)renderContext).DrawOnTextureOrBitmap(surface, null, bitmapData, stride, IsAntiAliasingAvailable,
                    AskForAntiAliasing, ControlData.RealAntialiasingSamples, width, height, drawFunc, sceneParams, drawOverlay, sceneParams.Bpp, false);
            if (vp != null)
                vp.Location = point;
        }
        /// <summary>
        /// Scales the image by the larger of the two axis ratios, so it covers the whole w by h
        /// area and the overflow is cropped evenly. For example, a 100x100 image in 200x100 gets
        /// scale 2 and is drawn 200x200 at (0, -50).
        /// </summary>
        internal void DrawImageFitted(int w, int h, System.Drawing.Graphics g, System.Drawing.Image img)
        {
            float scale;
            float iw = img.Width;
            float ih = img.Height;
            int ihw = w / 2;
            int ihh = h / 2;

            float scaleX = w / iw;
            float scaleY = h / ih;
            scale = Math.Max(scaleX, scaleY);
            g.DrawImage(img, ihw - iw / 2 * scale, ihh - ih / 2 * scale, (iw) * scale, (ih) * scale);
        }
        /// <summary>
        /// Resizes every context-dependent surface in a fixed order: shadow maps, capture surfaces,
        /// compositing targets, compositing objects. Nothing is done without a render context.
        /// </summary>
        private void RefreshRenderSurfaces()
        {
            if (renderContext == null) return;
            ResizeShadowMaps();
            ResizeCaptureSurfaces();
            ResizeCompositingTargets();
            ResizeCompositingObjects();
        }
        private void SetShadowPolygonOffset(bool enable, bool front)
        {
            RenderContext.SetupPolygonOffsetForShadow(enable, front);
        }
        /// <summary>
        /// Skipped entirely while IsRotating is set. ResizeViewports must run before ControlSize is
        /// updated below, because it scales zoom by the new height over the previously stored one.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (IsRotating) return;

            if (renderContext != null)
            {
                renderContext.MakeCurrent();
                renderContext.Resize(Size);
                // IsTouchEnabled is set only when a context exists, so the entity cache update
                // below can run only once rendering is ready.
                IsTouchEnabled = true;
            }

            ProgressBar.UpdateLocation();

            ResizeViewports();

            if (Viewports != null && Viewports.Count > 0)
            {
                OnViewportsChanged();
                // UiTickCount is incremented on every resize that has viewports, so
                // UpdateEntityCache runs only on the first one, and only if a context was present
                // at that point.
                if (UiTickCount++ == 0 && IsTouchEnabled)
                    UpdateEntityCache();
            }

            // Sizes of 2 pixels or less are ignored, so render targets and surfaces are never
            // resized to degenerate dimensions.
            if (GetWidth() > 2 && GetHeight() > 2 && ViewportCollection != null)
            {
                for (int i = 0; i < Viewports.Count; i++)
                {
                    Viewport vpDouble = Viewports[i];

                    vpDouble.UpdateRenderTarget(GetHeight(), false);

                    if (renderContext != null)
                        vpDouble.CompileBackground();
                }

                RefreshRenderSurfaces();

                // Stores the size that the next ResizeViewports call uses as its reference height.
                ControlSize = this.Size;
            }

            // In design mode or while the mouse is captured, only the progress bar is redrawn;
            // otherwise the control is invalidated and marked for a pending redraw.
            if (IsDesignMode() || IsMouseCaptured)
            {
                if (renderContext != null)
                    ProgressBar.Redraw();
            }
            else
                if (renderContext != null)
            {
                Invalidate();
                IsPendingRedraw = true;
            }

            // In D3DImage mode the back buffer is painted and swapped right away when doRender is
            // set; otherwise, with a shared surface, a synchronous Refresh is done.
            if (UsesD3DImage() && renderContext != null && GetWidth() > 2 && GetHeight() > 2)
            {
                if (doRender)
                {
                    PaintBackBuffer();
                    SwapBuffers();
                }
                else if (useSharedSurface)
                    Refresh();
            }

            // Restarts the UI timer so its interval counts from this resize.
            if (renderContext != null && UiTimer != null)
            {
                UiTimer.Stop();
                StartRefreshTimer();
            }

            base.OnResize(e);
        }
        /// <summary>
        /// Applies an OpacityMask to GLControl in order to have rounded corners.
        /// </summary>
        protected void ApplyOpacityMask()
        {
            System.Windows.Media.DrawingBrush brush = new System.Windows.Media.DrawingBrush();
            System.Windows.Media.GeometryDrawing drawing = new System.Windows.Media.GeometryDrawing();
            System.Windows.Media.GeometryGroup group = new System.Windows.Media.GeometryGroup();

            for (int i = 0; i < Viewports.Count; i++)
            {
                System.Windows.Media.PathGeometry path = new System.Windows.Media.PathGeometry();
                System.Windows.Media.PathGeometry pl = Viewports[i].GetOutlineGeometry(BorderOptions.CornerRadius);
                // A viewport that returns no outline still adds an empty path, so it simply adds
                // nothing visible.
                if (pl != null) path.AddGeometry(pl);
                group.Children.Add(path);
            }
            drawing.Geometry = group;
            drawing.Brush = System.Windows.Media.Brushes.Blue;
            brush.Drawing = drawing;
            SnapsToDevicePixels = true;
            VisualEdgeMode = System.Windows.Media.EdgeMode.Aliased;
            OpacityMask = brush;
        }

        /// <summary>
        /// Capture surfaces are resized to the control size only for a positive size and an
        /// existing context, and follow the current antialiasing setting.
        /// </summary>
        private void ResizeCaptureSurfaces()
        {
            if (renderContext == null) return;
            if (GetWidth() <= 0 || GetHeight() <= 0) return;

            renderContext.ResizeSurfacesForCapture(Size, ControlData.IsAntiAliasingEnabled());
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal int LayoutMode
        {
            // Backed by ResizeCount. A set recomputes and refreshes the layout only when more than
            // one viewport exists; with one viewport the value is just stored.
            get { return ResizeCount; }
            set
            {
                ResizeCount = value;
                if (Viewports.Count > 1)
                {
                    OnViewportsChanged();
                    RefreshWorkspace();
                }
            }
        }
        /// <summary>
		/// If a resize occurs, camera has to be updated to keep zoom of models the same.
		/// </summary>
        protected void ResizeViewports()
        {
            // With a previous height of 400 and a new height of 600, f is 1.5, so each camera
            // ZoomFactor is multiplied by 1.5. Viewports 2 pixels or smaller are left unchanged.
            if ((Math.Min(GetWidth(), GetHeight()) <= 2) || ViewportCollection == null) return;
            float f = (float)GetHeight() / ControlSize.Height;
            foreach (Viewport vport in Viewports)
            {
                if (Math.Min(vport.Size.Width, vport.Size.Height) > 2)
                {
                    vport.Camera.ZoomFactor *= f;
                }
            }
        }
        /// <summary>
        /// A null viewport refreshes the toolbars of every viewport; an empty collection does
        /// nothing.
        /// </summary>
        private void RefreshToolBars(Viewport viewport)
        {
            if (ViewportCollection.Count == 0) return;

            if (viewport == null)
            {
                foreach (Viewport vport in Viewports)
                    RefreshViewportToolBars(vport);
            }
            else
                RefreshViewportToolBars(viewport);
        }
        /// <summary>
        /// Recompiles the toolbar textures of the given viewport and recreates the cancel button
        /// textures. The progress bar is compiled only when this viewport is the active one.
        /// </summary>
        private void RefreshViewportToolBars(Viewport viewport)
        {
            foreach (ToolBar tb in viewport.ToolBars)
                tb.CompileTextures(this, viewport);

            ProgressBarCancelButton.DisposeTextures();

            // Both texture sides start at ButtonStyle.Size and are passed through
            // MakePowerOfTwoBigger. The unrounded button size and the texture size both go to
            // CreateTextures.
            int texSize = ButtonStyle.Size;
            int texSize2 = ButtonStyle.Size;
            devDept.Graphics.TextureBase.MakePowerOfTwoBigger(renderContext, ref texSize);
            devDept.Graphics.TextureBase.MakePowerOfTwoBigger(renderContext, ref texSize2);

            GraphicsPath path = ToolBar.CreateRoundedRectangle(new Rectangle(0, 0, texSize, texSize2),
                                ButtonStyle.CornerRadius, ButtonStyle.CornerRadius,
                                ButtonStyle.CornerRadius, ButtonStyle.CornerRadius);
            ProgressBarCancelButton.CreateTextures(renderContext, this, path, null, ButtonStyle.Size, ButtonStyle.Size, texSize, texSize2,
                devDept.Graphics.RenderContextUtility.ConvertColor(ButtonStyle.HighlightColor));
            // The path belongs to this method and is disposed once the cancel button textures are
            // built.
            path.Dispose();
            if (GetActiveViewport() == viewport)
                ProgressBar.CompileTextures(this, viewport);
        }
    }
}
