using System.Drawing;

namespace devDept.Eyeshot
{
    /// <summary>A viewport of a workspace, as the library reads it.</summary>
    public interface IViewport
    {
        Size Size { get; }
    }
}
