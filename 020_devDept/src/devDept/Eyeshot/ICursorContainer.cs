namespace devDept.Eyeshot
{
    /// <summary>The cursor a workspace showed before a wait cursor, handed back to restore it.</summary>
    public interface ICursorContainer
    {
    }
}
