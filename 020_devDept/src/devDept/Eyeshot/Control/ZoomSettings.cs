namespace devDept.Eyeshot.Control
{
    /// <summary>How the mouse and the keys zoom the view, and how a zoom fit frames the scene.</summary>
    public class ZoomSettings
    {
        public bool Enabled { get; set; } = true;

        /// <summary>The step of one key press (or wheel notch), in percent.</summary>
        public int KeysStep { get; set; } = 10;

        public zoomStyleType ZoomStyle { get; set; } = zoomStyleType.AtCursorLocation;

        public bool ReverseMouseWheel { get; set; }

        /// <summary>The empty border a zoom fit leaves around the scene, in pixels.</summary>
        public int FitMargin { get; set; } = 20;

        /// <summary>Whether a zoom fit frames the labels too.</summary>
        public bool FitLabels { get; set; }

        /// <summary>How a zoom fit frames the scene in a perspective view.</summary>
        public Camera.perspectiveFitType PerspectiveFitMode { get; set; } = Camera.perspectiveFitType.Accurate;

        /// <summary>The mouse binding of the zoom (a guess: the middle button with Shift).</summary>
        public MouseButton MouseButton { get; set; } = new MouseButton(mouseButtonsZPR.Middle, 0x10000);
    }
}
