namespace devDept.Eyeshot.Control
{
    public partial class AmbientOcclusionSettings
    {
        /// <summary>
        /// The ambient occlusion pass: a medium pass for the low quality, a high one for the standard, or the
        /// screen-space pass (which the workspace's compositing is made for; no quality chooses it).
        /// </summary>
        internal enum AoRenderPass { Medium, High, ssao }
    }
}
