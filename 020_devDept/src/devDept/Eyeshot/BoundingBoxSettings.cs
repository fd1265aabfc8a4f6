using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The extents of a workspace's scene: worked out from the entities (boxMin, boxMax and the offset
    /// of their center), or the fixed ones given (Min, Max) when <see cref="OverrideSceneExtents"/> is
    /// set, and the margin added around them when the near and far planes are worked out.
    /// </summary>
    public partial class BoundingBoxSettings : IBoundingBoxSettings, IDisposable
    {
        /// <summary>The fixed extents, used in place of the scene's with <see cref="OverrideSceneExtents"/>.</summary>
        public Point3D Min { get; set; } = new Point3D(-1, -1, -1);

        public Point3D Max { get; set; } = new Point3D(1, 1, 1);

        public bool OverrideSceneExtents { get; set; }

        /// <summary>Whether the box is shown.</summary>
        public bool Visible { get; set; }

        /// <summary>The units the box's sizes are shown in (none: the workspace's).</summary>
        public linearUnitsType? UnitsOverride { get; set; }

        /// <summary>The box's sizes and corner as shown (its drawing is the renderer's).</summary>
        internal double[] shownSizes = new double[3];

        internal void UpdateDrawingData(Graphics.RenderContextBase renderContext, double sizeY, double sizeZ, double sizeX, int entityCount, Point3D corner, Control.Viewport viewport, linearUnitsType units)
        {
            shownSizes = new[] { sizeX, sizeY, sizeZ };
        }

        /// <summary>The margin around the extents, in model units.</summary>
        public double BoundingBoxMargin { get; set; }

        /// <summary>The extents in use (null until worked out) and the offset of their center.</summary>
        internal Point3D boxMin, boxMax;

        internal Vector3D boxOffset = new Vector3D();

        internal Point3D min => boxMin;

        internal Point3D max => boxMax;

        /// <summary>The extents in use; an empty scene's are inverted (min at the largest value).</summary>
        public Point3D WorldMin => boxMin ?? new Point3D(double.MaxValue, double.MaxValue, double.MaxValue);

        public Point3D WorldMax => boxMax ?? new Point3D(double.MinValue, double.MinValue, double.MinValue);

        /// <summary>The workspace the settings belong to.</summary>
        internal IWorkspace ParentWorkspace { get; set; }

        public void Dispose() => ParentWorkspace = null;
    }

    /// <summary>A sheet of a drawing: a block of the paper's size, in its units.</summary>
    public class Sheet : Block
    {
        public Sheet(string name, linearUnitsType units, double width, double height) : base(name, units)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; set; }

        public double Height { get; set; }
    }

    /// <summary>What the visibility pass reads: the entities, their layers and extents, the viewport it runs for.</summary>
    internal class ComputeEntitiesVisibilityParams
    {
        internal int viewportIndex;
        internal IBoundingBoxSettings boundingBox;
        internal IList<Entity> entities;
        internal Point3D entityGlobalMin;
        internal Point3D entityGlobalMax;
        internal LayerKeyedCollection layers;
        /// <summary>Set while an animation runs: every visible entity then counts as in the frustum.</summary>
        internal bool animating;
    }
}
