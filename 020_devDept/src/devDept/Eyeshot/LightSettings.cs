using System.Drawing;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>
    /// One of the workspace's lights: a directional light with its diffuse and specular colors,
    /// whether it is on, whether it stays fixed to the scene (stationary) or follows the camera,
    /// and whether it casts shadows.
    /// </summary>
    public class LightSettings
    {
        public LightSettings(Vector3D direction, Color diffuse, Color specular, bool active, bool stationary, bool yieldShadow)
        {
            Direction = direction;
            Diffuse = diffuse;
            Specular = specular;
            Active = active;
            Stationary = stationary;
            YieldShadow = yieldShadow;
        }

        public Vector3D Direction { get; set; }
        public Color Diffuse { get; set; }
        public Color Specular { get; set; }
        public bool Active { get; set; }
        public bool Stationary { get; set; }
        public bool YieldShadow { get; set; }
        public lightType Type { get; set; }

        /// <summary>
        /// The direction the light shines in and its homogeneous position (at infinity, opposite
        /// the direction). With a model-view matrix (column-major, as the renderer keeps it) both
        /// are turned into the camera's frame; without one they stay in world coordinates.
        /// </summary>
        public void GetLightDirection(double[] modelView, out float[] direction, out float[] lightPosition)
        {
            double x = Direction.X, y = Direction.Y, z = Direction.Z;
            if (modelView != null)
            {
                double tx = modelView[0] * x + modelView[4] * y + modelView[8] * z;
                double ty = modelView[1] * x + modelView[5] * y + modelView[9] * z;
                double tz = modelView[2] * x + modelView[6] * y + modelView[10] * z;
                x = tx; y = ty; z = tz;
            }
            double length = System.Math.Sqrt(x * x + y * y + z * z);
            if (length > 0)
            {
                x /= length; y /= length; z /= length;
            }
            direction = new[] { (float)x, (float)y, (float)z };
            lightPosition = new[] { (float)-x, (float)-y, (float)-z, 0f };
        }
    }
}
