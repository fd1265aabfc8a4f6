/*
 * Enumerations shared by the job's models. Several are read elsewhere in these models: Hand and
 * HandingConvention by DoorHanding.Resolve, Side by a window panel's swing, PanelInfill by a
 * bulkhead's fill, FillPatterns by a glass product and FrameCategory by a framing system.
 */
namespace FendeVio.Models
{
    /// <summary>
    /// WindowPanel.Swing uses None for a fixed panel and Left or Right for the side it hinges on.
    /// </summary>
    public enum Side
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Up,
        Down
    }

    /// <summary>
    /// How a part is taken off: cut to length from bars (and optimized into them), measured by
    /// length, or counted. The engine also calls these Optimize, Linear and Counted.
    /// </summary>
    public enum PartHandling
    {
        Cut,
        Count,
        Length,
        NoHardware,
        BelongsToSamePart,
        /// <summary>
        /// Optimize, Linear and Counted are aliases holding the values of Cut (0), Length (2) and
        /// Count (1), so each compares equal to its partner; ToString on such a value may give
        /// either name, so compare values rather than names.
        /// </summary>
        Optimize = Cut,
        Linear = Length,
        Counted = Count
    }

    public enum LaborApplication
    {
        EachEntrance,
        EachDoorLeaf,
        EachJointLinealMeasure,
        EachElevation,
        EachPanel,
        EachCut,
        EachElevationPerimeter,
        EachPressurePlateLinealMeasure,
        EachJoint,
        EachLiteRegionPerimeter,
        EachIntermediateVertical,
        EachJamb,
        EachHead,
        EachSill,
        EachHead2,
        EachMullion,
        EachOperableWindow,
        EachOperableWindowPerimeter,
        EachHeadTrackLinealMeasure,
        EachSillTrackLinealMeasure,
        EachGlazingBeadLinealMeasure,
        EachReceptorLinealMeasure,
        EachJambTrackLinealMeasure,
        EachJambSleeveLinealMeasure,
        EachJambSplice,
        EachJambSpliceJambSleeves,
        EachHeadReceptorSplice,
        EachSillReceptorSplice,
        EachHeadReceptorRun,
        EachSillReceptorRun,
        EachGlassLite,
        EachLiteEdgeJointLinealMeasure,
        EachLiteReceptorJointLinealMeasure,
        EachLiteBridgeLinealMeasure
    }

    public enum DimensionFormat
    {
        Decimal,
        Fraction,
        ArchitecturalPostInches,
        Architectural,
        ElreVo,
        DecimalInches,
        Fractional,
        Metric
    }

    public enum GlassStopSide
    {
        None,
        Right,
        Left,
        Bottom,
        Top
    }

    /// <summary>
    /// DoorHanding.Resolve treats Pair, Double and DoubleDoor alike as pairs named by their active
    /// leaf, and DoorLeaf.HingeIsOnTheLeft counts them as hinged on the left along with LH;
    /// RequiresFieldVerification falls to Resolve's default case and gets a null name.
    /// </summary>
    public enum Hand
    {
        Pair,
        Double,
        DoubleDoor,
        LH,
        RH,
        RequiresFieldVerification
    }

    /// <summary>
    /// Dots and dots are separate members with different values, so a case-insensitive parse may
    /// not tell them apart; InheritFromSettings is the default fill of a GlassProduct.
    /// </summary>
    public enum FillPatterns
    {
        none,
        Nothing,
        Solid,
        InheritFromSettings,
        Crosshatch,
        Diagonal,
        Dots,
        diagonalhatch,
        diagonalstripe,
        dots,
        transparent
    }

    public enum CadLineType
    {
        Continuous,
        Dashed,
        Hidden,
        Center,
        Phantom,
        Dot,
        DashDot,
        ShortDash,
        Dash,
        LongDash,
        SsgDash
    }

    public enum LaborCategory
    {
        Fab,
        Install,
        Glazing,
        Misc
    }

    public enum PanelInfill
    {
        None,
        Nothing,
        Unassigned,
        Conc,
        Block,
        Brick
    }

    public enum DimensionRounding
    {
        None,
        Inch_1_16th,
        Inch_3_32th
    }

    public enum LaborLineItemState
    {
        None,
        Uncalculated,
        Added,
        Modified,
        Deleted
    }

    public enum SsgTypesEnum
    {
        None,
        SonHAndVAdjacent,
        OnlyHAdjacent,
        OnlyVAdjacent
    }

    public enum GlassCutState
    {
        Added,
        Replaced,
        Deleted,
        Modified
    }

    /// <summary>
    /// Under RightHand, DoorHanding.Resolve names a pair whose active leaf is neither Left nor
    /// Double as right hand active; under NoPreference the same pair is named left hand active. A
    /// Double active leaf gives DBL under either convention.
    /// </summary>
    public enum HandingConvention
    {
        NoPreference,
        RightHand
    }

    public enum RightDimensionLayout
    {
        Vertical,
        VerticalProgression
    }

    public enum DimensionStartY
    {
        CaulkBase,
        StartStop,
        StartFrameBottom
    }

    public enum LaborRateCategory
    {
        Punch
    }

    public enum EntranceDescriptionAlignment
    {
        Left,
        Right
    }

    public enum FrameCategory
    {
        OMeg
    }
}
