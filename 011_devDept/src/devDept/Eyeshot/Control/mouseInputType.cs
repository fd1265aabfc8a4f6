namespace devDept.Eyeshot.Control
{
    /// <summary>Which device drives the mouse navigation.</summary>
    public enum mouseInputType
    {
        Space
    }
}
