namespace devDept.Eyeshot.Control
{
    /// <summary>What the workspace's passes read of how the viewport displays its scene.</summary>
    public partial class Viewport
    {
        /// <summary>The display mode, as the passes read it.</summary>
        internal displayType displayMode => DisplayMode;

        /// <summary>The display mode drawn now (this build draws the one chosen).</summary>
        public displayType ActualDisplayMode => DisplayMode;

        /// <summary>Whether the entities' vertices are shown, and their size in pixels.</summary>
        public bool ShowVertices { get; set; }

        public float PointSize { get; set; } = 4;

        /// <summary>Whether the vertices are shown with their indices.</summary>
        public bool IndexVertex { get; set; }

        public int Width => Size.Width;

        public int Height => Size.Height;

        /// <summary>A new camera for a viewport that has none.</summary>
        internal static Camera CreateDefaultCamera() => new Camera();

        /// <summary>True while the camera moves by itself to a new view (this build does not animate the camera).</summary>
        public bool IsCameraAnimating() => false;

        /// <summary>True while the view passes from one display mode or view to another (this build does not animate them).</summary>
        internal bool IsTransitioning() => false;
    }
}
