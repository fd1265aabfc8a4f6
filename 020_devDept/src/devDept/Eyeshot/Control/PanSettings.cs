namespace devDept.Eyeshot.Control
{
    /// <summary>How the mouse and the keys pan the view.</summary>
    public class PanSettings
    {
        public bool Enabled { get; set; } = true;

        /// <summary>The pixels one key press pans the view by.</summary>
        public int KeysStep { get; set; } = 20;
    }
}
