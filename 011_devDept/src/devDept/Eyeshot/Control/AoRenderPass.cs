namespace devDept.Eyeshot.Control
{
    /// <summary>The ambient occlusion pass's sampling: a medium pass for the low quality, a high one for the standard.</summary>
    internal enum AoRenderPass { Medium, High }
}
