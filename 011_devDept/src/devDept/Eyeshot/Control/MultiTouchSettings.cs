namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The workspace's touch navigation: whether touch is on, which gestures (rotate, pan, zoom)
    /// move the view, and whether touches come as Windows messages rather than as WPF events.
    /// </summary>
    public class MultiTouchSettings
    {
        public MultiTouchSettings(bool enabled)
        {
            Enabled = enabled;
        }

        public bool Enabled { get; set; }

        public bool Rotate { get; set; } = true;

        public bool Pan { get; set; } = true;

        public bool Zoom { get; set; } = true;

        public bool UseWindowsMessages { get; set; }

        /// <summary>The workspace the settings belong to.</summary>
        internal WorkspaceBase Parent { get; set; }

        /// <summary>True when both settings agree on every option.</summary>
        public bool IsEqualTo(MultiTouchSettings other)
        {
            return other != null && Enabled == other.Enabled && Rotate == other.Rotate && Pan == other.Pan
                && Zoom == other.Zoom && UseWindowsMessages == other.UseWindowsMessages;
        }
    }
}
