/*
 * Names the blend and colour-write states of the renderer. A member without an initializer takes
 * the value after the one before it.
 */
namespace devDept.Graphics
{
    /// <summary>The blending and colour-write states of the renderer.</summary>
    public enum blendStateType
    {
        Default,
        /// <summary>
        /// NoBlend and Disabled equal Default, so a switch can hold a case label for only one of
        /// the three. AlphaBlend comes after Disabled = 0 and gets 1.
        /// </summary>
        NoBlend = Default,
        Disabled = Default,
        AlphaBlend,
        BlendAlpha = AlphaBlend,
        AlphaBlending = AlphaBlend,
        BlendingWithAlphaEnabled = AlphaBlend,
        AlphaToCoverage,
        ColorMaskOff,
        ColorWriteOnly,
        BlendAttribute,
        BlendAttributeMinSourceMinSource,
        MrgbEqualAdd,
        LessEqualUVCoordinatesEnabled
    }
}
