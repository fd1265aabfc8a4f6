using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using Point = System.Drawing.Point;

namespace devDept.Eyeshot.Control
{
    public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
    {
        /// <summary>
        /// Occurs when the background work has failed.
        /// </summary>
        [System.ComponentModel.Category("Workspace"), System.ComponentModel.Description("Occurs when the background work has failed.")]
        [Obsolete("This event is part of the legacy StartWork/event-based pattern. Use await Workspace.DoWorkAsync(...) instead.")]
        public event WorkUnit.WorkFailedEventHandler WorkFailed
        {
            add { WorkFailedHandler += value; }
            remove { WorkFailedHandler -= value; }
        }
        /// <summary>
        /// Occurs when the read/write progress has changed.
        /// </summary>
        [System.ComponentModel.Category("Workspace"), System.ComponentModel.Description("Occurs when the read/write progress has changed.")]
        [Obsolete("This event is part of the legacy StartWork/event-based pattern. Use await Workspace.DoWorkAsync(...) instead.")]
        public event WorkUnit.ProgressChangedEventHandler ProgressChanged
        {
            add { WorkProgressHandler += value; }
            remove { WorkProgressHandler -= value; }
        }

        /// <summary>
        /// Raises the <see cref="IWorkspace.WorkCompleted"/> event.
        /// </summary>
        /// <param name="e"></param>
        protected void FireWorkCompleted(WorkCompletedEventArgs e)
        {
            // Handlers run on the calling thread, with the workspace as sender.
            if (WorkCompletedHandler != null)
                WorkCompletedHandler(this, e);
        }

        /// <summary>
        /// Raises the <see cref="IWorkspace.WorkCancelled"/> event.
        /// </summary>
        /// <param name="e"></param>
        protected void FireWorkCancelled(WorkUnitEventArgs e)
        {
            if (WorkCancelledHandler != null)
                WorkCancelledHandler(this, e);
        }

        /// <summary>
        /// Raises the <see cref="Control.Workspace.WorkFailed"/> event.
        /// </summary>
        /// <param name="e"></param>
        protected void FireWorkFailed(WorkFailedEventArgs e)
        {
            if (WorkFailedHandler != null)
                WorkFailedHandler(this, e);
        }

        /// <summary>
        /// Raises the <see cref="Control.Workspace.ProgressChanged"/> event.
        /// </summary>
        /// <param name="e"></param>
        protected void FireProgressChanged(WorkUnit.ProgressChangedEventArgs e)
        {
            if (WorkProgressHandler != null)
                WorkProgressHandler(this, e);
        }

        /// <summary>
        /// An animation counts as running for as long as the timer exists, whatever the counter or
        /// limit values are.
        /// </summary>
        internal bool IsAnimationRunning()
        {
            return (RedrawTimer != null);
        }

        /// <summary>
        /// Renders the 3D content to a bitmap.
        /// </summary>
        /// <param name="bitmapSize">Size of the bitmap used to get the aspect ratio.</param>
        /// <returns></returns>
        public Bitmap RenderToBitmap(Size bitmapSize)
        {
            return RenderToBitmap(bitmapSize, true, true);
        }

        /// <summary>
        /// Renders the 3D content to a bitmap.
        /// </summary>
        /// <param name="bitmapSize">Size of the bitmap used to get the aspect ratio.</param>
        /// <param name="drawBackground">
        /// True draws the background image or gradient colors on it.
        /// False draws the background on white if gradient colors are used and leaves the background fully transparent if a background image is used.
        /// </param>
        /// <param name="hdwAcceleration">
        /// Defines whether some objects such as textures, HLR, etc. should use hardware acceleration or not.
        /// </param>
        /// <returns></returns>
        public Bitmap RenderToBitmap(Size bitmapSize, bool drawBackground, bool hdwAcceleration = true)
        {
            return RenderToBitmap(bitmapSize, 0, drawBackground, hdwAcceleration);
        }

        /// <summary>
        /// Renders the 3D content to a bitmap.
        /// </summary>
        /// <param name="bitmapSize">Size of the bitmap used to get the aspect ratio.</param>
        /// <param name="lineWeightFactor">Multiplies the line weight of the entities.</param>
        /// <param name="drawBackground">
        /// True draws the background image or gradient colors on it.
        /// False draws the background on white if gradient colors are used and leaves the background fully transparent if a background image is used.
        /// </param>
        /// <param name="hdwAcceleration">
        /// Defines whether some objects such as textures, HLR, etc. should use hardware acceleration or not.
        /// </param>
        /// <returns></returns>
        public Bitmap RenderToBitmap(Size bitmapSize, float lineWeightFactor, bool drawBackground, bool hdwAcceleration = true)
        {
            return GetActiveViewport().RenderToBitmap(bitmapSize, lineWeightFactor, drawBackground, hdwAcceleration);
        }

        internal void DrawTexture(Graphics.TextureBase textureBase, Rectangle rectangle, bool drawBackground, bool hdwAcceleration, float drawScaleFactor)
        {
            GetActiveViewport().DrawToTexture(textureBase, rectangle, drawScaleFactor, drawBackground, hdwAcceleration, false);
        }

        /// <summary>
        /// Renders the 3D content to a bitmap.
        /// </summary>
        /// <param name="rectangle">Defines the area to render.</param>
        /// <param name="bitmapSize">Size of the bitmap used to get the aspect ratio.</param>
        /// <param name="drawBackground">
        /// True draws the background image or gradient colors on it.
        /// False draws the background on white if gradient colors are used and leaves the background fully transparent if a background image is used.
        /// </param>
        /// <param name="hdwAcceleration">
        /// Defines whether some objects such as textures, HLR, etc. should use hardware acceleration or not.
        /// </param>
        /// <returns></returns>
        public Bitmap RenderToBitmap(RectangleF rectangle, Size bitmapSize, bool drawBackground, bool hdwAcceleration)
        {
            return RenderToBitmap(rectangle, bitmapSize, 0, drawBackground, hdwAcceleration);
        }

        /// <summary>
        /// Renders the 3D content to a bitmap.
        /// </summary>
        /// <param name="rectangle">Defines the area to render.</param>
        /// <param name="bitmapSize">Size of the bitmap used to get the aspect ratio.</param>
        /// <param name="lineWeightFactor">Multiplies the line weight of the entities.</param>
        /// <param name="drawBackground">
        /// True draws the background image or gradient colors on it.
        /// False draws the background on white if gradient colors are used and leaves the background fully transparent if a background image is used.
        /// </param>
        /// <param name="hdwAcceleration">
        /// Defines whether some objects such as textures, HLR, etc. should use hardware acceleration or not.
        /// </param>
        /// <returns></returns>
        public Bitmap RenderToBitmap(RectangleF rectangle, Size bitmapSize, float lineWeightFactor, bool drawBackground, bool hdwAcceleration = true)
        {
            return GetActiveViewport().RenderToBitmap(rectangle, bitmapSize, lineWeightFactor, drawBackground, hdwAcceleration, false);
        }

        /// <summary>
        /// Renders the 3D content to a bitmap. The output bitmap dimensions are the same as the workspace double its border's thickness.
        /// </summary>
        /// <param name="drawScaleFactor">Scales the bitmap dimensions.</param>
        /// <returns></returns>
        public Bitmap RenderToBitmap(float drawScaleFactor)
        {
            return RenderToBitmap(drawScaleFactor, true, true);
        }

        /// <summary>
        /// Renders the 3D content to a bitmap. The output bitmap dimensions are the same as the workspace double its border's thickness.
        /// </summary>
        /// <param name="drawScaleFactor">Scales the bitmap dimensions.</param>
        /// <param name="drawBackground">
        /// True draws the background image or gradient colors on it.
        /// False draws the background on white if gradient colors are used and leaves the background fully transparent if a background image is used.
        /// </param>
        /// <param name="hdwAcceleration">
        /// Defines whether some objects such as textures, HLR, etc. should use hardware acceleration or not.
        /// </param>
        /// <returns></returns>
        public Bitmap RenderToBitmap(float drawScaleFactor, bool drawBackground, bool hdwAcceleration = true)
        {
            return RenderToBitmap(drawScaleFactor, 0, drawBackground, hdwAcceleration);
        }

        /// <summary>
        /// Renders the 3D content to a bitmap. The output bitmap dimensions are the same as the workspace double its border's thickness.
        /// </summary>
        /// <param name="drawScaleFactor">Scales the bitmap dimensions.</param>
        /// <param name="lineWeightFactor">Multiplies the line weight of the entities.</param>
        /// <param name="drawBackground">
        /// True draws the background image or gradient colors on it.
        /// False draws the background on white if gradient colors are used and leaves the background fully transparent if a background image is used.
        /// </param>
        /// <param name="hdwAcceleration">
        /// Defines whether some objects such as textures, HLR, etc. should use hardware acceleration or not.
        /// </param>
        /// <returns></returns>
        public Bitmap RenderToBitmap(float drawScaleFactor, float lineWeightFactor, bool drawBackground, bool hdwAcceleration = true)
        {
            // This overload checks that viewports exist before using the active one.
            ValidateViewportsExist();
            return GetActiveViewport().RenderToBitmap(drawScaleFactor, lineWeightFactor, drawBackground, hdwAcceleration);
        }

        /// <summary>
        /// Renders the 3D content to a bitmap.
        /// </summary>
        /// <param name="rectangle">Defines the area to render.</param>
        /// <param name="drawScaleFactor">Scales the bitmap dimensions.</param>
        /// <param name="drawBackground">
        /// True draws the background image or gradient colors on it.
        /// False draws the background on white if gradient colors are used and leaves the background fully transparent if a background image is used.
        /// </param>
        /// <param name="hdwAcceleration">
        /// Defines whether some objects such as textures, HLR, etc. should use hardware acceleration or not.
        /// </param>
        /// <returns></returns>
        public Bitmap RenderToBitmap(Rectangle rectangle, float drawScaleFactor, bool drawBackground, bool hdwAcceleration = true)
        {
            return RenderToBitmap(rectangle, drawScaleFactor, 0, drawBackground, hdwAcceleration);
        }

        /// <summary>
        /// Renders the 3D content to a bitmap.
        /// </summary>
        /// <param name="rectangle">Defines the area to render.</param>
        /// <param name="drawScaleFactor">Scales the bitmap dimensions.</param>
        /// <param name="lineWeightFactor">Multiplies the line weight of the entities.</param>
        /// <param name="drawBackground">
        /// True draws the background image or gradient colors on it.
        /// False draws the background on white if gradient colors are used and leaves the background fully transparent if a background image is used.
        /// </param>
        /// <param name="hdwAcceleration">
        /// Defines whether some objects such as textures, HLR, etc. should use hardware acceleration or not.
        /// </param>
        /// <returns></returns>
        public Bitmap RenderToBitmap(Rectangle rectangle, float drawScaleFactor, float lineWeightFactor, bool drawBackground, bool hdwAcceleration = true)
        {
            return GetActiveViewport().RenderToBitmap((RectangleF)rectangle, drawScaleFactor, lineWeightFactor, drawBackground, hdwAcceleration);
        }

        /// <summary>
        /// Renders the 3D content to a file in raster format.
        /// </summary>
        /// <param name="drawScaleFactor">Scales the bitmap dimensions.</param>
        /// <param name="filePath">String containing the filename with the path.</param>
        /// <param name="format">Sets the bitmap format.</param>
        public void WriteToFileRaster(float drawScaleFactor, string filePath, System.Drawing.Imaging.ImageFormat format)
        {
            WriteToFileRaster(drawScaleFactor, filePath, format, true, true);
        }

        /// <summary>
        /// Renders the 3D content to a file in raster format.
        /// </summary>
        /// <param name="drawScaleFactor">Scales the bitmap dimensions.</param>
        /// <param name="filePath">String containing the filename with the path.</param>
        /// <param name="format">Specifies the image format (i.e. JPEG, PNG, TIFF).</param>
        /// <param name="drawBackground">
        /// True draws the background image or gradient colors on it.
        /// False draws the background on white if gradient colors are used and leaves the background fully transparent if a background image is used (except for JPEG images in which the unfilled region is set to white anyway).
        /// </param>
        /// <param name="hdwAcceleration">
        /// Defines whether some objects such as textures, HLR, etc. should use hardware acceleration or not.
        /// </param>
        public void WriteToFileRaster(float drawScaleFactor, string filePath, System.Drawing.Imaging.ImageFormat format, bool drawBackground, bool hdwAcceleration = true)
        {
            WriteToFileRaster(drawScaleFactor, 0, filePath, format, drawBackground, hdwAcceleration);
        }

        /// <summary>
        /// Renders the 3D content to a file in raster format.
        /// </summary>
        /// <param name="drawScaleFactor">Scales the bitmap dimensions.</param>
        /// <param name="lineWeightFactor">Multiplies the line weight of the entities.</param>
        /// <param name="filePath">String containing the filename with the path.</param>
        /// <param name="format">Specifies the image format (i.e. JPEG, PNG, TIFF).</param>
        /// <param name="drawBackground">
        /// True draws the background image or gradient colors on it.
        /// False draws the background on white if gradient colors are used and leaves the background fully transparent if a background image is used (except for JPEG images in which the unfilled region is set to white anyway).
        /// </param>
        /// <param name="hdwAcceleration">
        /// Defines whether some objects such as textures, HLR, etc. should use hardware acceleration or not.
        /// </param>
        public void WriteToFileRaster(float drawScaleFactor, float lineWeightFactor, string filePath, System.Drawing.Imaging.ImageFormat format, bool drawBackground, bool hdwAcceleration = true)
        {
            GetActiveViewport().WriteToFileRaster(drawScaleFactor, lineWeightFactor, filePath, format, drawBackground, hdwAcceleration);
        }


        /// <summary>
        /// Renders the 3D content to a file in vector format.
        /// </summary>
        /// <param name="fit"></param>
        /// <param name="filePath">String containing the filename with the path.</param>
        /// <param name="async"> If true (default) the method exits immediately while the writing operation goes on in background.</param>
        public void WriteToFileVector(bool fit, string filePath, bool async = true)
        {
            ValidateViewportsExist();
            HiddenLinesViewOnFile hliv;
            Pen pSlh = new Pen(System.Drawing.Color.Black, 3);
            Pen pEdg = new Pen(System.Drawing.Color.Black, 1);
            Pen pWir = new Pen(System.Drawing.Color.Black, 1);

            // fit true maps to the Auto hidden-lines type, false to ViewportFit. The silhouette
            // pen is 3 pixels wide here and 4 pixels on the clipboard path.
            hliv = new HiddenLinesViewOnFile(new HiddenLinesViewSettingsEx(GetActiveViewport(), this, fit ? hiddenLinesViewType.Auto : hiddenLinesViewType.ViewportFit) {PenSilhouette = pSlh, PenEdge = pEdg, PenWire = pWir}, filePath);

            // StartWork returns at once, and completion or failure is reported through the work
            // events. DoWork blocks until the file has been written.
            if (async)
                StartWork(hliv);
            else
                DoWork(hliv);
        }

        /// <summary>
        /// Same test as IsAnimationRunning.
        /// </summary>
        internal bool HasAnimationTimer()
        {
            return (RedrawTimer != null);
        }

        #region Animation

        /// <summary>
        /// Null arguments keep the current values, because a lifted comparison with null is false.
        /// An interval of -1 is Timeout.Infinite for System.Threading.Timer, which gives a single
        /// tick. A duration of 0 or less leaves the stop limit as it was.
        /// </summary>
        internal void StartAnimation(int? interval, int? duration)
        {
            if (interval >= -1)
                ViewChangeCount = interval.Value;
            if (duration > 0)
                WorkCount = duration.Value;

            // The timer is created only once. Calling again while it runs updates the limit, but
            // the running timer keeps its original period. A due time of 0 makes the first tick
            // fire at once on a thread-pool thread.
            if (RedrawTimer == null)
                RedrawTimer = new System.Threading.Timer(this.OnAnimationTimerTick, null, 0, ViewChangeCount);
        }

        /// <summary>
        /// Also runs under WorkState so it cannot interleave with a tick that is animating
        /// entities.
        /// </summary>
        internal void StopAnimation(bool noInvalidate)
        {
            lock (WorkState)
            {
                if (RedrawTimer != null)
                {
                    RedrawTimer.Dispose();
                    RedrawTimer = null;
                }

                // -1 removes the stop limit. The counter returns to 0 so the next StartAnimation
                // begins from the start.
                WorkCount = -1;
                SelectionChangeCount = 0;

                // Pass true when the caller will repaint itself, or when no repaint is wanted.
                if (!noInvalidate)
                    Invalidate();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. SelectionChangeCount grows by DesignerHiddenCount on every
        /// tick, and the animation stops once it passes WorkCount. Example: a step of 40 with a
        /// duration of 1000 stops on the 26th tick, at 1040, because 1000 itself is not greater
        /// than 1000.
        /// </summary>
        protected virtual void OnAnimationTimerTick(object stateInfo)
        {
            // A step of zero would never advance the animation, so the tick does nothing.
            if (DesignerHiddenCount == 0)
                return;

            // Holding WorkState serializes the tick with StopAnimation. The timer is checked
            // inside the lock because a tick already in progress can still run after StopAnimation
            // has disposed the timer and set it to null.
            lock (WorkState)
            {
                if (RedrawTimer == null)
                    return;

                SelectionChangeCount += DesignerHiddenCount;

                // The stop check comes before any entity is animated, so entities never receive a
                // value above the duration.
                if (WorkCount > 0 && SelectionChangeCount > WorkCount)
                {
                    StopAnimation(true);
                }
                else
                {
                    // Entities in both Blocks and BlockCollection receive the same accumulated value
                    // on each tick.
                    foreach (Block block in this.Blocks)
                    {
                        foreach (Entity ent in block.Entities)
                            ((IEntityInternal)ent).Animate(SelectionChangeCount);
                    }

                    foreach (Block block in BlockCollection)
                    {
                        foreach (Entity ent in block.Entities)
                            ((IEntityInternal)ent).Animate(SelectionChangeCount);
                    }
                }
            }

            // The tick runs off the UI thread, so the repaint is queued to the dispatcher instead
            // of being called directly.
            if (!Dispatcher.CheckAccess())
                Dispatcher.BeginInvoke(new System.Action(Invalidate));
            else
                Invalidate();
        }

        #endregion

        #region Clipboard

        /// <summary>
        /// Renders the 3D content to a bitmap and copies it to the clipboard.
        /// </summary>
        /// <param name="bitmapSize">Size of the bitmap used to get the aspect ratio.</param>
        public void CopyToClipboardRaster(Size bitmapSize)
        {
            CopyToClipboardRaster(bitmapSize, true, true);
        }

        /// <summary>
        /// Renders the 3D content to a bitmap and copies it to the clipboard.
        /// </summary>
        /// <param name="bitmapSize">Size of the bitmap used to get the aspect ratio.</param>
        /// <param name="drawBackground">
        /// True draws the background image or gradient colors on it.
        /// False draws the background on white if gradient colors are used and leaves the background fully transparent if a background image is used.
        /// </param>
        /// <param name="hdwAcceleration">
        /// Defines whether some objects such as textures, HLR, etc. should use hardware acceleration or not.
        /// </param>
        public void CopyToClipboardRaster(Size bitmapSize, bool drawBackground, bool hdwAcceleration = true)
        {
            CopyToClipboardRaster(bitmapSize, 0, drawBackground, hdwAcceleration);
        }

        /// <summary>
        /// Renders the 3D content to a bitmap and copies it to the clipboard.
        /// </summary>
        /// <param name="bitmapSize">Size of the bitmap used to get the aspect ratio.</param>
        /// <param name="lineWeightFactor">Multiplies the line weight of the entities.</param>
        /// <param name="drawBackground">
        /// True draws the background image or gradient colors on it.
        /// False draws the background on white if gradient colors are used and leaves the background fully transparent if a background image is used.
        /// </param>
        /// <param name="hdwAcceleration">
        /// Defines whether some objects such as textures, HLR, etc. should use hardware acceleration or not.
        /// </param>
        public void CopyToClipboardRaster(Size bitmapSize, float lineWeightFactor, bool drawBackground, bool hdwAcceleration = true)
        {
            // The bitmap is owned here and disposed once the clipboard call returns. WinForms
            // Clipboard requires an STA thread.
            var bitmap = (System.Drawing.Image) RenderToBitmap(bitmapSize, lineWeightFactor, drawBackground, hdwAcceleration);

            try
            {
                Clipboard.SetImage(bitmap);
            }
            finally
            {
                bitmap.Dispose();
            }
        }


        /// <summary>
        /// Copies the viewport image to the clipboard.
        /// </summary>
        public void CopyToClipboardRaster()
        {
            CopyToClipboardRaster(1);
        }

        /// <summary>
        /// Copies the viewport image to the clipboard.
        /// </summary>
        public void CopyToClipboardRaster(float drawScale)
        {
            CopyToClipboardRaster(drawScale, 0);
        }

        /// <summary>
        /// Copies the viewport image to the clipboard.
        /// </summary>
        public void CopyToClipboardRaster(float drawScale, float lineWeightFactor)
        {
            GetActiveViewport().CopyImageToClipboard(drawScale, lineWeightFactor, true, true);
        }

        /// <summary>
        /// Copies the 3D view to the clipboard as hidden lines image.
        /// </summary>
        /// <param name="fit"></param>
        public void CopyToClipboardVector(bool fit)
        {
            ValidateViewportsExist();
            Pen pSlh = new Pen(System.Drawing.Color.Black, 4);
            Pen pEdg = new Pen(System.Drawing.Color.Black, 1);
            Pen pWir = new Pen(System.Drawing.Color.Black, 1);

            HiddenLinesViewOnClipboard hliv = new HiddenLinesViewOnClipboard(new HiddenLinesViewSettingsEx(GetActiveViewport(), this, fit ? hiddenLinesViewType.Auto : hiddenLinesViewType.ViewportFit) {PenSilhouette = pSlh, PenEdge = pEdg, PenWire = pWir});
            // Always started in the background, so the clipboard is filled after this method
            // returns.
            StartWork(hliv);
        }

        #endregion


        #region Loop

        /// <summary>
        /// Makes a closed loop of entities (if possible) starting from a specified curve.
        /// </summary>
        /// <param name="curveList">Entities to work on.</param>
        /// <param name="startIndex">Curve to start from.</param>
        /// <param name="chordalError">Chordal error.</param>
        /// <param name="reverse">Clockwise or counterclockwise loop.</param>
        /// <returns></returns>
        [Obsolete("Use Mesh.CreatePlanar() method instead.")]
        public static Point3D[] MakeLoop(IList<ICurve> curveList, int startIndex, double chordalError, bool reverse)
        {
            // The obsolete entry point always uses the SRBase strategy, so chordalError acts as a
            // chordal tolerance here.
            return BuildLoopPoints(curveList, startIndex, chordalError, LoopPointsStrategy.SRBase, reverse);
        }

        /// <summary>
        /// Each curve is ordered into a chain, turned into points and appended. The loop is then
        /// closed by repeating the first point at the end, so a closed loop of n distinct points
        /// returns n + 1 points.
        /// </summary>
        internal static Point3D[] BuildLoopPoints(IList<ICurve> curveList, int startIndex, double chordalError, LoopPointsStrategy strategy, bool reverse)
        {
            ICurve[] curves;

            if (strategy == LoopPointsStrategy.SRBase)
            {
                curves = OrderCurvesChain(curveList, startIndex);
            }
            else
            {
                curves = OrderCurvesChain(curveList, startIndex);
            }

            List<Point3D> boundaryPoints = new List<Point3D>();
            foreach (ICurve curve in curves)
            {
                // SRBase uses chordal regeneration, with chordalError as the tolerance. Any other
                // strategy samples by length, and the same argument is passed as the step length.
                if (strategy == LoopPointsStrategy.SRBase)
                    boundaryPoints.AddRange(GetRegeneratedVertices(chordalError, curve));
                else
                    boundaryPoints.AddRange(GetCurvePointsByLength(chordalError, curve));
            }

            // If no curve yields any point the list is empty, and this index throws
            // ArgumentOutOfRangeException.
            boundaryPoints.Add(boundaryPoints[0]);

            // Reversing after the closing point is added keeps the first and last points equal in
            // either direction.
            if (reverse)
                boundaryPoints.Reverse();

            return boundaryPoints.ToArray();
        }

        private static ICurve[] OrderCurvesChain(IList<ICurve> curveList, int startIndex)
        {
            // bounding box calculation
            Point3D bbMin = Point3D.MaxValue;
            Point3D bbMax = Point3D.MinValue;

            foreach (ICurve curve in curveList)
            {
                // Every entry is cast to Entity, so an ICurve that is not an Entity fails here
                // with InvalidCastException.
                foreach (Point3D p1 in ((Entity)curve).EstimateBoundingBox(null, null))
                {
                    if (p1.X < bbMin.X)
                        bbMin.X = p1.X;
                    if (p1.X > bbMax.X)
                        bbMax.X = p1.X;

                    if (p1.Y < bbMin.Y)
                        bbMin.Y = p1.Y;
                    if (p1.Y > bbMax.Y)
                        bbMax.Y = p1.Y;
                    if (p1.Z < bbMin.Z)
                        bbMin.Z = p1.Z;
                    if (p1.Z > bbMax.Z)
                        bbMax.Z = p1.Z;
                }
            }
            // The diagonal spans every curve in the list, including the ones that never join the
            // chain. It is the scale for the join tolerance below.
            var boundingBoxDiag = new Size3D(bbMin, bbMax).Diagonal;

            List<ICurve> ls = new List<ICurve>();
            LinkedList<ICurve> lk = new LinkedList<ICurve>();
            // The start curve is left out of the pending list because it always opens the chain.
            for (int i = 0; i < curveList.Count; i++)
            {
                if (i == startIndex)
                    continue;
                lk.AddLast(curveList[i]);
            }

            if (curveList[startIndex] == null)
                throw (new ArgumentException("Found entity not of type ICurve", "curveList"));

            ICurve iCurv = curveList[startIndex];
            Point3D endPoint = iCurv.EndPoint;
            ls.Add(iCurv);

            var node = lk.First;
            int toRemove = 0;
            while (node != null)
            {
                iCurv = node.Value;
                if (iCurv == null)
                    throw (new ArgumentException("Found entity not of type ICurve", "selectedLKCurves"));
                Point3D startPoint = iCurv.StartPoint;
                Point3D endPoint2 = iCurv.EndPoint;

                var steppedDistance = Point3D.Distance(startPoint, endPoint);
                // A join counts when the gap is below one thousandth of the bounding-box diagonal,
                // so the tolerance scales with the drawing. With a diagonal of 200 units, ends
                // closer than 0.2 are treated as touching.
                if ((steppedDistance) / boundingBoxDiag < 1e-3)
                {
                    endPoint = endPoint2;
                    ls.Add(iCurv);
                    // The next node is taken before the removal so the walk can carry on from the
                    // removed node's neighbour.
                    var nextNode = node.CircularNext();
                    lk.Remove(node);
                    node = nextNode;
                    // A join resets the miss counter, so every remaining curve gets a fresh pass
                    // against the new end point.
                    toRemove = 0;
                }
                else if ((Point3D.Distance(endPoint2, endPoint)) / boundingBoxDiag < 1e-3)
                {
                    // The curve meets the chain with its end point, so its start point becomes the
                    // new chain end.
                    endPoint = startPoint;
                    // Reverse is called on the caller's own curve object, so after this method the
                    // input list may hold curves whose direction has changed.
                    iCurv.Reverse();
                    ls.Add(iCurv);
                    var nextNode = node.CircularNext();
                    lk.Remove(node);
                    node = nextNode;
                    toRemove = 0;
                }
                else
                    node = node.CircularNext();

                // toRemove counts the steps taken since the last curve was added to the chain.
                // Once it exceeds the number of curves still waiting, the walk has visited more
                // nodes than remain without finding a join, and the chain ends there. Curves that
                // never join are left out of the result rather than reported.
                if (node == null || toRemove > lk.Count || lk.Count == 0)
                    break;

                toRemove++;
            }

            return ls.ToArray();
        }

        /// <summary>
        /// The vertices are copied before trimming so the entity's own _vertices array is left
        /// unchanged. The last vertex is dropped because the next curve in the chain starts at that
        /// point. Example: a regeneration giving 5 vertices contributes 4.
        /// </summary>
        private static Point3D[] GetRegeneratedVertices(double chordalError, ICurve icurve)
        {
            Entity entity = (Entity)icurve;
            entity.Regen(chordalError);
            var verticesOrdered = new Point3D[entity._vertices.Length];
            Array.Copy(entity._vertices, verticesOrdered, entity._vertices.Length);
            Array.Resize<Point3D>(ref verticesOrdered, verticesOrdered.Length - 1);
            return verticesOrdered;
        }

        /// <summary>
        /// Types are matched exactly with GetType, so a class derived from Line, Circle or Arc
        /// falls through to the exception. Arc is sampled through Circle's GetPointsByLength.
        /// </summary>
        private static Point3D[] GetCurvePointsByLength(double length, ICurve icurve)
        {
            Point3D[] resArr = null;

            if (icurve.GetType() == typeof(Line))
                resArr = ((Line)icurve).GetPointsByLength(length);
            else if (icurve.GetType() == typeof(Circle))
                resArr = ((Circle)icurve).GetPointsByLength(length);
            else if (icurve.GetType() == typeof(Arc))
                resArr = ((Circle)((Arc)icurve)).GetPointsByLength(length);
            else
                throw (new EyeshotException("Error selecting area"));

            // The last point is dropped because the next curve in the chain starts there. The
            // closing point is added once by the caller.
            Array.Resize<Point3D>(ref resArr, resArr.Length - 1);
            return resArr;
        }



        #endregion

        #region view

        /// <summary>
        /// Occurs when the SetView is called.
        /// </summary>
        [System.ComponentModel.Category("Workspace"), System.ComponentModel.Description("Occurs when the SetView is called.")]
        public event ViewChangedEventHandler ViewChanged
        {
            add { ViewChangedHandler += value; }
            remove { ViewChangedHandler -= value; }
        }

        /// <summary>
        /// The sender passed to handlers is the viewport, not the workspace.
        /// </summary>
        internal void FireViewChanged(IViewport vp, viewType view)
        {
            if (ViewChangedHandler != null)
                ViewChangedHandler(vp, new ViewChangedEventArgs(view));
        }

        #endregion

        #region selection

        /// <summary>
        /// Occurs when entity selection has changed.
        /// </summary>
        [System.ComponentModel.Category("Workspace"), System.ComponentModel.Description("Occurs when entity selection has changed.")]
        public event SelectionChangedEventHandler SelectionChanged
        {
            add { SelectionChangedHandler += value; }
            remove { SelectionChangedHandler -= value; }
        }

        #endregion

        #region Zoom

        /// <summary>
        /// Zooms the scene to fit completely in the viewport using <see cref="Control.Viewport.Zoom"/>.FitMargin as empty space around the scene.
        /// </summary>
        public virtual void ZoomFit()
        {
            ZoomFit(GetActiveViewport().Zoom.FitMargin);
        }


        /// <summary>
        /// Zooms the scene to fit completely in the viewport.
        /// </summary>
        /// <param name="margin">Empty space around the scene.</param>
        public virtual void ZoomFit(int margin)
        {
            // The whole scene is fitted through a single parent block reference. The draw-area
            // visibility filter is off here, while the public entity-list overloads turn it on.
            ZoomFit(new List<Entity> { (Entity)CreateParentBlockReference() }, false, margin, AnimateCamera, false);
        }

        /// <summary>
        /// Zooms the scene to fit completely in the viewport using <see cref="Control.Viewport.Zoom"/>.FitMargin as empty space around the scene.
        /// </summary>
        /// <param name="selectedOnly">Fits only selected entities if true or all entities if false.</param>
        public virtual void ZoomFit(bool selectedOnly)
        {
            ZoomFit(selectedOnly, GetActiveViewport().Zoom.FitMargin);
        }

        /// <summary>
        /// Zooms the scene to fit completely in the viewport.
        /// </summary>
        /// <param name="selectedOnly">Fits only selected entities if true or all entities if false.</param>
        /// <param name="margin">Empty space around the scene.</param>
        public virtual void ZoomFit(bool selectedOnly, int margin)
        {
            ZoomFit(new List<Entity> { (Entity)CreateParentBlockReference() }, selectedOnly, margin, AnimateCamera, false);
        }

        /// <summary>
        /// Zooms the scene to fit completely in the viewport.
        /// </summary>
        public virtual void ZoomFit(IList<Entity> entList, bool selectedOnly)
        {
            ZoomFit(entList, selectedOnly, GetActiveViewport().Zoom.FitMargin);
        }

        /// <summary>
        /// Zooms the scene to fit completely in the viewport.
        /// </summary>
        public virtual void ZoomFit(IList<Entity> entList, bool selectedOnly, int margin)
        {
            // The caller's entity list is fitted with the draw-area visibility filter on.
            ZoomFit(entList, selectedOnly, margin, AnimateCamera, true);
        }

        /// <summary>
        /// Every ZoomFit overload that takes entities ends here. Label fitting and the perspective
        /// fit mode always come from the active viewport's Zoom settings.
        /// </summary>
        private void ZoomFit(IList<Entity> entList, bool selectedOnly, int margin, bool animate, bool onlyVisibleInDrawArea)
        {
            GetActiveViewport().ZoomFitEntities(entList, selectedOnly, GetActiveViewport().Zoom.FitLabels, GetActiveViewport().Zoom.PerspectiveFitMode, false, onlyVisibleInDrawArea, margin, animate, true, false);
        }

        /// <summary>
        /// Fits all selected entities (if any) of current viewport view regardless by other visible entities.
        /// </summary>
        public virtual void ZoomFitSelectedLeaves()
        {
            ZoomFitSelectedLeaves(GetActiveViewport().Zoom.FitMargin);
        }

        /// <summary>
        /// Fits all selected entities (if any) of current viewport view regardless by other visible entities.
        /// </summary>
        /// <param name="margin">Empty space around the scene.</param>
        public virtual void ZoomFitSelectedLeaves(int margin)
        {
            ZoomFitSelectedLeaves(margin, GetActiveViewport().Zoom.PerspectiveFitMode);
        }

        /// <summary>
        /// Fits all selected entities (if any) of current viewport view regardless by other visible entities.
        /// </summary>
        /// <param name="margin">Empty space around the scene.</param>
        /// <param name="perspectiveFitMode">Enumerator that determines the fitting mode in perspective.</param>
        public virtual void ZoomFitSelectedLeaves(int margin, Camera.perspectiveFitType perspectiveFitMode)
        {
            GetActiveViewport().ZoomFitSelectedLeaves(margin, perspectiveFitMode);
        }

        /// <summary>
        /// Zooms the scene to fit a collection of items (entities, grips, ...).
        /// </summary>
        /// <param name="items">Collection of items.</param>
        public virtual void ZoomFit(IList<SelectedItem> items)
        {
            ZoomFit(items, GetActiveViewport().Zoom.FitMargin);
        }

        /// <summary>
        /// Zooms the scene to fit a collection of items (entities, grips, ...).
        /// </summary>
        /// <param name="items">Collection of items.</param>
        /// <param name="margin">Empty space around the scene.</param>
        public virtual void ZoomFit(IList<SelectedItem> items, int margin)
        {
            GetActiveViewport().ZoomFit(items, margin);
        }

        /// <summary>
        /// Zooms the scene to fit a collection of items (entities, grips, ...).
        /// </summary>
        /// <param name="items">Collection of items.</param>
        /// <param name="margin">Empty space around the scene.</param>
        /// <param name="perspectiveFitMode">Enumerator that determines the fitting mode in perspective.</param>
        public virtual void ZoomFit(IList<SelectedItem> items, int margin, Camera.perspectiveFitType perspectiveFitMode)
        {
            GetActiveViewport().ZoomFit(items, margin, perspectiveFitMode);
        }

        /// <summary>
        /// Zooms the scene to fit the rectangular area defined by an inscribed diagonal.
        /// </summary>
        /// <param name="p1">First vertex of the diagonal in control coordinates.</param>
        /// <param name="p2">Second vertex of the diagonal in control coordinates.</param>
        public virtual void ZoomWindow(Point p1, Point p2)
        {
            GetActiveViewport().ZoomWindow(p1, p2, AnimateCamera);
        }

        #endregion

        /// <summary>
        /// Input counts as locked while IsViewChanging is set.
        /// </summary>
        internal bool IsInputLocked()
        {
            return this.IsViewChanging;
        }

        internal void SetInputLocked(bool value)
        {
            this.IsViewChanging = value;
        }

        private bool IsInputUnlocked()
        {
            return !this.IsInputLocked();
        }

        internal void LockInput()
        {
            this.SetInputLocked(true);
        }

        #region view

        /// <summary>
        /// Changes the viewport projection definition.
        /// </summary>
        /// <param name="view">viewType.</param>
        public void SetView(viewType view)
        {
            ValidateViewportsExist();
            GetActiveViewport().SetView(view);
        }

        /// <summary>
        /// Changes the viewport projection definition and fits all entities in the viewport.
        /// </summary>
        /// <param name="view">viewType.</param>
        /// <param name="fit">If true fits all entities in the viewport.</param>
        /// <param name="animate">If true animates the camera when fitting the scene in the viewport.</param>
        public void SetView(viewType view, bool fit, bool animate)
        {
            SetView(view, fit, animate, GetActiveViewport().Zoom.FitMargin);
        }

        /// <summary>
        /// Changes the viewport projection definition and optionally fits all entities in the viewport.
        /// </summary>
        /// <param name="view">viewType.</param>
        /// <param name="fit">If true fits all entities in the viewport.</param>
        /// <param name="animate">If true animates the camera when fitting the scene in the viewport.</param>
        /// <param name="margin">Empty space around the scene.</param>
        public void SetView(viewType view, bool fit, bool animate, int margin, bool selectedOnly = false)
        {
            ValidateViewportsExist();
            GetActiveViewport().SetView(view, fit, animate, margin, selectedOnly, 0);
        }

        /// <summary>
        /// Changes the viewport projection definition.
        /// </summary>
        /// <param name="rotation">New orientation of the viewport.</param>
        /// <param name="target">Target of the viewport.</param>
        /// <param name="distance">Distance of the viewport to target.</param>
        /// <param name="zoomFactor">ZoomFactor of the viewport. Only used when usePerspectiveCamera=false</param>
        public void SetView(Quaternion rotation, Point3D target, double distance, double zoomFactor)
        {
            ValidateViewportsExist();
            GetActiveViewport().SetView(rotation, target, distance, zoomFactor, AnimateCamera);
        }

        /// <summary>
        /// Changes the viewport projection definition.
        /// </summary>
        /// <param name="rotation">New orientation of the viewport.</param>
        /// <param name="target">Target of the viewport.</param>
        /// <param name="distance">Distance of the viewport to target.</param>
        /// <param name="zoomFactor">ZoomFactor of the viewport. Only used when usePerspectiveCamera=false</param>
        /// <param name="animate">If true animates the camera change.</param>
        public void SetView(Quaternion rotation, Point3D target, double distance, double zoomFactor, bool animate)
        {
            ValidateViewportsExist();
            GetActiveViewport().SetView(rotation, target, distance, zoomFactor, animate);
        }

        /// <summary>
        /// Saves current view.
        /// </summary>
        public void SaveView()
        {
            ValidateViewportsExist();
            GetActiveViewport().SavedViews.Save();
        }

        /// <summary>
        /// Sets the viewport view to previous view in the saved views list.
        /// </summary>
        public void PreviousView()
        {
            ValidateViewportsExist();
            GetActiveViewport().SavedViews.Previous();
        }

        /// <summary>
        /// Sets the viewport view to next view in the saved views list.
        /// </summary>
        public void NextView()
        {
            ValidateViewportsExist();
            GetActiveViewport().SavedViews.Next();
        }

        /// <summary>
        /// If true, animates the camera in the commands that change its position or orientation.
        /// </summary>
        [System.ComponentModel.Category("Workspace"), System.ComponentModel.Description("If true, animates the camera in the commands that change its position or orientation.")]
        public bool AnimateCamera
        {
            get
            {
                return this.IsSelectionUpdating;
            }

            set
            {
                this.IsSelectionUpdating = value;
            }
        }

        /// <summary>
        /// The designer serializes the flag only when it is true, which matches the false value
        /// that Reset sets.
        /// </summary>
        private bool ShouldSerializeAnimateCamera()
        {
            return AnimateCamera;
        }

        private void ResetAnimateCamera()
        {
            AnimateCamera = false;
        }

        /// <summary>
        /// Gets or sets the duration of the camera animation.
        /// </summary>
        [System.ComponentModel.Category("Workspace"), System.ComponentModel.Description("Gets or sets the duration of the camera animation.")]
        public int AnimateCameraDuration
        {
            get
            {
                return this.PendingRedraws;
            }

            set
            {
                this.PendingRedraws = value;
            }
        }

        /// <summary>
        /// The WinForms designer writes the duration only when it differs from the default of 300.
        /// ResetAnimateCameraDuration restores that same value.
        /// </summary>
        private bool ShouldSerializeAnimateCameraDuration()
        {
            return !(AnimateCameraDuration == 300);
        }

        private void ResetAnimateCameraDuration()
        {
            AnimateCameraDuration = 300;
        }

        #endregion

        /// <summary>
        /// Raises the <see cref="Control.Workspace.DoubleClick"/> event.
        /// </summary>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        protected override void OnDoubleClick(EventArgs e)
        {
            // Runs before the double-click event is raised to handlers.
            DrawAdornersOnSelectActions(Rectangle.Empty);

            if (SceneRenderer != null && SceneRenderer.IsMultiTouchActive())
                RaiseMultiTouchDoubleClick((MouseEventArgs)e);

            base.OnDoubleClick(e);
        }

        internal void RaiseMouseEvent(MouseEventArgs e)
        {
            // Forwarded only while SceneRenderer is present and bma returns true.
            if (SceneRenderer != null && SceneRenderer.IsMultiTouchActive() && MouseUpHandler != null)
                MouseUpHandler(this, e);
        }

        /// <summary>
        /// Bitwise test, so Control held together with other modifiers still counts.
        /// MultipleSelection forces the additive mode without any key.
        /// </summary>
        internal bool IsMultipleSelectionKeyDown()
        {
            return MultipleSelection || (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) == System.Windows.Input.ModifierKeys.Control;
        }

        /// <summary>
        /// Selection runs only for left or right clicks while a pick-type action is active. A
        /// rectangle passed by the caller is used as it is. Without one, the rectangle is built
        /// from the normalized box.
        /// </summary>
        internal void HandleSelectionClick(MouseButtons b, Rectangle? a)
        {
            Rectangle selectionRectangle = a.HasValue ? a.Value : Rectangle.Empty;

            Viewport mainVp = GetActiveViewport();

            if (b == MouseButtons.Left || b == MouseButtons.Right)
            {
                if (IsSelectByPickAction())
                {
                    bool addToPrevious = IsMultipleSelectionKeyDown();

                    SelectionChangedEventArgs ea = new SelectionChangedEventArgs();
                    // Removed items are gathered into ea before the new selection is processed, so
                    // one event reports both removals and additions.
                    BuildRemovedItems(addToPrevious, mainVp, ea, false);

                    // With no entities, only label selection can do anything. The view is still
                    // invalidated below in every case.
                    if (this.Entities.Count > 0 || CurrentAction == actionType.SelectVisibleLabelsByBox)
                    {
                        GetNormalizedBox(out var p, out _, out var size);

                        // Pick-type actions, and the visible-label box action, replace the dragged
                        // size with a square PickBoxSize area.
                        if (CurrentAction == actionType.SelectByPick || CurrentAction == actionType.SelectVisibleLabelsByBox || CurrentAction == actionType.SelectVisibleByBox || CurrentAction == actionType.SelectVisibleByPick)
                        {
                            size.Width = PickBoxSize;
                            size.Height = PickBoxSize;
                        }

                        if (selectionRectangle.IsEmpty)
                            selectionRectangle = GetSelectionRectangle(mainVp, p, size, true);

                        switch (CurrentAction)
                        {
                            case actionType.SelectByPick:
                                ProcessSelection(selectionRectangle, firstOnly: true, addToPrevious, ea, true);

                                RaiseSelectionChanged(ea);

                                break;
                            case actionType.SelectVisibleByBox:
                            case actionType.SelectVisibleByPick:
                                ProcessSelectionVisibleOnly(selectionRectangle, firstOnly: true, addToPrevious, ea, true, false);

                                RaiseSelectionChanged(ea);

                                break;
                            // Label selection raises the viewport's label event instead of the
                            // workspace SelectionChanged event.
                            case actionType.SelectVisibleLabelsByBox:
                                ProcessSelectionVisibleOnlyLabels(selectionRectangle, firstOnly: true, addToPrevious, ea, true);

                                mainVp.FireLabelSelectionChanged(ea);

                                break;
                        }
                    }

                    Invalidate();
                }
            }
        }
    }
}
