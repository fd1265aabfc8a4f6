using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using devDept.Eyeshot.Control.Labels;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
    {
        #region Public Methods

        /// <summary>
        /// Gets an array of indices of the visible entities in the screen whose pixels lie in the specified bitmap.
        /// </summary>
        /// <param name="viewport">Viewport from which the bitmap has been captured.</param>
        /// <param name="rgbValues">Bitmap data without alpha components (3 bytes/pixel).</param>
        /// <param name="stride">Horizontal distance in pixels between the start of one scanline and the start of the next.</param>
        /// <param name="bpp">The number of bits per pixel in the specified rgbValues.</param>
        /// <param name="selectionBox">Rectangle bounding the bitmap portion to scan through.</param>
        /// <param name="firstOnly">Flag indicating whether to get only the first entity encountered.</param>
        /// <returns>Indices of visible entities.</returns>
        protected internal virtual int[] GetVisibleEntitiesFromBackBuffer(Viewport viewport, byte[] rgbValues, int stride, int bpp, System.Drawing.Rectangle selectionBox, bool firstOnly)
        {
            // Clamping happens in screen coordinates, before the box is converted to viewport
            // coordinates, because the bounds checks use viewport.Location.
            ClampSelectionBox(viewport, ref selectionBox);

            selectionBox.Location = viewport.ScreenToViewport(selectionBox.Location);
            // A box that is still outside the viewport, or has no size, would point into the
            // bitmap at invalid positions, so an empty result is returned instead.
            if (selectionBox.X < 0 || selectionBox.Y < 0 || selectionBox.Width <= 0 || selectionBox.Height <= 0) return new int[0];

            return Utility.GetEntityIndicesFromBmp(selectionBox, firstOnly, rgbValues, bpp, stride);
           
        }

        /// <summary>
        /// Trims the pick box so it stays inside the control and the viewport. When the box starts
        /// at a negative coordinate, the overhang is taken off PickBoxSize and the origin is moved
        /// to 0. For example, with X = -3 and PickBoxSize = 9, the width becomes 6.
        /// </summary>
        private void ClampSelectionBox(Viewport viewport, ref System.Drawing.Rectangle selectionBox)
        {
            if (selectionBox.X < 0)
            {
                selectionBox.Width = PickBoxSize + selectionBox.X;
                selectionBox.X = 0;
            }
            else if (selectionBox.Right > viewport.Location.X + viewport.Size.Width - 1)
            {
                selectionBox.Width = viewport.Location.X + viewport.Size.Width - selectionBox.X;
            }

            if (selectionBox.Y < 0)
            {
                selectionBox.Height = PickBoxSize + selectionBox.Y; ;
                selectionBox.Y = 0;
            }
            else if (selectionBox.Bottom > viewport.Location.Y + viewport.Size.Height - 1)
            {
                selectionBox.Height = viewport.Location.Y + viewport.Size.Height - selectionBox.Y;
            }
        }

        /// <summary>
        /// Determines the color of a pixel in the last rendered frame.
        /// </summary>
        /// <param name="x">The horizontal pixel position inside the control.</param>
        /// <param name="y">The vertical pixel position inside the control.</param>
        /// <returns>A <see cref="System.Drawing.Color"/> containing the color the specified pixel.</returns>
        /// <remarks>
        /// The last rendered frame could either be GDI+ or OpenGl generated.
        /// </remarks>
        public System.Drawing.Color GetPixel(int x, int y)
        {
            return Utility.GetPixel(x, y);
        }

        /// <summary>
        /// Copies the content of the <see cref="Document"/> in this instance to another <see cref="Document"/> in another instance.
        /// </summary>
        /// <param name="destination">The destination instance.</param>
        /// <param name="replaceRootBlock">Whether to overwrite the whole Blocks property  of destination instance blocks for the root block or if to merge it instead.</param>
        /// <param name="keepTessellation">Whether to keep old tessellations in destination instance.</param>
        /// <remarks>
        /// Every entity in the Blocks and Entities properties must be transformed by specifying the operator {new}. The method doesn't guarantee a deep copy of this object.
        /// Handlers are not set for the entities added to destination instance.
        /// Selected entities in the source are transferred as selected to the destination instance.
        /// </remarks>
        public void CopyTo(Workspace destination, bool replaceRootBlock = true, bool keepTessellation = false)
        {
            // Labels are copied before the document, and that step creates a viewport in the
            // destination if it has none.
            CopyLabelsTo(destination);
            this.Document.CopyTo(destination.Document, replaceRootBlock, keepTessellation);
        }

        /// <summary>
        /// Removes all property references in the Document. The expensive graphics buffers are kept.
        /// Fixes application memory leaks.
        /// </summary>
        /// <remarks>
        /// Useful to cleanup all the memory used by the control without the need of removing it from the parent container and disposing it manually.
        /// </remarks>
        public void Purge()
        {
            ResetOpenBlocks(true);

            CurrentDocument.Purge();
        }

        #endregion

        #region Internal And Private Methods

        /// <summary>
        /// Shouldn't be used directly. Only intended for our internal use.
        /// </summary>
        /// <param name="destination">The destination instance.</param>
        private protected void CopyLabelsTo(Workspace destination)
        {
            // An empty destination is given a viewport first, because GetMainViewport needs at
            // least one to receive the labels.
            if (destination.Viewports.Count == 0)
                destination.Viewports.Add(new Viewport());

            // Labels are cloned, so the destination never shares Label instances with this
            // control.
            foreach (Label label in GetMainViewport().Labels)
                destination.GetMainViewport().Labels.Add((Label)label.Clone());
        }

        private bool IsSameWorkspace(WeakReference<IWorkspaceInternal> reference)
        {
            IWorkspaceInternal target;
            // The comparison is by reference on the live target. It returns false once the target
            // has been collected.
            return reference.TryGetTarget(out target) && (object)target == (object)this;
        }

        private void ReapplyState()
        {
            RaiseCameraChanged(GetMainViewport());
        }

        private void ClearPendingRefresh()
        {
            IsWorkPending = false;
            RefreshBackBuffer();
        }

        #endregion

        #region Print

        /// <summary>
        /// Gets or sets the document name to display (for example, in a print status dialog box or printer queue). If unspecified, the property value is eyeshot.
        /// </summary>
        [Category("Workspace - Printing"), Description("Print document name. It also appears during print preview preparation.")]
        public string PrintDocumentName
        {
            get
            {
                return SelectionStateHolder.DocumentName;
            }
            set
            {
                SelectionStateHolder.DocumentName = value;
            }
        }

        bool IsDocumentNameCustomized()
        {
            // "eyeshot" is the default name. Any other value counts as customized, which controls
            // whether the designer serializes the property.
            return SelectionStateHolder.DocumentName != "eyeshot";
        }

        void ResetDocumentName()
        {
            SelectionStateHolder.DocumentName = "eyeshot";
        }

        /// <summary>
        /// Displays a dialog box that allows changing margins, paper size, paper source, paper orientation (portrait or landscape) and see a preview of the pages.
        /// </summary>
        /// <param name="showDialog">Indicates whether to show the configuration dialog or use default settings.</param>
        /// <param name="allowMargins">If true, allows to edit margins in the configuration dialog.</param>
        /// <param name="defaultMargins">Indicates default margins.</param>
        /// <param name="paperSize">Indicates default paper size.</param>
        /// <param name="landscape">Indicates default page orientation. True indicates Landscape, false indicates Portrait.</param>
        /// <returns>Dialog result.</returns>
        /// <remarks>
        /// Call SetPrinterSettings first to specify a PrinterSettings object.
        /// If showDialog is false, the method assumes default settings. The page margin units are always millimeters.
        /// You can use static methods contained in <see cref="System.Drawing.Printing.PrinterUnitConvert"/> to convert to or from other unit types.
        /// </remarks>
        public bool PageSetup(bool allowMargins = false, bool showDialog = true, int? defaultMargins = null, System.Drawing.Printing.PaperSize paperSize = null, bool? landscape = null)
        {
            if (paperSize != null)
            {
                SelectionStateHolder.DefaultPageSettings.PaperSize = paperSize;
            }

            // The dialog cannot show a custom paper size. The first paper size the printer lists
            // is used in its place, and the setting is left as it is if the list is empty.
            if (showDialog && SelectionStateHolder.DefaultPageSettings.PaperSize.Kind == System.Drawing.Printing.PaperKind.Custom)
            {
                System.Drawing.Printing.PaperSize a4 = SelectionStateHolder.PrinterSettings.PaperSizes.Cast<System.Drawing.Printing.PaperSize>().FirstOrDefault();

                if (a4 != null)
                {
                    SelectionStateHolder.DefaultPageSettings.PaperSize = a4;
                }
            }

            if (landscape.HasValue)
            {
                SelectionStateHolder.DefaultPageSettings.Landscape = landscape.Value;
            }

            System.Windows.Forms.PageSetupDialog pageSetup = new System.Windows.Forms.PageSetupDialog();
            pageSetup.Document = (System.Drawing.Printing.PrintDocument)SelectionStateHolder;

            pageSetup.AllowMargins = allowMargins;
            // When margins cannot be edited, printing offsets by the hardware margins and uses the
            // printable area (see OnPrintPage).
            SelectionStateHolder.offsetByMargins = !allowMargins;

            // Keeps the original margins so they can be restored if the dialog is cancelled.
            System.Drawing.Printing.Margins aux = (System.Drawing.Printing.Margins)pageSetup.Document.DefaultPageSettings.Margins.Clone();

            if (defaultMargins != null)
            {
                pageSetup.Document.DefaultPageSettings.Margins.Left = pageSetup.Document.DefaultPageSettings.Margins.Right = pageSetup.Document.DefaultPageSettings.Margins.Top = pageSetup.Document.DefaultPageSettings.Margins.Bottom = defaultMargins.Value;
            }

            System.Windows.Forms.DialogResult result;
            if (showDialog)
            {
                result = pageSetup.ShowDialog();
            }
            else
            {
                // Assigning Margins back to itself makes PageSettings store its own copy of the
                // margins.
                pageSetup.Document.DefaultPageSettings.Margins = pageSetup.Document.DefaultPageSettings.Margins; // clones
                result = System.Windows.Forms.DialogResult.OK;
            }

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                if (System.Globalization.RegionInfo.CurrentRegion.IsMetric)// System.Drawing.Printing.PrinterUnitConvert is not consistent with the region info used by PrintPageEventArgs.MarginBounds
                {
                    // Metric regions hand back margins in display units (hundredths of an inch),
                    // so they are converted to tenths of a millimeter before being stored.
                    pageSetup.Document.DefaultPageSettings.Margins = System.Drawing.Printing.PrinterUnitConvert.Convert(pageSetup.Document.DefaultPageSettings.Margins, System.Drawing.Printing.PrinterUnit.Display, System.Drawing.Printing.PrinterUnit.TenthsOfAMillimeter);
                }
                // The dialog edits the same document object, which is assigned back here.
                SelectionStateHolder = (PagedPrintDocument)pageSetup.Document;
            }
            else
            {
                pageSetup.Document.DefaultPageSettings.Margins = aux;
            }

            return result == System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Specifies PrinterSettings object to use when printing and whether to show the printing dialog.
        /// </summary>
        /// <param name="printerSettings">The printer settings used to configure the document.</param>
        /// <param name="showDialog">Specify true to show print dialog or false to silently print using the specified printer settings.</param>
        public void SetPrinterSettings(System.Drawing.Printing.PrinterSettings printerSettings, bool showDialog = true)
        {
            SelectionStateHolder.PrinterSettings = printerSettings;
            SelectionStateHolder.showPrintDialog = showDialog;
        }

        /// <summary>
        /// Specifies a PrintController that guides the printing process.
        /// </summary>
        /// <param name="printController">The PrintController that guides the printing process.</param>
        public void SetPrintController(System.Drawing.Printing.PrintController printController)
        {
            if (printController != null)
            {
                SelectionStateHolder.PrintController = printController;
            }
        }

        /// <summary>
        /// Starts the work that generates the HiddenLinesView item used for printing.
        /// </summary>
        /// <param name="size">The size of the paper in pixels.</param>
        /// <param name="forPrintPreview">see PrintDocument.</param>
        /// <param name="performHiddenNaturalView">Additional HiddenLinesView item with light black lines on top of filled faces.</param>
        internal virtual void StartHiddenLinesView(System.Drawing.Size size, bool forPrintPreview, bool performHiddenNaturalView)
        {
            RetrieveToolbarCoordinates();

            HiddenLinesView hlv;

            // Preview renders at the given paper size in pixels. Real printing takes its size
            // later from PrintRect in OnPrintPage.
            if (forPrintPreview)
            {
                hlv = new HiddenLinesViewOnPaperPreview(new HiddenLinesViewSettingsEx(GetMainViewport(), this, performHiddenNaturalView ? hiddenLinesViewType.Standard : hiddenLinesViewType.Inverted), size);
            }
            else
            {
                hlv = new HiddenLinesViewOnPaper(new HiddenLinesViewSettingsEx(GetMainViewport(), this, performHiddenNaturalView ? hiddenLinesViewType.Standard : hiddenLinesViewType.Inverted));
            }

            StartWork(hlv);
        }

        internal static void AdjustPrintableArea(System.Drawing.Printing.PrintPageEventArgs e, ref System.Drawing.RectangleF marginBounds)
        {
        }

        /// <summary>
        /// Preview uses MarginBounds with no offset. Real printing asks PrintMarginCalculator for
        /// the bounds and the hard-margin offsets.
        /// </summary>
        internal static System.Drawing.Rectangle GetPrintBounds(System.Drawing.Printing.PrintPageEventArgs e, bool isPreview, out int dx, out int dy)
        {
            if (isPreview)
            {
                dx = 0;
                dy = 0;
                return e.MarginBounds;
            }
            else
            {
                PrintMarginCalculator marginCalculator = new PrintMarginCalculator(e);
                dx = marginCalculator.offsetX;
                dy = marginCalculator.offsetY;
                return marginCalculator.margins;
            }
        }

        #endregion

        #region ContextMenu Options

        private void OnContextMenuOpening(object sender, System.Windows.Controls.ContextMenuEventArgs e)
        {
            TopViewMenuItem.IsChecked = GetMainViewport().Rotate.Enabled;
            BottomViewMenuItem.IsChecked = Mouse3D.Enabled;
            RightViewMenuItem.IsChecked = Mouse3D.LockHorizon;
        }

        private void OnAutoCenterChecked(object sender, RoutedEventArgs e)
        {
            Mouse3D.AutoCenterOfRotation = !IsometricViewMenuItem.IsChecked;
        }

        private void OnResetRotationCenter(object sender, RoutedEventArgs e)
        {
            // Forcing AlwaysVisible shows the rotation center again even if its mode had hidden
            // it.
            Mouse3D.CenterOfRotationVisibilityMode = centerOfRotationVisibilityType.AlwaysVisible; // in case it's "NotPersistent" or "HideAlways" make old centerOfRotation point visible
            Invalidate();
        }

        #endregion

        sealed internal class PagedPrintDocument : System.Drawing.Printing.PrintDocument
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool offsetByMargins;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool isSheetPrint;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int pageIndex;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool keepPages;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool showPrintDialog = true;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public List<PrintPageState> pages = new List<PrintPageState>();
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool isReady = true;

            public PrintPageState GetCurrentPage()
            {
                return pages[pageIndex];  
            }

            /// <summary>
            /// Runs before each page, so every page can have its own paper size and orientation.
            /// DefaultPageSettings is also updated, because OnPrintPage reads Landscape and
            /// PrintableArea from it. This relies on pageIndex still pointing at a valid entry in
            /// pages.
            /// </summary>
            protected override void OnQueryPageSettings(System.Drawing.Printing.QueryPageSettingsEventArgs e)
            {
                base.OnQueryPageSettings(e);

                PrintPageState page = GetCurrentPage();
                e.PageSettings.PaperSize = DefaultPageSettings.PaperSize = page.paperSize;
                e.PageSettings.Landscape = DefaultPageSettings.Landscape = page.landscape;
            }

            protected override void OnPrintPage(System.Drawing.Printing.PrintPageEventArgs e)
            {
                base.OnPrintPage(e);

                // Keeps going only while pages remain. With an empty list the job ends at once and
                // the print state is reset.
                if (pageIndex < pages.Count)
                {
                    PrintPageState page = GetCurrentPage();

                    System.Drawing.Rectangle rectAreaUnrounded = GetPrintBounds(e, PrintController.IsPreview, out int dx, out int dy);

                    System.Drawing.RectangleF printArea;
                    // A printable area with zero size can occur, for example, when no printer
                    // driver reports one. In that case the code falls back to the margin bounds,
                    // and it throws if those are empty as well.
                    if (DefaultPageSettings.PrintableArea.Width > 0 && DefaultPageSettings.PrintableArea.Height > 0)
                    {
                        // When margins cannot be edited, the printable area is used, shifted by
                        // the hard-margin offsets. Its width and height are swapped in landscape
                        // because PrintableArea keeps the portrait orientation.
                        if (offsetByMargins)
                        {
                            System.Drawing.RectangleF rectAreaRounded = DefaultPageSettings.PrintableArea;
                            rectAreaRounded.Offset(-dx, -dy);
                            printArea = DefaultPageSettings.Landscape ? new System.Drawing.RectangleF(rectAreaRounded.X, rectAreaRounded.Y, rectAreaRounded.Height, rectAreaRounded.Width) : rectAreaRounded;
                        }
                        else
                        {
                            printArea = rectAreaUnrounded;

                            // System.Drawing.Printing.PrinterUnitConvert is not consistent with the region info used by PrintPageEventArgs.MarginBounds
                            if (System.Globalization.RegionInfo.CurrentRegion.IsMetric)
                            {
                                AdjustPrintableArea(e, ref printArea);
                            }
                        }
                    }
                    else
                    {
                        if (e.MarginBounds.Width > 0 && e.MarginBounds.Height > 0)
                        {
                            printArea = rectAreaUnrounded;

                            // System.Drawing.Printing.PrinterUnitConvert is not consistent with the region info used by PrintPageEventArgs.MarginBounds
                            if (System.Globalization.RegionInfo.CurrentRegion.IsMetric)
                            {
                                AdjustPrintableArea(e, ref printArea);
                            }
                        }
                        else
                        {
                            throw new EyeshotException($"{nameof(System.Drawing.Printing.PrintDocument)} has invalid margins");
                        }
                    }

                    // A new rectangle is built so the view gets its own copy of the area rather
                    // than a reference to printArea.
                    page.hiddenLinesView.PrintRect = new System.Drawing.RectangleF(printArea.Left, printArea.Top, printArea.Width, printArea.Height);

                    HiddenLinesViewSettingsEx hlvse = (HiddenLinesViewSettingsEx)page.hiddenLinesView.HdlViewSettings;
                    // Round caps and joins are applied to every pen just before printing each
                    // page, so edges drawn at print resolution join without gaps.
                    hlvse.PenEdge.SetLineCap(System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.DashCap.Round);
                    hlvse.PenSilhouette.SetLineCap(System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.DashCap.Round);
                    hlvse.PenWire.SetLineCap(System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.DashCap.Round);
                    hlvse.PenHiddenEdge.SetLineCap(System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.DashCap.Round);
                    hlvse.PenHiddenSilhouette.SetLineCap(System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.DashCap.Round);
                    hlvse.PenHiddenWire.SetLineCap(System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.DashCap.Round);

                    page.hiddenLinesView.Print(e);

                    // The page index advances only after the page has printed, so
                    // OnQueryPageSettings for the next page sees the next entry.
                    ++pageIndex;
                    e.HasMorePages = pageIndex < pages.Count;
                }
                else
                {
                    e.HasMorePages = false;
                }

                // When the job is finished, the state is cleared so a later print starts again
                // from page 0. Pages are kept only if keepPages is set.
                if (!e.HasMorePages)
                {
                    ResetPrintState();
                }
            }

            public void ResetPrintState()
            {
                if (!keepPages)
                {
                    pages.Clear();
                }

                isSheetPrint = false;
                pageIndex = 0;
                isReady = true;
            }

            /// <summary>
            /// keepPages is forced off so that disposing always releases the stored pages.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                keepPages = false;
                ResetPrintState();
                base.Dispose(disposing);
            }
        }

        internal sealed class PrintPageState
        {
            public HiddenLinesViewOnPaper hiddenLinesView;
            public System.Drawing.Printing.PaperSize paperSize;
            public bool landscape;
            public System.Drawing.RectangleF printRect;
            private System.Drawing.Printing.PrinterSettings sourcePrinterSettings;

            public PrintPageState(HiddenLinesViewOnPaper hiddenLinesView, Workspace workspace)
            {
                this.hiddenLinesView = hiddenLinesView;
                sourcePrinterSettings = workspace.SelectionStateHolder.PrinterSettings;

                Drawing drawing = workspace as Drawing;
                // Per-sheet paper matching is used only when a Drawing is printing sheets. In
                // every other case each page takes the document's default paper and orientation.
                if (drawing != null && workspace.SelectionStateHolder.isSheetPrint)
                {
                    ApplyClosestPaper(drawing.ActiveSheet);
                }
                else
                {
                    paperSize = workspace.SelectionStateHolder.DefaultPageSettings.PaperSize;
                    landscape = workspace.SelectionStateHolder.DefaultPageSettings.Landscape;
                }
            }

            /// <summary>
            /// Picks the printer paper for a sheet. An exact match within 0.01 inch wins at once,
            /// either as-is (portrait) or swapped (landscape). Otherwise the paper whose area is
            /// closest to the sheet area is kept. If the printer lists no paper sizes, paperSize
            /// and landscape are left untouched.
            /// </summary>
            private void ApplyClosestPaper(Sheet sheet)
            {
                // The candidate sizes come from the printer set on the print document.
                System.Drawing.Printing.PrinterSettings printerSettings = sourcePrinterSettings;

                // Converts the sheet size to inches, so that both sides of the comparison use the
                // same unit.
                double sheetWidth = sheet.Width * devDept.Geometry.Utility.GetLinearUnitsConversionFactor(sheet.Units, linearUnitsType.Inches);
                double sheetHeight = sheet.Height * devDept.Geometry.Utility.GetLinearUnitsConversionFactor(sheet.Units, linearUnitsType.Inches);
                double sheetArea = sheetWidth * sheetHeight;
                double bestDelta = double.MaxValue;

                foreach (System.Drawing.Printing.PaperSize candidate in printerSettings.PaperSizes)
                {
                    // PaperSize dimensions are in hundredths of an inch, so dividing by 100 gives
                    // inches to compare with the sheet. For example, 850 x 1100 becomes 8.5 x 11.
                    double paperWidth = candidate.Width / 100d;
                    double paperHeight = candidate.Height / 100d;

                    if (Math.Abs(paperWidth - sheetWidth) < 0.01 && Math.Abs(paperHeight - sheetHeight) < 0.01)
                    {
                        landscape = false;
                        paperSize = candidate;
                        return;
                    }

                    // The paper fits only when rotated, so the page is printed landscape.
                    if (Math.Abs(paperWidth - sheetHeight) < 0.01 && Math.Abs(paperHeight - sheetWidth) < 0.01)
                    {
                        landscape = true;
                        paperSize = candidate;
                        return;
                    }

                    // The area difference ignores shape, so a long narrow sheet can match a
                    // squarer paper of similar area. Ties keep the earlier candidate because the
                    // test is a strict less-than.
                    double delta = Math.Abs(paperWidth * paperHeight - sheetArea);
                    if (delta < bestDelta)
                    {
                        bestDelta = delta;
                        paperSize = candidate;
                        // Landscape is chosen when the paper and the sheet have opposite
                        // orientations. A portrait paper and a wide sheet give true; a landscape
                        // paper and a tall sheet also give true.
                        landscape = paperWidth < paperHeight ? sheetWidth > sheetHeight : sheetWidth < sheetHeight;
                    }
                }
            }
        }
    }
}
