namespace devDept.Eyeshot.Control
{
    /// <summary>How the mouse rotates the view.</summary>
    public partial class RotateSettings
    {
        public bool Enabled { get; set; } = true;
    }
}
