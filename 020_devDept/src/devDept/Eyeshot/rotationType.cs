namespace devDept.Eyeshot
{
    /// <summary>How the mouse rotates the view.</summary>
    public enum rotationType
    {
        Rotate2D,
        Trackball
    }
}
