using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Graphics;

namespace devDept.Geometry
{
    /// <summary>
    /// The workspace's helpers on the clipping planes (turned off and back on around the passes that
    /// must not be clipped), boxes, matrices, block names, and the workspaces running.
    /// </summary>
    public static partial class Utility
    {
        /// <summary>The workspaces alive in the process.</summary>
        internal static ConcurrentBag<WeakReference<IWorkspaceInternal>> RuntimeInstances = new ConcurrentBag<WeakReference<IWorkspaceInternal>>();

        /// <summary>
        /// Turns off the clipping plane at <paramref name="index"/>, or all of them for -1, and gives
        /// which planes were on before, for <see cref="RestoreClippingPlanesStatus"/>.
        /// </summary>
        internal static bool[] TurnOffClippingPlanes(ClippingPlaneBase[] clippingPlanes, RenderContextBase renderContext, int index)
        {
            bool[] status = UtilityEx.GetClippingPlanesStatus(clippingPlanes, renderContext);
            if (clippingPlanes == null)
                return status;
            for (int i = 0; i < clippingPlanes.Length; i++)
                if (clippingPlanes[i] != null && (index == -1 || i == index))
                    clippingPlanes[i].Active = false;
            renderContext?.ProcessClippingPlanes(clippingPlanes, false);
            return status;
        }

        /// <summary>Turns the clipping planes back on or off as <paramref name="status"/> says (nothing without it).</summary>
        internal static void RestoreClippingPlanesStatus(ClippingPlaneBase[] clippingPlanes, RenderContextBase renderContext, bool[] status)
        {
            if (clippingPlanes == null || status == null)
                return;
            for (int i = 0; i < clippingPlanes.Length && i < status.Length; i++)
                if (clippingPlanes[i] != null)
                    clippingPlanes[i].Active = status[i];
            renderContext?.ProcessClippingPlanes(clippingPlanes, true);
        }

        /// <summary>The axis-aligned box of the box min-max moved by the transformation (the box itself without one).</summary>
        public static void GetBoundingBoxTransformed(Transformation transformation, Point3D min, Point3D max, out Point3D newMin, out Point3D newMax)
        {
            if (min == null || max == null)
            {
                newMin = min;
                newMax = max;
                return;
            }
            newMin = new Point3D(double.MaxValue, double.MaxValue, double.MaxValue);
            newMax = new Point3D(double.MinValue, double.MinValue, double.MinValue);
            for (int i = 0; i < 8; i++)
            {
                var p = new Point3D((i & 1) == 0 ? min.X : max.X, (i & 2) == 0 ? min.Y : max.Y, (i & 4) == 0 ? min.Z : max.Z);
                if (transformation != null)
                    p = transformation * p;
                newMin = new Point3D(Math.Min(newMin.X, p.X), Math.Min(newMin.Y, p.Y), Math.Min(newMin.Z, p.Z));
                newMax = new Point3D(Math.Max(newMax.X, p.X), Math.Max(newMax.Y, p.Y), Math.Max(newMax.Z, p.Z));
            }
        }

        /// <summary>Orders the corners of a screen box: the first becomes the top-left one, the second the bottom-right one.</summary>
        public static void NormalizeBox(ref Point p1, ref Point p2)
        {
            var topLeft = new Point(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y));
            var bottomRight = new Point(Math.Max(p1.X, p2.X), Math.Max(p1.Y, p2.Y));
            p1 = topLeft;
            p2 = bottomRight;
        }

        /// <summary>The product a times b of two 4x4 matrices stored by columns.</summary>
        public static double[] MultMatrixd(double[] a, double[] b)
        {
            var r = new double[16];
            for (int row = 0; row < 4; row++)
                for (int col = 0; col < 4; col++)
                {
                    double sum = 0;
                    for (int k = 0; k < 4; k++)
                        sum += a[k * 4 + row] * b[col * 4 + k];
                    r[col * 4 + row] = sum;
                }
            return r;
        }
    }

    public static partial class UtilityEx
    {
        /// <summary>Which of the clipping planes are on.</summary>
        internal static bool[] GetClippingPlanesStatus(ClippingPlaneBase[] clippingPlanes, RenderContextBase renderContext)
        {
            if (clippingPlanes == null)
                return new bool[0];
            var status = new bool[clippingPlanes.Length];
            for (int i = 0; i < clippingPlanes.Length; i++)
                status[i] = clippingPlanes[i] != null && clippingPlanes[i].Active;
            return status;
        }
    }
}
