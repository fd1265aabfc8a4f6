namespace devDept.Eyeshot.Control
{
    /// <summary>The workspace's view settings under the names its callers read them by (the active viewport's camera, grid, origin symbol and labels), and its coordinate system indicator.</summary>
    public partial class Workspace
    {
        /// <summary>The settings of the shaded display mode, shared by all viewports.</summary>
        public DisplayModeSettingsShaded Shaded
        {
            get => ShadedDisplaySettings;
            set => ShadedDisplaySettings = value;
        }

        /// <summary>The active viewport's camera.</summary>
        public Camera Camera => ActiveViewport.Camera;

        /// <summary>The active viewport's first grid (null: none).</summary>
        public Grid Grid => ActiveViewport.Grid;

        /// <summary>The active viewport's origin symbol.</summary>
        public OriginSymbol OriginSymbol => ActiveViewport.OriginSymbol;

        /// <summary>The active viewport's labels.</summary>
        public LabelList Labels => ActiveViewport.Labels;

        /// <summary>The indicator of the coordinate system worked in (drawn by the renderer).</summary>
        internal CoordinateSystemIndicator CoordinateSystemIndicator { get; } = new CoordinateSystemIndicator();
    }
}
