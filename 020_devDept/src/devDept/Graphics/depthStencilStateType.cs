using System;

namespace devDept.Graphics
{
    /// <summary>The depth and stencil states of the renderer; a state may join a depth part and a stencil part.</summary>
    [Flags]
    public enum depthStencilStateType
    {
        Default = 0,
        Standard = Default,
        DepthLessOrEqual = 1,
        DepthTestLessEqual = DepthLessOrEqual,
        DepthTestOff = 2,
        DepthNone = DepthTestOff,
        Disable = DepthTestOff,
        DepthTestOrClipNone = DepthTestOff,
        DepthFunctionAlways = 4,
        DepthZero = 8,
        DepthWriteDisable = 16,
        DepthMaskFalse_DepthTestLess = 32,
        DepthTestEqual = 64,
        UseGreaterDepthTest = 128,
        UseGreaterDepthMaskWrite = 256,
        StencilTestOn = 512,
        DepthOnWithStencil = StencilTestOn,
        DepthCheckYesIncludeStencil = StencilTestOn,
        StencilTestOff = 1024,
        DepthWriteYesStencilWithRefZeroStencilNone = 2048,
        StencilReplace = 4096,
        StencilReplaceOnDepthPass = 8192,
        StencilIncrementSaturate = 16384,
        StencilDecrementSaturate = 32768,
        StencilGreater2PassStencilOps = 65536,
        /// <summary>No depth test (as DepthTestOff).</summary>
        DepthOff = DepthTestOff,
        /// <summary>The depth read (tested, not written) and no stencil test.</summary>
        DepthRStencilOff = DepthWriteDisable | StencilTestOff
    }
}
