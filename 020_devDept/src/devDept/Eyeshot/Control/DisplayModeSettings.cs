namespace devDept.Eyeshot.Control
{
    /// <summary>How a display mode (shaded, rendered...) draws the edges of the entities.</summary>
    public partial class DisplayModeSettings
    {
        public bool ShowEdges { get; set; } = true;

        public bool ShowInternalWires { get; set; }

        public float EdgeThickness { get; set; } = 1;

        /// <summary>The shadows the mode draws (none by default; the rendered mode's start as playback).</summary>
        public devDept.Graphics.shadowType ShadowMode { get; set; }

        internal devDept.Graphics.shadowType shadowMode => ShadowMode;
    }
}
