using devDept.Graphics;

namespace devDept.Eyeshot
{
    public partial interface IWorkspace
    {
        /// <summary>The render context the workspace draws with.</summary>
        RenderContextBase RenderContext { get; }
    }
}
