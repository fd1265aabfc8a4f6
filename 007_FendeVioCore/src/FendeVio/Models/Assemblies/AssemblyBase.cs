using System.Collections.Generic;

namespace FendeVio.Models.Assemblies
{
    /// <summary>
    /// A member of a framing system, door frame or door leaf: its type, the parts it is built
    /// from, and how it is spliced and stopped.
    /// </summary>
    public class AssemblyBase
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public AssemblyType Type { get; set; }
        /// <summary>Several assemblies of one type are told apart by order; order 0 is the default one.</summary>
        public int Order { get; set; }
        public List<AssemblyPart> AssemblyParts { get; set; } = new List<AssemblyPart>();
        public List<AssemblyPart> SpliceParts { get; set; } = new List<AssemblyPart>();
        public List<AssemblyPart> EndDamParts { get; set; } = new List<AssemblyPart>();
        public SpliceConfigurationModel SpliceConfigurationModel { get; set; } = new SpliceConfigurationModel();
        public ContinuousType? ContinuousType { get; set; }
        /// <summary>The face of this member on which the glass stop named by <see cref="GlassStopAssemblyId"/> sits.</summary>
        public GlassStopSide GlassStopSide { get; set; }
        public string GlassStopAssemblyId { get; set; }
        public string SecondaryGlassStopAssemblyId { get; set; }
    }

    public class AssemblyBaseWithProfile : AssemblyBase
    {
        /// <summary>The sight-line width of the member.</summary>
        public double Profile { get; set; }
        public double? Reveal { get; set; }
    }

    public class FramingSystemAssembly : AssemblyBaseWithProfile
    {
        public bool IsSsg { get; set; }
        public double SiliconeWidth { get; set; }
        public double? DaylightTop { get; set; }
        public double? DaylightBottom { get; set; }
        public double? DaylightLeft { get; set; }
        public double? DaylightRight { get; set; }
        public double PressurePlateGapAtEnds { get; set; }
        public double FaceCoverGapAtEnds { get; set; }
        public double DefaultHorizontalGlassBite { get; set; }
        public double DefaultVerticalGlassBite { get; set; }
    }

    public class VerticalAssembly : FramingSystemAssembly
    {
        public bool DoesNotInterruptHead { get; set; }
        public bool DoesNotInterruptSill { get; set; }
        public double HorizontalFaceCoverAdd { get; set; }
        public double HorizontalPressurePlateAdd { get; set; }
    }

    public class HorizontalAssembly : FramingSystemAssembly
    {
        public bool SpliceFaceCoverAtEverySsg { get; set; }
        public bool SplicePressurePlateAtEverySsg { get; set; }
    }

    public class ReceptorAssembly : FramingSystemAssembly
    {
        public double? VerticalTrim { get; set; }
        public double? AddLengthForEndDams { get; set; }
    }

    public class DoorFrameAssembly : AssemblyBaseWithProfile
    {
        public bool IsSsg { get; set; }
    }

    public class DoorLeafAssembly : AssemblyBaseWithProfile
    {
        public double? GlassBite { get; set; }
    }

    /// <summary>A part of an assembly: how many, how long, and where it goes on the member.</summary>
    public class AssemblyPart
    {
        public string Id { get; set; }
        public string PartNumber { get; set; }
        public int Quantity { get; set; }
        /// <summary>A fixed cut length; without it the part runs the member's length.</summary>
        public double? ExactLength { get; set; }
        public double? LengthAdjustment { get; set; }
        /// <summary>One part every this distance along the member (0: not spaced).</summary>
        public double SpacingPartEveryDistance { get; set; }
        public double EdgeMinDistance { get; set; }
        public MemberType Member { get; set; }
        public AssemblyType AssemblyType { get; set; }
    }

    /// <summary>Gaps and offsets used where back members, face covers and pressure plates are spliced.</summary>
    public class SpliceConfigurationModel
    {
        public double BackMemberGap { get; set; }
        public double FaceCoverGap { get; set; }
        public double FaceCoverOffset { get; set; }
        public double PressurePlateGap { get; set; }
        public double PressurePlateOffset { get; set; }
    }

    /// <summary>Daylight opening of a lite, between the faces of its members.</summary>
    public class Daylight
    {
        public int PanelNumber { get; set; }
        public double Left { get; set; }
        public double Right { get; set; }
        public double Top { get; set; }
        public double Bottom { get; set; }
        public double Width => Right - Left;
        public double Height => Top - Bottom;
    }

    public class StopAdapterOption
    {
        public string Id { get; set; }
        public ContinuousType ContinuousType { get; set; }
        public string LeftAssemblyId { get; set; }
        public string TopAssemblyId { get; set; }
        public string RightAssemblyId { get; set; }
        public string BottomAssemblyId { get; set; }
        public bool ApplyToAllRegularOpenings { get; set; }
        public bool ApplyToAllOperableWindowOpenings { get; set; }
    }

    /// <summary>A place along a member: a fraction <see cref="T"/> of the target vertical or panel.</summary>
    public class RelativeLocation
    {
        public RelativeLocationTarget Target { get; set; }
        public int TargetNumber { get; set; }
        public double T { get; set; }
    }

    public class LinealComponent
    {
        public LinealComponentType Type { get; set; }
        public List<AssemblyPart> Parts { get; set; } = new List<AssemblyPart>();
    }

    public class AccessoryList
    {
        public AccessoryType Type { get; set; }
        public List<AssemblyPart> AccessoryParts { get; set; } = new List<AssemblyPart>();
    }

    /// <summary>
    /// The parts of a joint between members: plugs and per-joint parts, bridge parts, and which
    /// joint and meeting assemblies (by id) it applies to.
    /// </summary>
    public class JointConfiguration
    {
        public List<AssemblyPart> PlugParts { get; set; } = new List<AssemblyPart>();
        public List<AssemblyPart> BridgeParts { get; set; } = new List<AssemblyPart>();
        public List<AssemblyPart> PerJointParts { get; set; } = new List<AssemblyPart>();
        public List<string> JointAssemblySelections { get; set; } = new List<string>();
        public List<string> MeetAssemblySelections { get; set; } = new List<string>();
    }
}
