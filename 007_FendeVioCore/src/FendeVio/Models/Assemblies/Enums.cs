/*
 * Declares the enums of the assembly model. The largest is AssemblyType, the kind of a member,
 * which AssemblyFactory maps to a model class. The others are small sets for door frames, part
 * positions, accessories, cut-list states, splices, swings, leaves and locations. Only the
 * AssemblyType aliases have explicit numbers, so every other member takes its declaration position
 * counted from zero. The first member of each enum is therefore what an unset field of that type
 * holds.
 */
namespace FendeVio.Models.Assemblies
{
    /// <summary>
    /// The kind of a member. Some kinds go by more than one name in the engine (the head is also
    /// the header, continuous transom, panel head...; the sill also the panel sill; an intermediate
    /// or spaced horizontal, transom or tree is a horizontal; a fancy mullion is a vertical; the
    /// receptors have their top and continuous names): those names are the same value.
    /// </summary>
    public enum AssemblyType
    {
        /// <summary>
        /// Head is 0, so an AssemblyBase or AssemblyPart whose type was never set reads as Head.
        /// Counting on from here, PressurePlate, the last distinct member, is 126. Inserting a
        /// member above it shifts every later number.
        /// </summary>
        Head,
        Sill,
        Horizontal,
        HeadReceptor,
        LeftJamb,
        RightJamb,
        TransomWithOpening,
        GlazingBead,
        SillReceptor,
        HeadMullion,
        DoorJambLeft,
        DoorJambRight,
        Vertical,
        DoorLeaf,
        SquareJambMullion,
        RadialJambMullion,
        SillMullion,
        SecondaryJambReveal,
        BlindMullion,
        DoorStileG,
        SillWithOpening,
        DoorHeadSplit,
        Stop,
        Mullion,
        JambsFrontGlazingCorners_HeadSillRadius,
        JambsFrontGlazingCorners_HeadSillRadius_Sleever,
        JambsFrontGlazingCorners,
        DaylightOpening,
        RemovableMullion,
        GlassStop,
        HollowMetalLeftJamb,
        HollowMetalRightJamb,
        DoorStileJ,
        DoorHeader,
        STANDARDHEADER,
        TopJamb,
        SetAluminum,
        GlazingJamb,
        Splice10G,
        Splice16G,
        Ssg16G,
        Ssg26G,
        DOOR_HEADER_ANGLE_DI,
        HorizontalMullion,
        VariableMullion,
        ArchedHead,
        DoorHead,
        HollowMetalHorizontal,
        PanelStacker,
        StackedMullionSpacer,
        EntranceCannedJamb,
        SubframeLeft,
        SubframeRight,
        WallJambLeft,
        WallJambRight,
        DoorHeaderHorizontal,
        DoorJambVertical_Right,
        DoorJambVertical_Left,
        DoorJambVertical_LeftStop,
        DoorJambVertical_RightStop,
        DoorHeaderHorizontal_TopStop,
        DorrThreshold,
        DoorRemovableMullion,
        DoorHorizontalTopRail,
        DoorHorizontalShelf,
        DoorVerticalStile_Right,
        DoorVerticalStile_Left,
        DoorVerticalStile_Middle,
        DoorCutOut,
        DoorJambVertical_FillerPocket,
        DoorJambVertical_FillerFlat,
        DoorJambVertical_FillerPocketTop,
        IntermediateMullion,
        HeadGlazing,
        ElevationEdge,
        Stile,
        TopRail,
        BottomRail,
        GlassGasket,
        HollowMetalTopJamb,
        HollowMetalHeader,
        HollowMetalSill,
        TransomPocketHeader,
        DoorRailTop,
        DoorRailBottom,
        Glass,
        JambA,
        JambB,
        DOORHEADERTRANSOMHEAD,
        SecondaryGlazingJamb,
        TopOfTransom,
        RakedJamb,
        SlopedJamb,
        HorizontalBackMember,
        VerticalLeftJamb,
        VerticalRightJamb,
        AdpacometCap,
        TRANSOM_ANGLE_DA_I,
        PunchOpeningWField,
        PunchOpeningWFrame,
        DoorFrameHead,
        HORZ,
        HORZ205,
        HORZ235,
        HORZD,
        HORZRC,
        VERT,
        VERTB,
        VERTT,
        MMST,
        MMS,
        HorizontalReinforcement,
        Intermittent,
        OverheadTopFrameManDoorInfilling,
        OverheadManDoorJambFrameInfilling,
        MullionWithOpening,
        DoorJamb,
        DoorJambSplit,
        TransomHeadSplit,
        ALUMINUM_HEAD_6063_T6,
        DoorMidRail,
        SpandrelHeader,
        FabricSpandrelHeader,
        FramingSystemAssemblyRake,
        FramingSystemAssemblyRightEndPost,
        FramingSystemAssemblyLeftEndPost,
        PressurePlate,
        /// <summary>
        /// Each alias carries an explicit value and adds no new number, and all of them come after
        /// the distinct members so the count above stays put. A member added after FancyMull3
        /// without a value would take Vertical plus one, which is 13, the value of DoorLeaf.
        /// </summary>
        Header = Head,
        TransomContinuous = Head,
        FramingSystemAssemblyHead = Head,
        PanelHead = Head,
        HeadExtrusion = Head,
        FramingSystemAssemblySill = Sill,
        PanelSill = Sill,
        ReceptorTopHead = HeadReceptor,
        ContinuousHeadReceptor = HeadReceptor,
        ContinuousVerticalWindowReceptor = HeadReceptor,
        ReceptorSill = SillReceptor,
        ReceptorTopSill = SillReceptor,
        /// <summary>
        /// Because these equal Horizontal, a set or comparison naming Horizontal also matches
        /// Transom, Tree and the rest. A switch cannot list two of these names as separate cases.
        /// </summary>
        Transom = Horizontal,
        HorizontalIntermediate = Horizontal,
        HorizontalMember = Horizontal,
        Tree = Horizontal,
        /// <summary>
        /// These three names are Vertical, so AssemblyFactory builds them as VerticalAssembly.
        /// </summary>
        InteriorSillVerticalTransition = Vertical,
        FancyMull2 = Vertical,
        FancyMull3 = Vertical
    }

