using System.Collections.Generic;
using System.Linq;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Json;

namespace FendeVio.Models
{
    /// <summary>Something whose members are built from the job's parts.</summary>
    public interface ISystemOfParts
    {
        IEnumerable<string> GetReferencedPartNumbers();
    }

    /// <summary>An entrance system: a door frame with one or two door leaves.</summary>
    public class Entrance
    {
        public Entrance DeepCopy() => JsonSettings.DeepCopy(this);

        public string Id { get; set; }
        public string Description { get; set; }
        public DoorFrame DoorFrame { get; set; }
        public DoorLeaf DoorLeaf1 { get; set; }
        public DoorLeaf DoorLeaf2 { get; set; }
    }

    public class DoorFrame : ISystemOfParts
    {
        public string Description { get; set; }
        public string Notes { get; set; }
        public DoorFrameType FrameType { get; set; }
        public Hand Hand { get; set; }
        public Swing Swing { get; set; }
        public Pivot Pivot { get; set; }
        public ActiveLeaf ActiveLeaf { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        /// <summary>Profile of a frame member whose assembly the frame does not list.</summary>
        public double DefaultProfile { get; set; }
        public List<DoorFrameAssembly> Assemblies { get; set; } = new List<DoorFrameAssembly>();
        public List<AccessoryList> AccessoryLists { get; set; } = new List<AccessoryList>();
        public bool JambsAreClosedBack { get; set; }
        public bool HasRemovableMullion { get; set; }
        public bool IsRemovableMullionHinge { get; set; }
        public double? CaulkBetweenSubFrameTop { get; set; }
        public double? CaulkBetweenSubFrameLeft { get; set; }
        public double? CaulkBetweenSubFrameRight { get; set; }
        public FillerAlongBulkheadSettings FillerAlongBulkheadSetting { get; set; }
        public ContinuousType? ContinuousType { get; set; }
        public string SideLiteStopId { get; set; }
        public string TransomStopIdLeft { get; set; }
        public string TransomStopIdTop { get; set; }
        public string TransomStopIdRight { get; set; }
        public string TransomStopIdBottom { get; set; }
        public double GlassBiteLeft { get; set; }
        public double GlassBiteRight { get; set; }
        public double GlassBiteTop { get; set; }
        public double GlassBiteBottom { get; set; }

        public IEnumerable<string> GetReferencedPartNumbers()
        {
            return Assemblies.SelectMany(a => a.AssemblyParts)
                .Concat(AccessoryLists.SelectMany(l => l.AccessoryParts))
                .Select(p => p.PartNumber)
                .Where(n => !string.IsNullOrEmpty(n))
                .Distinct();
        }
    }

    public class DoorLeaf : ISystemOfParts
    {
        public string Description { get; set; }
        public string Notes { get; set; }
        public Hand Hand { get; set; }
        public Swing Swing { get; set; }
        public ActiveLeaf ActiveLeaf { get; set; }
        public double OpeningWidth { get; set; }
        public double OpeningHeight { get; set; }
        public double DefaultProfile { get; set; }
        public double DefaultGlassBite { get; set; }
        public bool UsesStiles { get; set; } = true;
        public bool UsesRails { get; set; } = true;
        public bool UsesGlass { get; set; } = true;
        public bool IsShowroomDoors { get; set; }
        /// <summary>For showroom pairs: the width of the left leaf.</summary>
        public double LeftLeafWidth { get; set; }
        public double TopGap { get; set; }
        public double BottomGap { get; set; }
        public double HingeSideGap { get; set; }
        public double LatchSideGap { get; set; }
        public double ThresholdHeight { get; set; }
        public List<DoorLeafAssembly> Assemblies { get; set; } = new List<DoorLeafAssembly>();
        public List<AccessoryList> AccessoryLists { get; set; } = new List<AccessoryList>();
        public List<LinealComponent> LinealComponents { get; set; } = new List<LinealComponent>();
        /// <summary>Mid rails by height from the bottom of the leaf.</summary>
        public List<MidRail> MidRails { get; set; } = new List<MidRail>();

        /// <summary>Left-hand leaves (and pairs, whose first leaf is left) hinge on the left.</summary>
        public bool HingeIsOnTheLeft() => Hand == Hand.LH || Hand == Hand.Pair || Hand == Hand.Double || Hand == Hand.DoubleDoor;

        public DoorLeafAssembly GetMidRailAssembly(MidRail midRail)
        {
            if (midRail == null) return null;
            return Assemblies.FirstOrDefault(a => a.Id == midRail.AssemblyId)
                   ?? Assemblies.FirstOrDefault(a => a.Type == AssemblyType.DoorMidRail);
        }

