/// <summary>
/// Moves plain coordinate lists into a mesh's points.
/// </summary>
internal static class CopyHelper
{
    /// <summary>
    /// Appends the points, three coordinates each, to the frame (of dimension 3, or empty).
    /// </summary>
    public static void CopyPoints(double[] points, CoordinateFrame frame)
    {
        uint first = frame.PointCount();
        uint count = (uint)points.Length / 3u;
        if (!frame.SetSize(3u, first + count))
            return;
        BitPatcher.Copy(0u, points, frame.PointOffset(first), frame, count * 3u);
    }
}
