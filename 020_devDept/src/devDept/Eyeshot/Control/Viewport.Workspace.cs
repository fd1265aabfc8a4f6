namespace devDept.Eyeshot.Control
{
    public partial class Viewport : IViewport
    {
    }
}
