namespace devDept.Eyeshot
{
    /// <summary>A direction of keyboard navigation.</summary>
    public enum NavigationDirection
    {
        None,
        Down,
        Left,
        Right,
        Up
    }
}
