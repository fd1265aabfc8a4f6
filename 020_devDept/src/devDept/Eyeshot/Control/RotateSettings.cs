namespace devDept.Eyeshot.Control
{
    /// <summary>How the mouse rotates the view.</summary>
    public partial class RotateSettings
    {
        public bool Enabled { get; set; } = true;

        /// <summary>The mouse binding of the rotation (a guess: the middle button alone).</summary>
        public MouseButton MouseButton { get; set; } = new MouseButton(mouseButtonsZPR.Middle);
    }
}
