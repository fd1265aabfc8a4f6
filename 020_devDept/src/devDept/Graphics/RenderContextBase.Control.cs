namespace devDept.Graphics
{
    /// <summary>The state of the control a context draws in (see RenderContextBase.cs).</summary>
    public partial class RenderContextBase
    {
        /// <summary>Whether the control is minimized (its textures are then still in use by the device).</summary>
        public bool IsControlMinimized { get; set; }
    }
}
