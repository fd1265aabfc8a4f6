namespace devDept.Eyeshot.Control
{
    public partial class Viewport
    {
        /// <summary>Fits the workspace's entities in the viewport, with a margin in pixels.</summary>
        public void ZoomFit(int margin) => ZoomFitScene(false, margin);
    }
}
