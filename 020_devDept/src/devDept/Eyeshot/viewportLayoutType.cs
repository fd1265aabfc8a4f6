/*
 * Lists the ways a workspace can arrange its viewports, from one up to four, stacked or split.
 */
namespace devDept.Eyeshot
{
    /// <summary>How a workspace arranges its viewports.</summary>
    public enum viewportLayoutType
    {
        /// <summary>
        /// None is the enum's default value, zero.
        /// </summary>
        None,
        FourViewports,
        SingleViewport,
        Stacked,
        ThreeViewportsWithOneOnBottom,
        ThreeViewportsWithOneOnLeft,
        ThreeViewportsWithOneOnRight,
        ThreeViewportsWithOneOnTop,
        TwoViewportsHorizontal,
        TwoViewportsVertical
    }
}
