using System;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The viewport's navigation, as the workspace's mouse and keys drive it: zoom (a step in
    /// percent, at the view's center or at the cursor), pan (the point under the cursor follows it
    /// on the plane through the target) and rotation (by pixels, about the camera's own axes).
    /// </summary>
    public partial class Viewport
    {
        /// <summary>The degrees the view turns per pixel the mouse moves.</summary>
        private const double DegreesPerPixel = 0.5;

        public void ZoomCamera(int dy) => ZoomCamera(dy, 1.0, false);

        public void ZoomCamera(int dy, bool animate) => ZoomCamera(dy, 1.0, animate);

        public void ZoomCamera(int dy, double zoomSpeed) => ZoomCamera(dy, zoomSpeed, false);

        /// <summary>Zooms in by dy percent (out when negative), scaled by the speed: a perspective camera comes nearer, a parallel one magnifies.</summary>
        public void ZoomCamera(int dy, double zoomSpeed, bool animate)
        {
            double factor = 1 + dy * zoomSpeed / 100.0;
            if (factor <= 0)
                return;
            if (Camera.ProjectionMode == projectionType.Perspective)
                Camera.Distance /= factor;
            else
                Camera.ZoomFactor *= factor;
            Camera.UpdateMatrices();
        }

        public void ZoomCamera(Point mousePos, int dy) => ZoomCamera(mousePos, dy, false);

        /// <summary>Zooms keeping the point under the cursor (on the plane through the target) where it is.</summary>
        public void ZoomCamera(Point mousePos, int dy, bool animate)
        {
            PlaneEquation plane = Camera.FarPlane.Equation;
            bool before = ScreenToPlane(mousePos, plane, out Point3D p0);
            ZoomCamera(dy, 1.0, animate);
            if (before && ScreenToPlane(mousePos, plane, out Point3D p1))
            {
                Camera.Target = Camera.Target + (p0 - p1);
                Camera.UpdateMatrices();
            }
        }

        public void PanCamera(Point from, Point to) => PanCamera(from, to, false);

        /// <summary>Moves the camera so that the scene point under <paramref name="from"/> comes under <paramref name="to"/>.</summary>
        public void PanCamera(Point from, Point to, bool animate)
        {
            PlaneEquation plane = Camera.FarPlane.Equation;
            if (!ScreenToPlane(from, plane, out Point3D p0) || !ScreenToPlane(to, plane, out Point3D p1))
                return;
            Camera.Target = Camera.Target + (p0 - p1);
            Camera.UpdateMatrices();
        }

        /// <summary>Turns the view by the mouse's move: about the camera's up axis for dx, about its right axis for dy, around the target.</summary>
        public void RotateCamera(int dx, int dy)
        {
            Camera.GetFrame(out _, out Vector3D right, out Vector3D up, out _);
            int[] viewFrame = GetViewFrame();
            Point3D center = Camera.Target;
            if (dx != 0)
                Camera.RotateByAngle(viewFrame, center, up, -dx * DegreesPerPixel, false, false, out _, out _, out _);
            if (dy != 0)
                Camera.RotateByAngle(viewFrame, center, right, -dy * DegreesPerPixel, false, false, out _, out _, out _);
            Camera.UpdateMatrices();
        }

        public void RotateCamera(int dx, int dy, bool animate) => RotateCamera(dx, dy);

        public void RotateCamera(Point from, Point to) => RotateCamera(to.X - from.X, to.Y - from.Y);

        /// <summary>Turns the view about the target so that the direction <paramref name="from"/> goes to <paramref name="to"/>.</summary>
        public void RotateCamera(Vector3D from, Vector3D to, bool animate)
        {
            Vector3D axis = Vector3D.Cross(from, to);
            if (axis.Length < 1e-12)
                return;
            double cos = Vector3D.Dot(from, to) / (from.Length * to.Length);
            double angle = Math.Acos(Math.Max(-1, Math.Min(1, cos))) * 180 / Math.PI;
            RotateCamera(axis, angle, false, animate);
        }

        /// <summary>Turns the view about the target by the angle in degrees, about an axis in model coordinates or, relative, in the camera's (right, up, toward the viewer).</summary>
        public void RotateCamera(Vector3D axis, double angle, bool isRelative, bool animate)
        {
            if (isRelative)
            {
                Camera.GetFrame(out _, out Vector3D right, out Vector3D up, out Vector3D direction);
                axis = right * axis.X + up * axis.Y - direction * axis.Z;
            }
            Camera.RotateByAngle(GetViewFrame(), Camera.Target, axis, angle, false, animate, out _, out _, out _);
            Camera.UpdateMatrices();
        }

        /// <summary>The point the mouse rotation starts from (the mouse down point).</summary>
        internal Point rotationStartLocation;

        public void RotateCamera(Point mouseLocation) => rotationStartLocation = mouseLocation;
    }
}