    public enum DoorFrameType
    {
        /// <summary>
        /// Subframe is 0 and SubFrame is 9, two distinct values that differ only in case, so a
        /// check for one never matches the other.
        /// </summary>
        Subframe,
        NarrowStile,
        Insulated,
        BackToBackAluminum,
        Storefront,
        Sill,
        Transom,
        Slab,
        Overhead,
        SubFrame,
        Wall
    }

    /// <summary>
    /// P is 0, so it is the Member of an AssemblyPart that never set one.
    /// </summary>
    public enum MemberType
    {
        P,
        FC,
        BackMember
    }

    /// <summary>
    /// BottomRail (4) and Bottomrail (6) are separate values, and MidRail, BottomRail and the rest
    /// here are unrelated to the AssemblyType members of the same names.
    /// </summary>
    public enum AccessoryType
    {
        DoorHip,
        GLAZING,
        DoorHandle,
        MidRail,
        BottomRail,
        Hinges,
        Bottomrail,
        Doorstile,
        Gaskets
    }

    public enum CutListItemState
    {
        /// <summary>
        /// Default is 0, the state of any cut-list item whose state was never set.
        /// </summary>
        Default,
        Added,
        Modified,
        Deleted,
        AddedByUser,
        Excluded
    }

    /// <summary>
    /// SpliceType.Horizontal is its own value, 0, and has no tie to AssemblyType.Horizontal.
    /// </summary>
    public enum SpliceType
    {
        Horizontal,
        SpliceVertical,
        SpliceMatchingHorizontals,
        XYWidth,
        Linear,
        SpliceSingleHorizontal
    }

    public enum ContinuousType
    {
        /// <summary>
        /// NonContinuous is 0. AssemblyBase.ContinuousType is nullable, so there null is a third
        /// state apart from both, while StopAdapterOption's plain field starts as NonContinuous.
        /// </summary>
        NonContinuous,
        Continuous
    }

    public enum ElevationDescriptionAlignment
    {
        TLC,
        TRC,
        TMC,
        BLC,
        BRC
    }

    public enum ElevationTypesEnum
    {
        Sill,
        FineAluminum,
        Fixed,
        Horizontal,
        Column
    }

    public enum Swing
    {
        Double,
        LH,
        RH,
        Out
    }

    public enum MemberProfileDimensionMode
    {
        None,
        Delta
    }

    /// <summary>
    /// GLAZING_GASKET (0) and GlazingGasket (3) are separate values, and GlassStop here is
    /// unrelated to AssemblyType.GlassStop.
    /// </summary>
    public enum LinealComponentType
    {
        GLAZING_GASKET,
        FRAME_PERIMETER,
        GlassStop,
        GlazingGasket
    }

    public enum ActiveLeaf
    {
        Left,
        Right,
        Double,
        Passive
    }

    /// <summary>
    /// None is 0, so an unset setting means no filler.
    /// </summary>
    public enum FillerAlongBulkheadSettings
    {
        None,
        UnderAndOverHead,
        UnderHead
    }

    public enum EntranceType
    {
        E130U,
        E140U
    }

    /// <summary>
    /// Vertical is the only member and is 0, so RelativeLocation.Target reads Vertical whether or
    /// not it was set.
    /// </summary>
    public enum RelativeLocationTarget
    {
        Vertical
    }
}
