namespace devDept.Eyeshot.Control
{
    /// <summary>The workspace's view settings under the names the viewer settings read them by, and its coordinate system indicator.</summary>
    public partial class Workspace
    {
        /// <summary>The settings of the shaded display mode, shared by all viewports.</summary>
        public DisplayModeSettingsShaded Shaded
        {
            get => ShadedDisplaySettings;
            set => ShadedDisplaySettings = value;
        }

        /// <summary>The indicator of the coordinate system worked in (drawn by the renderer).</summary>
        internal CoordinateSystemIndicator CoordinateSystemIndicator { get; } = new CoordinateSystemIndicator();
    }
}
