using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>The camera's matrices as the workspace's passes set them up before drawing: they follow the camera's state.</summary>
    public partial class Camera
    {
        /// <summary>Works out the model-view matrix (the eye position for stereo and the reflection are the renderer's).</summary>
        internal void SetupModelView(bool updateMatrices, bool planarReflections, CameraEyePosType eyePosition, bool forAntiAlias)
        {
            if (updateMatrices)
                UpdateMatrices();
        }

        /// <summary>The plane the camera was last mirrored in.</summary>
        internal Plane reflectionPlane;

        /// <summary>Mirrors the camera in the plane, or back (the planar reflections' pass does it twice).</summary>
        public void Reflect(Plane plane)
        {
            reflectionPlane = plane;
            Reflect();
        }

        /// <summary>Works out the projection and model-view matrices (a zoom rectangle narrows the view for the renderer only).</summary>
        internal void SetupModelViewProjection(RectangleF zoomRect, bool updateMatrices, bool pick, bool planarReflections, CameraEyePosType eyePosition, bool forAntiAlias)
        {
            if (updateMatrices)
                UpdateMatrices();
        }
    }
}

namespace devDept.Geometry
{
    public partial class Plane
    {
        /// <summary>The mirror image of the point in the plane.</summary>
        public Point3D Reflect(Point3D p)
        {
            double d = Vector3D.Dot(p - Origin, AxisZ) / AxisZ.LengthSquared;
            return p - AxisZ * (2 * d);
        }

        /// <summary>The mirror image of the direction in the plane.</summary>
        public Vector3D Reflect(Vector3D v)
        {
            double d = Vector3D.Dot(v, AxisZ) / AxisZ.LengthSquared;
            return v - AxisZ * (2 * d);
        }
    }
}

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>How the entity's selection is highlighted: with no halo, or a slim or thick one.</summary>
        public haloType HaloMode { get; set; }
    }
}
