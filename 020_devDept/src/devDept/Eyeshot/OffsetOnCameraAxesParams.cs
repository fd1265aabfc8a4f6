namespace devDept.Eyeshot
{
    /// <summary>What the offset of an entity's tessellation along the camera axes is computed with (the renderer's, not in this build).</summary>
    public partial class OffsetOnCameraAxesParams
    {
    }
}
