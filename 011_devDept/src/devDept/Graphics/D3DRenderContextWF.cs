using System.Drawing;
using devDept.Eyeshot;

namespace devDept.Graphics
{
    /// <summary>
    /// Stand-in for the Direct3D 11 render context that draws into a window handle (the renderer is not
    /// rebuilt): it is the Direct3D context as it stands, and creates no device.
    /// </summary>
    public class D3DRenderContextWF : D3DRenderContext
    {
        public D3DRenderContextWF(Size size, ControlData data, IWorkspace parentWorkspace)
            : base(size, data, parentWorkspace)
        {
        }
    }
}
