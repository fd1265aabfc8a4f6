namespace devDept.Eyeshot
{
    /// <summary>When the centre of rotation is shown.</summary>
    public enum centerOfRotationVisibilityType
    {
        Always,
        AlwaysVisible,
        MouseDown,
        Never
    }
}
