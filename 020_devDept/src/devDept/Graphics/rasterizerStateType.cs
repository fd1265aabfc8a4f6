/*
 * Names the rasterizer states. No member has an initializer, so each takes its position as its
 * value, from 0 for the first to 16 for WireFrame.
 */
namespace devDept.Graphics
{
    /// <summary>The rasterizer states a render context can set (culling, fill mode, line anti-aliasing).</summary>
    public enum rasterizerStateType
    {
        /// <summary>
        /// As value 0, this is what any field of this type holds until it is set. Inserting a
        /// member shifts the value of every member after it.
        /// </summary>
        BackFaceCulling_LeftHandedBackFaces_PolygonFill,
        BackFaceCulling_LeftHandedBackFaces_PreserveAntiAliasingLines,
        BackFaceCulling_LeftHandedFrontFaces_PolygonFill,
        BackFaceCulling_LeftHandedFrontFaces_PreserveAntiAliasingLines,
        CullBack,
        CullBackFace,
        CullCounterClockwise,
        CullCounterClockwiseVarWidth,
        CullFrontWireframe,
        CullNone,
        CullNoneVarWidth,
        MSAALinesEnabled,
        PointSmooth,
        Regular,
        SolidBackCCW,
        SolidNeitherCCW,
        WireFrame
    }
}
