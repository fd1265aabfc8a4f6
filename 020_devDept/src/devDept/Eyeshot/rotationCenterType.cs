namespace devDept.Eyeshot
{
    /// <summary>The point the view rotates about.</summary>
    public enum rotationCenterType
    {
        DrawingCenter
    }
}
