namespace devDept.Eyeshot
{
    /// <summary>An element of the user interface drawn over the scene: a viewport or one of its decorations.</summary>
    public interface IUserInterfaceElementBase
    {
    }
}
