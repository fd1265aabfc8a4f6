using System;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    /// <summary>The clipping plane in its workspace: the layer of its cap and the cap itself, a square on the plane over the scene.</summary>
    public partial class ClippingPlane
    {
        /// <summary>The workspace the plane clips.</summary>
        internal IWorkspace workspace;

        /// <summary>Puts the cap on the workspace's default layer when its layer is not there.</summary>
        internal void CheckAndFixDefaultLayerName()
        {
            if (clippingPlaneMesh != null && workspace?.Layers != null)
                workspace.Layers.CheckAndFixDefaultLayerName(clippingPlaneMesh);
        }

        /// <summary>Builds the cap: a square on the plane, centered at the plane's point nearest the scene's center and wide enough to cover the scene, in the color given.</summary>
        internal void BuildClippingPlaneMesh(Color color)
        {
            Point3D center = Point3D.Origin;
            double half = 1;
            if (workspace is IWorkspaceInternal ws && ws.BoundingBox?.Min != null && ws.BoundingBox.Max != null)
            {
                Point3D min = ws.BoundingBox.Min, max = ws.BoundingBox.Max;
                center = new Point3D((min.X + max.X) / 2, (min.Y + max.Y) / 2, (min.Z + max.Z) / 2);
                half = Math.Max(min.DistanceTo(max), 1e-6);
            }
            Plane plane = Plane;
            plane.Project(center, out double u, out double v);
            var cap = new Quad(plane, u - half, v - half, 2 * half, 2 * half) { Color = color, ColorMethod = colorMethodType.byEntity };
            if (workspace?.Layers != null)
                cap.LayerName = workspace.Layers.GetDefaultLayerName();
            clippingPlaneMesh = cap;
        }
    }
}
