namespace devDept.Graphics
{
    /// <summary>
    /// What the workspace reads on its render context (typed 020's RenderContextBase) that only 011's contexts
    /// hold: the control's data (RenderContext's).
    /// </summary>
    internal static class RenderContextExtensions
    {
        extension(RenderContextBase renderContext)
        {
            /// <summary>The control's data of the context (null for a context that is not the control's).</summary>
            internal ControlData ControlData => (renderContext as RenderContext)?.ControlData;
        }
    }
}