        public IEnumerable<string> GetReferencedPartNumbers()
        {
            return Assemblies.SelectMany(a => a.AssemblyParts)
                .Concat(AccessoryLists.SelectMany(l => l.AccessoryParts))
                .Concat(LinealComponents.SelectMany(c => c.Parts))
                .Select(p => p.PartNumber)
                .Where(n => !string.IsNullOrEmpty(n))
                .Distinct();
        }

        /// <summary>Called once the leaf has been read from a saved job: missing lists become empty and mid rails are put in height order.</summary>
        public void EndInit()
        {
            Assemblies ??= new List<DoorLeafAssembly>();
            AccessoryLists ??= new List<AccessoryList>();
            LinealComponents ??= new List<LinealComponent>();
            MidRails = (MidRails ?? new List<MidRail>()).OrderBy(m => m.Height).ToList();
        }
    }

    public enum Pivot
    {
        Butt,
        Offset,
        Center,
        Continuous
    }

    public class MidRail
    {
        /// <summary>Height of the rail's centre above the bottom of the leaf.</summary>
        public double Height { get; set; }
        public string AssemblyId { get; set; }
    }

    public class ResolvedMidRail
    {
        public ResolvedMidRail(MidRail source, double height)
        {
            Source = source;
            Height = height;
        }

        public MidRail Source { get; }
        public double Height { get; }
    }

    public class MidRailLayoutResult
    {
        public IReadOnlyList<ResolvedMidRail> Drawn { get; set; } = new List<ResolvedMidRail>();
        /// <summary>Mid rails left out because they lie outside the leaf.</summary>
        public int SkippedCount { get; set; }
        public bool HasOverflow => SkippedCount > 0;
    }

    public static class MidRailLayout
    {
        /// <summary>The leaf's mid rails that lie inside its opening height, lowest first.</summary>
        public static MidRailLayoutResult Resolve(DoorLeaf doorLeaf)
        {
            var result = new MidRailLayoutResult();
            var drawn = new List<ResolvedMidRail>();
            foreach (var midRail in (doorLeaf?.MidRails ?? new List<MidRail>()).OrderBy(m => m.Height))
            {
                if (midRail.Height > 0 && (doorLeaf.OpeningHeight <= 0 || midRail.Height < doorLeaf.OpeningHeight))
                    drawn.Add(new ResolvedMidRail(midRail, midRail.Height));
                else
                    result.SkippedCount++;
            }
            result.Drawn = drawn;
            return result;
        }
    }

    /// <summary>The handing of a door named by a convention, e.g. "LHR" for left hand reverse.</summary>
    public class DoorHandingName
    {
        public DoorHandingName(string acronym, string description)
        {
            Acronym = acronym;
            Description = description;
        }

        public string Acronym { get; }
        public string Description { get; }
    }

    /// <summary>
    /// Names a door's handing. Single doors are LH/RH, with an R (reverse) suffix when they swing
    /// out; pairs are named by their active leaf. Under the right-hand convention a pair's active
    /// leaf defaults to the right one.
    /// </summary>
    public static class DoorHanding
    {
        public static DoorHandingName Resolve(HandingConvention convention, Hand hand, Swing swing, ActiveLeaf activeLeaf)
        {
            bool reverse = swing == Swing.Out;
            switch (hand)
            {
                case Hand.LH:
                    return reverse ? new DoorHandingName("LHR", "Left Hand Reverse") : new DoorHandingName("LH", "Left Hand");
                case Hand.RH:
                    return reverse ? new DoorHandingName("RHR", "Right Hand Reverse") : new DoorHandingName("RH", "Right Hand");
                case Hand.Pair:
                case Hand.Double:
                case Hand.DoubleDoor:
                    bool rightActive = activeLeaf == ActiveLeaf.Right || (activeLeaf != ActiveLeaf.Left && convention == HandingConvention.RightHand);
                    if (activeLeaf == ActiveLeaf.Double) return new DoorHandingName("DBL", "Pair, Both Active");
                    return rightActive ? new DoorHandingName("RHA", "Pair, Right Hand Active") : new DoorHandingName("LHA", "Pair, Left Hand Active");
                default:
                    return null;
            }
        }

        public static string GetAcronym(HandingConvention convention, Hand hand, Swing swing, ActiveLeaf activeLeaf)
        {
            return Resolve(convention, hand, swing, activeLeaf)?.Acronym;
        }
    }
}
