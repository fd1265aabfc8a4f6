namespace devDept.Eyeshot
{
    /// <summary>The workspace's object manipulator, as the library reads it.</summary>
    public interface IObjectManipulator
    {
    }
}
