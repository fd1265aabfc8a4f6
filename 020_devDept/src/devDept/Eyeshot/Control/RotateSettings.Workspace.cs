namespace devDept.Eyeshot.Control
{
    public partial class RotateSettings
    {
        public rotationType RotationMode { get; set; } = rotationType.Trackball;

        /// <summary>The point the view rotates about.</summary>
        public rotationCenterType RotationCenter { get; set; } = rotationCenterType.DrawingCenter;

        /// <summary>Whether the rotation center is shown while rotating.</summary>
        public bool ShowCenter { get; set; } = true;

        /// <summary>The degrees one key press rotates the view by.</summary>
        public int KeysStep { get; set; } = 5;
    }
}
