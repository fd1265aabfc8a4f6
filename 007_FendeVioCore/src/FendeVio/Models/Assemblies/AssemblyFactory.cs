/*
 * Picks the model class for a new, empty member from its assembly type and stamps the type and a
 * name on it. Create checks five fixed type sets in turn: receptor, door leaf, door frame,
 * vertical and horizontal. The first set that holds the type picks the class. A type in none of
 * them, such as Glass, GlazingBead or Stop, gets a plain FramingSystemAssembly. Alias names in
 * AssemblyType share their main name's value, so they land in the same set: Transom gives a
 * HorizontalAssembly and ContinuousHeadReceptor gives a ReceptorAssembly.
 */
using System.Collections.Generic;

namespace FendeVio.Models.Assemblies
{
    /// <summary>
    /// Makes an empty assembly of a type, of the class that members of that type are: receptors,
    /// door-leaf members, door-frame members, verticals and horizontals; any other type is a plain
    /// framing-system assembly. Callers set the profile afterwards.
    /// </summary>
    public static class AssemblyFactory
    {
        /// <summary>
        /// Only the two receptor values are listed, but their aliases (ReceptorTopHead,
        /// ContinuousHeadReceptor, ReceptorSill and the rest) are the same values, so they match
        /// here too.
        /// </summary>
        private static readonly HashSet<AssemblyType> ReceptorTypes = new HashSet<AssemblyType>
        {
            AssemblyType.HeadReceptor, AssemblyType.SillReceptor,
        };

        /// <summary>
        /// Leaf members become DoorLeafAssembly, which derives from AssemblyBaseWithProfile and not
        /// from FramingSystemAssembly. For these types a cast of the result to
        /// FramingSystemAssembly throws.
        /// </summary>
        private static readonly HashSet<AssemblyType> DoorLeafTypes = new HashSet<AssemblyType>
        {
            AssemblyType.DoorLeaf, AssemblyType.DoorStileG, AssemblyType.DoorStileJ,
            AssemblyType.DoorHorizontalTopRail, AssemblyType.DoorHorizontalShelf,
            AssemblyType.DoorVerticalStile_Right, AssemblyType.DoorVerticalStile_Left,
            AssemblyType.DoorVerticalStile_Middle, AssemblyType.DoorCutOut, AssemblyType.Stile,
            AssemblyType.TopRail, AssemblyType.BottomRail, AssemblyType.DoorRailTop,
            AssemblyType.DoorRailBottom, AssemblyType.DoorMidRail
        };

        /// <summary>
        /// This set also holds GlassStop and DaylightOpening. Every type here becomes a
        /// DoorFrameAssembly, which has a profile, reveal and IsSsg but none of the daylight, bite
        /// or gap fields of the framing-system classes.
        /// </summary>
        private static readonly HashSet<AssemblyType> DoorFrameTypes = new HashSet<AssemblyType>
        {
            AssemblyType.DoorJambLeft, AssemblyType.DoorJambRight, AssemblyType.SecondaryJambReveal,
            AssemblyType.DoorHeadSplit, AssemblyType.GlassStop, AssemblyType.HollowMetalLeftJamb,
            AssemblyType.HollowMetalRightJamb, AssemblyType.DoorHeader, AssemblyType.STANDARDHEADER,
            AssemblyType.SetAluminum, AssemblyType.DOOR_HEADER_ANGLE_DI, AssemblyType.DoorHead,
            AssemblyType.HollowMetalHorizontal, AssemblyType.EntranceCannedJamb, AssemblyType.SubframeLeft,
            AssemblyType.SubframeRight, AssemblyType.DoorHeaderHorizontal,
            AssemblyType.DoorJambVertical_Right, AssemblyType.DoorJambVertical_Left,
            AssemblyType.DoorJambVertical_LeftStop, AssemblyType.DoorJambVertical_RightStop,
            AssemblyType.DoorHeaderHorizontal_TopStop, AssemblyType.DorrThreshold,
            AssemblyType.DoorRemovableMullion, AssemblyType.DoorJambVertical_FillerPocket,
            AssemblyType.DoorJambVertical_FillerFlat, AssemblyType.DoorJambVertical_FillerPocketTop,
            AssemblyType.HollowMetalTopJamb, AssemblyType.HollowMetalHeader, AssemblyType.HollowMetalSill,
            AssemblyType.TransomPocketHeader, AssemblyType.JambA, AssemblyType.JambB,
            AssemblyType.DOORHEADERTRANSOMHEAD, AssemblyType.TRANSOM_ANGLE_DA_I, AssemblyType.DoorFrameHead,
            AssemblyType.OverheadTopFrameManDoorInfilling, AssemblyType.OverheadManDoorJambFrameInfilling,
            AssemblyType.DoorJamb, AssemblyType.DoorJambSplit, AssemblyType.TransomHeadSplit,
            AssemblyType.SpandrelHeader, AssemblyType.FabricSpandrelHeader, AssemblyType.DaylightOpening
        };

