using System;
using System.Collections.Generic;
using System.Drawing;
using Point = System.Drawing.Point;
using System.IO;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The viewport's commands as the workspace's pieces call them (some under their short names): the standard and
    /// axonometric views with a fit, the zoom fit of entities and of a window, the rotation point, the frustum of a
    /// selection box and the thumbnail. Images are the renderer's: the stand-in's are blank.
    /// </summary>
    public partial class Viewport
    {
        /// <summary>A standard view, fitted to the scene (or its selection) with a margin when asked.</summary>
        public void SetView(viewType view, bool fit, bool animate, int margin, bool selectedOnly, int flag)
        {
            SetView(view, false, animate);
            if (fit)
                ZoomFitScene(selectedOnly, margin);
        }

        /// <summary>Looks along a direction (its up direction kept as the view's Z, or Y when looking along Z), fitted when asked.</summary>
        public void SetView(Vector3D direction, bool fit, bool animate, int margin, bool selectedOnly)
        {
            Vector3D up = Math.Abs(Vector3D.Dot(direction, Vector3D.AxisZ)) > 1 - 1e-9 * direction.Length ? Vector3D.AxisY : Vector3D.AxisZ;
            SetView(direction, up, fit, animate, margin, selectedOnly, null);
        }

        /// <summary>Looks along a direction with the up direction given, fitted when asked.</summary>
        public void SetView(Vector3D direction, Vector3D upVector, bool fit, bool animate, int margin, bool selectedOnly, object flag)
        {
            SetView(direction, upVector, false, animate);
            if (fit)
                ZoomFitScene(selectedOnly, margin);
        }

        /// <summary>Fits the top entities of the document (the selected ones only when asked and there are some).</summary>
        private void ZoomFitScene(bool selectedOnly, int margin)
        {
            if (parentWorkspace?.Document == null)
                return;
            ZoomFitEntities(parentWorkspace.Document.Entities, selectedOnly, false, Camera.perspectiveFitType.Accurate, false, false, margin, false, true, false);
        }

        /// <summary>
        /// Fits the entities given (the selected ones only when asked and there are some; all of them otherwise) with a
        /// margin in pixels. The labels, the visibility in the draw area and the animation are the renderer's.
        /// </summary>
        internal void ZoomFitEntities(IList<Entity> entities, bool selectedOnly, bool fitLabels, Camera.perspectiveFitType perspectiveFitMode, bool flag1, bool onlyVisibleInDrawArea, int margin, bool animate, bool flag2, bool flag3)
        {
            var items = new List<SelectedItem>();
            foreach (Entity entity in entities)
            {
                // a block reference made for the fit (the scene's, over the open block) has its box worked out first
                if (entity is BlockReference reference && reference.BoxMin == null && parentWorkspace?.Document != null)
                    reference.UpdateBoundingBox(parentWorkspace.Document.Blocks);
                if (!selectedOnly || entity.Selected)
                    items.Add(new SelectedItem(entity));
            }
            if (selectedOnly && items.Count == 0)
                foreach (Entity entity in entities)
                    items.Add(new SelectedItem(entity));
            ZoomFit(items, margin, perspectiveFitMode);
        }

        /// <summary>Fits the window between two control points: its center becomes the view's and it fills the viewport.</summary>
        internal void ZoomWindow(Point p1, Point p2, bool animate)
        {
            if (p1.X == p2.X || p1.Y == p2.Y)
                return;
            PlaneEquation plane = Camera.FarPlane.Equation;
            if (!ScreenToPlane(p1, plane, out Point3D a) || !ScreenToPlane(p2, plane, out Point3D b))
                return;
            double ratio = Math.Min(Size.Width / (double)Math.Abs(p2.X - p1.X), Size.Height / (double)Math.Abs(p2.Y - p1.Y));
            Camera.Target = new Point3D((a.X + b.X) / 2, (a.Y + b.Y) / 2, (a.Z + b.Z) / 2);
            if (Camera.ProjectionMode == projectionType.Perspective)
                Camera.Distance /= ratio;
            else
                Camera.ZoomFactor *= ratio;
            Camera.UpdateMatrices();
        }

        /// <summary>Draws the viewport into a texture (the renderer's: nothing is drawn here).</summary>
        internal void DrawToTexture(TextureBase texture, Rectangle rectangle, float drawScaleFactor, bool drawBackground, bool hdwAcceleration, bool flag) { }

        /// <summary>The labels the pick reads.</summary>
        internal LabelList PickLabels => Labels;

        /// <summary>The image of the part of the viewport given (blank: the renderer's).</summary>
        public Bitmap RenderToBitmap(RectangleF rectangle, Size size, float lineWeightFactor, bool drawBackground, bool hdwAcceleration, bool flag)
            => RenderToBitmap(size, lineWeightFactor, drawBackground, hdwAcceleration);

        /// <summary>A square thumbnail of the viewport as PNG bytes, on the background color given (the scene is the renderer's).</summary>
        internal byte[] GetThumbnailPng(int size, Color backgroundColor)
        {
            using (Bitmap bitmap = RenderToBitmap(new Size(size, size), 1, true, true))
            using (var stream = new MemoryStream())
            {
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
                    graphics.Clear(backgroundColor.IsEmpty ? Color.White : backgroundColor);
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The frustum of a selection box (control pixels): the four planes through the camera rays at its sides and the
        /// near and far planes, each positive inside; <paramref name="segments"/> are the rays at its corners.
        /// </summary>
        internal PlaneEquation[] GetSelectionBoxFrustum(Rectangle selectionBox, out Segment3D[] segments)
        {
            var corners = new[] { new Point(selectionBox.Left, selectionBox.Top), new Point(selectionBox.Right, selectionBox.Top),
                new Point(selectionBox.Right, selectionBox.Bottom), new Point(selectionBox.Left, selectionBox.Bottom) };
            segments = new Segment3D[4];
            for (int i = 0; i < 4; i++)
                segments[i] = GetRayUnderCursor(corners[i]);
            double x = 0, y = 0, z = 0;
            foreach (Segment3D s in segments)
            {
                x += (s.P0.X + s.P1.X) / 8;
                y += (s.P0.Y + s.P1.Y) / 8;
                z += (s.P0.Z + s.P1.Z) / 8;
            }
            var inside = new Point3D(x, y, z);
            var planes = new List<PlaneEquation>();
            for (int i = 0; i < 4; i++)
            {
                Segment3D s = segments[i], t = segments[(i + 1) % 4];
                planes.Add(PlaneThrough(s.P0, s.P1, t.P0, inside));
            }
            planes.Add(PlaneThrough(segments[0].P0, segments[1].P0, segments[2].P0, inside));
            planes.Add(PlaneThrough(segments[0].P1, segments[1].P1, segments[2].P1, inside));
            return planes.ToArray();
        }

        private static PlaneEquation PlaneThrough(Point3D a, Point3D b, Point3D c, Point3D inside)
        {
            Vector3D normal = Vector3D.Cross(new Vector3D(a, b), new Vector3D(a, c));
            normal.Normalize();
            var plane = new PlaneEquation(normal.X, normal.Y, normal.Z, -(normal.X * a.X + normal.Y * a.Y + normal.Z * a.Z));
            return plane.ValueAt(inside) < 0 ? new PlaneEquation(-plane.A, -plane.B, -plane.C, -plane.D) : plane;
        }
    }
}
