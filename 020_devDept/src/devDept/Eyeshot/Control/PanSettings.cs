namespace devDept.Eyeshot.Control
{
    /// <summary>How the mouse and the keys pan the view.</summary>
    public class PanSettings
    {
        public bool Enabled { get; set; } = true;

        /// <summary>The pixels one key press pans the view by.</summary>
        public int KeysStep { get; set; } = 20;

        /// <summary>The mouse binding of the pan (a guess: the middle button with Ctrl).</summary>
        public MouseButton MouseButton { get; set; } = new MouseButton(mouseButtonsZPR.Middle, 0x20000);
    }
}