        /// <summary>
        /// Verticals become VerticalAssembly. FancyMull2, FancyMull3 and
        /// InteriorSillVerticalTransition equal Vertical, so they are built here as well.
        /// </summary>
        private static readonly HashSet<AssemblyType> VerticalTypes = new HashSet<AssemblyType>
        {
            AssemblyType.LeftJamb, AssemblyType.RightJamb, AssemblyType.HeadMullion, AssemblyType.Vertical,
            AssemblyType.SquareJambMullion, AssemblyType.RadialJambMullion, AssemblyType.SillMullion,
            AssemblyType.BlindMullion, AssemblyType.Mullion,
            AssemblyType.JambsFrontGlazingCorners_HeadSillRadius,
            AssemblyType.JambsFrontGlazingCorners_HeadSillRadius_Sleever,
            AssemblyType.JambsFrontGlazingCorners, AssemblyType.RemovableMullion, AssemblyType.TopJamb,
            AssemblyType.GlazingJamb, AssemblyType.Splice10G, AssemblyType.Splice16G, AssemblyType.Ssg16G,
            AssemblyType.Ssg26G, AssemblyType.VariableMullion, AssemblyType.PanelStacker,
            AssemblyType.StackedMullionSpacer, AssemblyType.WallJambLeft, AssemblyType.WallJambRight,
            AssemblyType.IntermediateMullion, AssemblyType.SecondaryGlazingJamb, AssemblyType.RakedJamb,
            AssemblyType.SlopedJamb, AssemblyType.VerticalLeftJamb, AssemblyType.VerticalRightJamb,
            AssemblyType.VERT, AssemblyType.VERTB,
            AssemblyType.VERTT, AssemblyType.MullionWithOpening,
            AssemblyType.FramingSystemAssemblyRightEndPost, AssemblyType.FramingSystemAssemblyLeftEndPost,
        };

        /// <summary>
        /// Horizontal members, PressurePlate and FramingSystemAssemblyRake included, become
        /// HorizontalAssembly. The aliases of Horizontal (Transom, Tree...) and of Head and Sill
        /// (Header, PanelHead, PanelSill...) match through their shared values.
        /// </summary>
        private static readonly HashSet<AssemblyType> HorizontalTypes = new HashSet<AssemblyType>
        {
            AssemblyType.Head, AssemblyType.Sill, AssemblyType.Horizontal, AssemblyType.TransomWithOpening,
            AssemblyType.SillWithOpening,
            AssemblyType.HorizontalMullion, AssemblyType.ArchedHead,
            AssemblyType.HeadGlazing, AssemblyType.TopOfTransom,
            AssemblyType.HorizontalBackMember, AssemblyType.HORZ, AssemblyType.HORZ205, AssemblyType.HORZ235,
            AssemblyType.HORZD, AssemblyType.HORZRC, AssemblyType.HorizontalReinforcement,
            AssemblyType.Intermittent, AssemblyType.FramingSystemAssemblyRake, AssemblyType.PressurePlate
        };

        /// <summary>
        /// The result is typed as the base class, so callers cast to the subclass they expect
        /// before setting Profile or any subclass field.
        /// </summary>
        public static AssemblyBase Create(AssemblyType type)
        {
            AssemblyBase assembly;
            // The order of the checks would decide the class only for a type in two sets, and in
            // the sets as written no type is.
            if (ReceptorTypes.Contains(type)) assembly = new ReceptorAssembly();
            else if (DoorLeafTypes.Contains(type)) assembly = new DoorLeafAssembly();
            else if (DoorFrameTypes.Contains(type)) assembly = new DoorFrameAssembly();
            else if (VerticalTypes.Contains(type)) assembly = new VerticalAssembly();
            else if (HorizontalTypes.Contains(type)) assembly = new HorizontalAssembly();
            else assembly = new FramingSystemAssembly();
            assembly.Type = type;
            // This is the name of the shared value, so Create(AssemblyType.Transom) is not
            // necessarily named "Transom"; callers can overwrite it.
            assembly.Name = type.ToString();
            return assembly;
        }
    }
}
