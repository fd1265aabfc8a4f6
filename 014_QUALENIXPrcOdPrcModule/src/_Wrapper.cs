/*
 * Declares int-backed enumerations of named constants for PRC texture blending, texture functions,
 * mapping operators and types, wrapping modes, draw options, compression strategy, database
 * content, message ids, open modes, orientation, color export behavior and preview view types;
 * none of them has behavior, so they are only used as typed values passed between callers.
 */
namespace QUALENIX.Prc.OdPrcModule
{
    /// <summary>
    /// Each texture enum below gives its Unknown member the value 0, so default(T) or an unset
    /// field of these types reads as Unknown.
    /// </summary>
    public enum EPRCTextureBlendParameter : int
    {
        KEPRCTextureBlendParameter_Unknown = 0,
        KEPRCTextureBlendParameter_Zero = 1,
        KEPRCTextureBlendParameter_One = 2,
        KEPRCTextureBlendParameter_SrcColor = 3,
        KEPRCTextureBlendParameter_OneMinusSrcColor = 4,
        KEPRCTextureBlendParameter_DstColor = 5,
        KEPRCTextureBlendParameter_OneMinusDstColor = 6,
        KEPRCTextureBlendParameter_SrcAlpha = 7,
        KEPRCTextureBlendParameter_OneMinusSrcAlpha = 8,
        KEPRCTextureBlendParameter_DstAlpha = 9,
        KEPRCTextureBlendParameter_OneMinusDstAlpha = 10,
        KEPRCTextureBlendParameter_SrcAlphaSaturate = 11,
    }

    public enum EPRCTextureFunction : int
    {
        KEPRCTextureFunction_Unknown = 0,
        KEPRCTextureFunction_Modulate = 1,
        KEPRCTextureFunction_Replace = 2,
        KEPRCTextureFunction_Blend = 3,
        KEPRCTextureFunction_Decal = 4,
    }

    public enum EPRCTextureMappingOperator : int
    {
        KEPRCTextureMappingOperator_Unknown = 0,
        KEPRCTextureMappingOperator_Planar = 1,
        KEPRCTextureMappingOperator_Cylindrical = 2,
        KEPRCTextureMappingOperator_Spherical = 3,
        KEPRCTextureMappingOperator_Cubical = 4,
    }

    public enum EPRCTextureMappingType : int
    {
        KEPRCTextureMappingType_Unknown = 0,
        KEPRCTextureMappingType_Stored = 1,
        KEPRCTextureMappingType_Parametric = 2,
        KEPRCTextureMappingType_Operator = 3,
    }

    public enum EPRCTextureWrappingMode : int
    {
        KEPRCTextureWrappingMode_Unknown = 0,
        KEPRCTextureWrappingMode_Repeat = 1,
        KEPRCTextureWrappingMode_ClampToBorder = 2,
        KEPRCTextureWrappingMode_Clamp = 3,
        KEPRCTextureWrappingMode_ClampToEdge = 4,
        KEPRCTextureWrappingMode_MirroredRepeat = 5,
    }

    /// <summary>
    /// FlagsAttribute changes formatting: combining EPRCDrawGeom (1) with EPRCDrawMarkups (2) gives
    /// 3, which ToString prints as "EPRCDrawGeom, EPRCDrawMarkups".
    /// </summary>
    [System.FlagsAttribute]
    public enum OdGiContextForPrcDatabase_EPRCDrawOptions : int
    {
        EPRCDrawDefault = 0,
        EPRCDrawGeom = 1,
        EPRCDrawMarkups = 2,
    }

    [System.FlagsAttribute]
    public enum OdPrcCompressedFiler_CompressedBitStrategy : int
    {
        kFromStream = 0,
        kUseHuffman = 1,
        kNoCompression = 2,
    }

    [System.FlagsAttribute]
    public enum OdPrcHostAppServices_DatabaseDefaultContent : int
    {
        kDbNotInitialized = 0,
        kDbDefault = 1,
    }

    [System.FlagsAttribute]
    public enum OdPrcMessage : int
    {
        /// <summary>
        /// The values run consecutively from 949 to 953, so adding 1 to one member's integer gives
        /// the next member.
        /// </summary>
        sidPrcDummyFirstMessage = 949,
        sidPrcPmSavingTo = 950,
        sidPrcPmAuditing = 951,
        sidPrcPmLoadingPrcfile = 952,
        sidPrcDummyLastMessage = 953,
    }

    [System.FlagsAttribute]
    public enum OpenMode : int
    {
        /// <summary>
        /// Because kNotOpen is -1 rather than 0, default(OpenMode) and an unset OpenMode field read
        /// as kForRead.
        /// </summary>
        kNotOpen = -1,
        kForRead = 0,
        kForWrite = 1,
        kForNotify = 2,
    }

    /// <summary>
    /// Without FlagsAttribute, and with kOpposite at 0, default(Orientation) is kOpposite.
    /// </summary>
    public enum Orientation : int
    {
        kOpposite = 0,
        kSame = 1,
    }

    [System.FlagsAttribute]
    public enum PrcExportColorComponentBehavior : int
    {
        kExportAsIs = 0,
        kExportWhite = 1,
        kExportNotInited = 2,
    }

    [System.FlagsAttribute]
    public enum PrcPreviewGenerator_ViewType : int
    {
        /// <summary>
        /// The view types are numbered 0 to 6 in order, so an integer in that range casts to
        /// exactly one named member.
        /// </summary>
        kDefault = 0,
        kFront = 1,
        kBack = 2,
        kTop = 3,
        kBottom = 4,
        kRight = 5,
        kLeft = 6,
    }
}
