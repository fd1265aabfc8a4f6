using System;
using System.Drawing;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>
    /// A viewport's camera: the point looked at (Target), the orientation (Rotation, which takes the
    /// camera's own axes, right X, up Y and backwards Z, to the world), the distance from the target,
    /// the zoom and the projection. It keeps the model-view and projection matrices (column-major, as
    /// the renderer takes them) and projects model points to the viewport and back. Stands once for
    /// the WPF control (011) and the WinForms viewport stand-in.
    /// </summary>
    public partial class Camera : ICloneable, IDisposable
    {
        /// <summary>How a perspective view is fitted to the items (ZoomFit).</summary>
        public enum perspectiveFitType { Accurate, Quick, Sphere }

        /// <summary>Which projection the next matrix set-up computes.</summary>
        public enum projectionMatrixType { Current, Ortho, Dispatch2D }

        /// <summary>How the keyboard and mouse move the camera.</summary>
        public enum navigationType { Examine, Walk, Fly }

        /// <summary>The data the viewports of one workspace share (the stereo convergence distance).</summary>
        public class CameraSharedData
        {
            public double ConvergenceDistance;
        }

        /// <summary>The size, in pixels, at which a point is drawn.</summary>
        public static int ViewportPointSize = 4;

        private Quaternion _rotation = new Quaternion();
        private projectionMatrixType _projectionMatrixType = projectionMatrixType.Current;
        private Transformation _sceneTransformation;
        private bool _reflected;
        private double _aspect = 1;

        public Camera()
        {
            UpdateMatrices();
        }

        public Camera(Point3D target, double distance, Quaternion rotation, projectionType projectionMode, double focalLength, double zoomFactor)
        {
            Target = target;
            Distance = distance;
            _rotation = rotation;
            ProjectionMode = projectionMode;
            FocalLength = focalLength;
            ZoomFactor = zoomFactor;
            UpdateMatrices();
        }

        public Point3D Target { get; set; } = new Point3D(0, 0, 0);

        public Quaternion Rotation
        {
            get => _rotation;
            set
            {
                _rotation = value;
                _rotation.Normalize();
            }
        }

        public double Distance { get; set; } = 100;

        public double ZoomFactor { get; set; } = 1;

        public projectionType ProjectionMode { get; set; } = projectionType.Perspective;

        /// <summary>The lens focal length in millimetres (a 24 mm high film): 50 gives a field of view of about 27 degrees.</summary>
        public double FocalLength { get; set; } = 50;

        /// <summary>The near plane's distance as a fraction of the camera distance.</summary>
        public double NearPlaneDistanceFactor { get; set; } = 0.001;

        public double Near { get; set; } = 0.1;

        public double Far { get; set; } = 1000;

        /// <summary>Whether the stereo (red-cyan) view is on.</summary>
        public bool Anaglyph3D { get; set; }

        /// <summary>The point the camera turns about.</summary>
        public Point3D centerOfRotation = new Point3D(0, 0, 0);

        /// <summary>The model-view matrix, column-major.</summary>
        public double[] ModelViewMatrix { get; private set; } = new double[16];

        /// <summary>The projection matrix, column-major.</summary>
        public double[] ProjectionMatrix { get; private set; } = new double[16];

        /// <summary>The inverse of the transformation applied to the whole scene, or null.</summary>
        public Transformation SceneTransformationInverted { get; private set; }

        /// <summary>The depth image last read back for picking.</summary>
        public ZBufferData ZBufferData { get; } = new ZBufferData();

        /// <summary>The vertical field of view, in radians.</summary>
        public double FieldOfView => 2 * Math.Atan(12.0 / FocalLength);

        /// <summary>The camera's right, up and viewing directions.</summary>
        public void GetFrame(out Point3D position, out Vector3D rightVector, out Vector3D upVector, out Vector3D direction)
        {
            rightVector = _rotation.Rotate(Vector3D.AxisX);
            upVector = _rotation.Rotate(Vector3D.AxisY);
            direction = -_rotation.Rotate(Vector3D.AxisZ);
            position = Target - direction * Distance;
        }

        /// <summary>The direction the camera looks along.</summary>
        public Vector3D ViewNormal => -_rotation.Rotate(Vector3D.AxisZ);

        /// <summary>Where the camera stands.</summary>
        public Point3D Location => Target - ViewNormal * Distance;

        /// <summary>The near clipping plane, square to the view.</summary>
        public Plane NearPlane
        {
            get
            {
                GetFrame(out Point3D position, out Vector3D right, out Vector3D up, out Vector3D direction);
                return new Plane(position + direction * Near, right, up);
            }
        }

        /// <summary>The plane through the target, square to the view.</summary>
        public Plane FarPlane
        {
            get
            {
                GetFrame(out _, out Vector3D right, out Vector3D up, out _);
                return new Plane(Target, right, up);
            }
        }

        /// <summary>Rotates the camera by an angle, in degrees, about an axis through a centre.</summary>
        public void RotateByAngle(int[] viewFrame, Point3D center, Vector3D axis, double angle, bool updateMatrices, bool animate, out Point3D newPosition, out Quaternion newRotation, out double newAngle)
        {
            var q = new Quaternion(axis, angle);
            Vector3D offset = Target - center;
            Target = center + q.Rotate(offset);
            Rotation = q * _rotation;
            newPosition = Location;
            newRotation = _rotation;
            newAngle = angle;
            if (updateMatrices)
                UpdateMatrices();
        }

        /// <summary>Applies a transformation to the whole scene (its inverse maps picks back to the model).</summary>
        public void SetSceneTransformation(Transformation transformation)
        {
            _sceneTransformation = transformation;
            if (transformation == null)
            {
                SceneTransformationInverted = null;
                return;
            }
            var inverse = (Transformation)transformation.Clone();
            inverse.Invert();
            SceneTransformationInverted = inverse;
        }

        public void RemoveSceneTransformation() => SetSceneTransformation(null);

        /// <summary>Multiplies the scene transformation into the model-view matrix.</summary>
        public void ApplySceneTransformation()
        {
            if (_sceneTransformation == null)
                return;
            double[] scene = ToColumnMajor(_sceneTransformation);
            ModelViewMatrix = Multiply(ModelViewMatrix, scene);
        }

        /// <summary>Mirrors the view for the planar reflections pass; a second call undoes it.</summary>
        public void Reflect()
        {
            _reflected = !_reflected;
        }

        public void SetProjectionMatrixType(projectionMatrixType type)
        {
            _projectionMatrixType = type;
        }

        /// <summary>Forgets the projections pushed for a pass, back to the camera's own.</summary>
        public void ResetProjectionMatrixStack()
        {
            _projectionMatrixType = projectionMatrixType.Current;
            UpdateMatrices();
        }

        /// <summary>Marks the depth range as stale, so that the near and far planes are worked out again.</summary>
        public void InvalidateZRange(bool invalidateZBuffer)
        {
            if (invalidateZBuffer)
                ZBufferData.Dirty = true;
        }

        /// <summary>Sets the near and far planes around the target at the camera distance.</summary>
        public void AdjustNearAndFarPlanes()
        {
            Near = Math.Max(Distance * NearPlaneDistanceFactor, 1e-6);
            Far = Math.Max(Distance * 2, Near * 10);
        }

        /// <summary>The stereo eyes converge on the target.</summary>
        public void UpdateConvergenceDistance() { }

        /// <summary>Works out the model-view and projection matrices from the camera state.</summary>
        public void UpdateMatrices()
        {
            GetFrame(out Point3D eye, out Vector3D right, out Vector3D up, out Vector3D direction);
            Vector3D back = -direction;
            if (_reflected)
                up = -up;
            ModelViewMatrix = new double[]
            {
                right.X, up.X, back.X, 0,
                right.Y, up.Y, back.Y, 0,
                right.Z, up.Z, back.Z, 0,
                -Vector3D.Dot(right, eye.AsVector), -Vector3D.Dot(up, eye.AsVector), -Vector3D.Dot(back, eye.AsVector), 1
            };
            double halfHeight = Distance * Math.Tan(FieldOfView / 2) / (ZoomFactor <= 0 ? 1 : ZoomFactor);
            double halfWidth = halfHeight * _aspect;
            if (ProjectionMode == projectionType.Perspective && _projectionMatrixType == projectionMatrixType.Current)
            {
                double f = 1 / Math.Tan(FieldOfView / 2);
                ProjectionMatrix = new double[]
                {
                    f / _aspect, 0, 0, 0,
                    0, f, 0, 0,
                    0, 0, (Far + Near) / (Near - Far), -1,
                    0, 0, 2 * Far * Near / (Near - Far), 0
                };
            }
            else
            {
                ProjectionMatrix = Ortho(-halfWidth, halfWidth, -halfHeight, halfHeight, -Far, Far);
            }
        }

        /// <summary>The projection times the model-view matrix.</summary>
        public double[] GetModelViewProjectionMatrix(bool transposed)
        {
            double[] m = Multiply(ProjectionMatrix, ModelViewMatrix);
            if (!transposed)
                return m;
            var t = new double[16];
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++)
                    t[c * 4 + r] = m[r * 4 + c];
            return t;
        }

        /// <summary>The screen position of a model point in the view frame (x, y, width, height), y up, depth in [0, 1].</summary>
        public Point3D WorldToScreen(double x, double y, double z, int[] viewFrame)
        {
            SetAspect(viewFrame);
            double[] m = GetModelViewProjectionMatrix(false);
            double cx = m[0] * x + m[4] * y + m[8] * z + m[12];
            double cy = m[1] * x + m[5] * y + m[9] * z + m[13];
            double cz = m[2] * x + m[6] * y + m[10] * z + m[14];
            double cw = m[3] * x + m[7] * y + m[11] * z + m[15];
            if (Math.Abs(cw) < 1e-300)
                cw = 1e-300;
            return new Point3D(
                viewFrame[0] + (cx / cw + 1) / 2 * viewFrame[2],
                viewFrame[1] + (cy / cw + 1) / 2 * viewFrame[3],
                (cz / cw + 1) / 2);
        }

        /// <summary>The point of the plane under a screen location (y measured from the top of a control of the given height).</summary>
        public void ScreenToPlaneInternal(Point location, PlaneEquation plane, int height, int[] viewFrame, out Point3D point)
        {
            SetAspect(viewFrame);
            double nx = ((location.X - viewFrame[0]) / (double)viewFrame[2]) * 2 - 1;
            double ny = ((height - location.Y - viewFrame[1]) / (double)viewFrame[3]) * 2 - 1;
            Point3D p0 = Unproject(nx, ny, -1);
            Point3D p1 = Unproject(nx, ny, 1);
            Vector3D d = p1 - p0;
            var normal = new Vector3D(plane.A, plane.B, plane.C);
            double denom = Vector3D.Dot(normal, d);
            if (Math.Abs(denom) < 1e-15)
            {
                point = null;
                return;
            }
            double t = -plane.ValueAt(p0) / denom;
            point = p0 + d * t;
        }

        /// <summary>An orthographic projection matrix, column-major.</summary>
        public static double[] myOrtho(RenderContextBase renderContext, double left, double right, double bottom, double top, double near, double far)
        {
            return Ortho(left, right, bottom, top, near, far);
        }

        /// <summary>The projection restricted to the pick region.</summary>
        public static double[] ApplyPickMatrix(double[] pickMatrix, double[] projectionMatrix) => Multiply(pickMatrix, projectionMatrix);

        public object Clone()
        {
            var c = (Camera)MemberwiseClone();
            c._rotation = (Quaternion)_rotation.Clone();
            c.Target = new Point3D(Target.X, Target.Y, Target.Z);
            c.ModelViewMatrix = (double[])ModelViewMatrix.Clone();
            c.ProjectionMatrix = (double[])ProjectionMatrix.Clone();
            return c;
        }

        public void Dispose() { }

        internal void SetAspect(int[] viewFrame)
        {
            if (viewFrame != null && viewFrame.Length >= 4 && viewFrame[3] > 0)
            {
                double aspect = viewFrame[2] / (double)viewFrame[3];
                if (aspect != _aspect)
                {
                    _aspect = aspect;
                    UpdateMatrices();
                }
            }
        }

        private Point3D Unproject(double nx, double ny, double nz)
        {
            var inv = new Transformation(GetModelViewProjectionMatrix(false), false);
            inv.Invert();
            double x = inv[0, 0] * nx + inv[0, 1] * ny + inv[0, 2] * nz + inv[0, 3];
            double y = inv[1, 0] * nx + inv[1, 1] * ny + inv[1, 2] * nz + inv[1, 3];
            double z = inv[2, 0] * nx + inv[2, 1] * ny + inv[2, 2] * nz + inv[2, 3];
            double w = inv[3, 0] * nx + inv[3, 1] * ny + inv[3, 2] * nz + inv[3, 3];
            return new Point3D(x / w, y / w, z / w);
        }

        private static double[] Ortho(double left, double right, double bottom, double top, double near, double far)
        {
            return new double[]
            {
                2 / (right - left), 0, 0, 0,
                0, 2 / (top - bottom), 0, 0,
                0, 0, -2 / (far - near), 0,
                -(right + left) / (right - left), -(top + bottom) / (top - bottom), -(far + near) / (far - near), 1
            };
        }

        /// <summary>The product a * b of two column-major 4x4 matrices.</summary>
        private static double[] Multiply(double[] a, double[] b)
        {
            var m = new double[16];
            for (int c = 0; c < 4; c++)
                for (int r = 0; r < 4; r++)
                {
                    double s = 0;
                    for (int k = 0; k < 4; k++)
                        s += a[k * 4 + r] * b[c * 4 + k];
                    m[c * 4 + r] = s;
                }
            return m;
        }

        private static double[] ToColumnMajor(Transformation t)
        {
            var m = new double[16];
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++)
                    m[c * 4 + r] = t[r, c];
            return m;
        }
    }
}
