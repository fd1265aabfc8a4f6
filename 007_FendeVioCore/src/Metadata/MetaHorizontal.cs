/*
 * Describes one horizontal member of an elevation: its assembly, position, spanning panels,
 * entrance, role flags and back-member fragments. Neighbouring verticals are found in
 * ElevationMetadata by panel numbering. GetSpliceCenterLine uses the unspliced fragments to build
 * a line across the member at a splice X, along the arch radius for arch members. Many JsonIgnore
 * properties at the end simply repeat other flags under alternate names.
 * ShouldSerializeHorizontalGroupId lets Json.NET drop HorizontalGroupId when
 * SerializeHorizontalGroupId is false.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Newtonsoft.Json;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata
{
    public class MetaHorizontal
    {
        [JsonIgnore] public bool SerializeHorizontalGroupId { get; set; } = true;
        public List<MetaHorizontalFragment> BackMemberFragments { get; set; } = [];
        public List<MetaHorizontalFragment> BackMemberFragmentsUnspliced { get; set; } = [];
        public List<MetaHorizontalFragment> BackMemberRevealedFragments { get; set; } = [];
        /// <summary>
        /// The joint links are excluded from JSON, so a deserialized horizontal starts with both
        /// lists empty.
        /// </summary>
        [JsonIgnore] public List<MetaJoint> Meets { get; set; } = [];
        [JsonIgnore] public List<MetaJoint> MetBy { get; set; } = [];
        /// <summary>
        /// A HashSet keeps each lite above once, even if the same lite is added repeatedly.
        /// </summary>
        public HashSet<MetaLite> LitesAbove { get; set; } = [];
        public MetaHorizontal(AssemblyBaseWithProfile assembly)
        {
            Assembly = assembly;
        }
        public string ParentCommandId { get; set; }
        public AssemblyBaseWithProfile Assembly { get; set; }
        public double Profile => Assembly.Profile;
        public double X { get; set; }
        public double Y { get; set; }
        public double MaxY { get; set; }
        public double Length { get; set; }
        public MetaPanel StartPanel { get; set; }
        public MetaPanel EndPanel { get; set; }
        public int Number { get; set; }
        public int RowNumber { get; set; }
        public bool IsDoorHeader { get; set; } = false;
        public bool IsSubFrameHead { get; set; } = false;
        public MetaEntrance Entrance { get; set; }
        public bool IsExcluded { get; set; }
        public bool IsAlternated { get; set; }
        public bool IsTransomHeader { get; set; } = false;
        public bool IsPartOfArch { get; set; } = false;
        
        public bool IsContinuousHorizontalCommand { get; set; } = false;
        public string HorizontalGroupId { get; set; } = null;
        public bool ContinuousHorizontalInterruptsLeftJamb { get; set; }
        public bool ContinuousHorizontalInterruptsRightJamb { get; set; }
        /// <summary>
        /// Json.NET calls a method named ShouldSerialize followed by the property name to decide
        /// whether to write that property.
        /// </summary>
        public bool ShouldSerializeHorizontalGroupId() => SerializeHorizontalGroupId;
        public bool HasMerge { get; set; }
        public bool WasConvertedFromHead { get; set; }
        public bool WasConvertedFromSill { get; set; }

        public bool FragmentsAreConcealed { get; set; } = false;
        
        public Region BackMemberRun { get; set; }
        public bool IsTopRaked { get; set; }
        public bool IsBottomRaked { get; set; }
        public bool IsRaked => IsTopRaked || IsBottomRaked;
        /// <summary>
        /// Only Header and TransomPocketHeader assemblies count here; a DoorHeader does not.
        /// </summary>
        public bool IsActualHead => Assembly.Type == AssemblyType.Header || Assembly.Type == AssemblyType.TransomPocketHeader;
        public bool IsActualSill => Assembly.Type == AssemblyType.Sill;
        public bool IsEffectiveHead => IsActualHead || WasConvertedFromHead;
        public bool IsEffectiveSill => IsActualSill || WasConvertedFromSill;
        public MetaLite LiteBelow { get; set; }

        /// <summary>
        /// Vertical k is taken to stand right of panel k. A horizontal over panels 2 to 4 therefore
        /// has left vertical 1 and right vertical 4, and null is returned when none matches.
        /// </summary>
        public MetaVertical GetLeftVertical(ElevationMetadata metaData) => 
            metaData.Verticals.FirstOrDefault(v=>v.VerticalNumber == StartPanel.Number-1);
        public MetaVertical GetRightVertical(ElevationMetadata metaData) =>
            metaData.Verticals.FirstOrDefault(v => v.VerticalNumber == EndPanel.Number);
        public Line GetSpliceCenterLine(double spliceX, ElevationMetadata elevationMetadata)
        {
            var frameHeight = elevationMetadata.FrameHeight;
            // When there are no unspliced fragments the position check returns false, so null
            // is returned.
            if (PositionIsInHorizontal(spliceX))
            {
                var arch = elevationMetadata.Arch;
                // Returns from the first fragment that the splice line intersects; fragments with
                // no hit are skipped, and null follows if none hits.
                foreach (var fragment in BackMemberFragmentsUnspliced)
                {
	                // The arch branch needs both the arch flag and an elevation arch; an
	                // arch-flagged horizontal without an arch takes the straight branch.
	                if (IsPartOfArch && arch != null)
	                {
		                // The probe runs from Y 0 to the frame height, so outline points above the
		                // frame height are not found.
		                LinearPath spliceVertical = new LinearPath(new Point3D(spliceX, 0), new Point3D(spliceX, frameHeight));
		                LinearPath archOutline = new LinearPath(fragment.Region.GetOutline());
		                var intersectionPoints = spliceVertical.IntersectWith(archOutline);
		                if (!intersectionPoints.Any())
			                continue;
		                // The highest hit, the top of the fragment's outline, becomes the line
		                // start.
		                intersectionPoints = intersectionPoints.OrderByDescending(p => p.Y).ToArray();
		                // The vector from that hit to the arch centre is radial. Its angle and the
		                // profile depth are handed to TransformPointOnAngleAxis on a clone, so the
		                // original hit remains the line's start.
		                Vector3D archSpliceActualLineVector = new Vector3D(intersectionPoints.First(), arch.CenterPoint);
		                Point3D end = (Point3D) intersectionPoints.First().Clone();
		                NortetroHelpers.TransformPointOnAngleAxis(archSpliceActualLineVector.Angle, Assembly.Profile, end);
		                return new Line(intersectionPoints.First(), end);
	                }
	                else
	                {
		                // The chord joins the last left and last right points of the fragment.
		                LinearPath jambBestLine = new LinearPath(fragment.LeftPoints.Last(), fragment.RightPoints.Last());
			            LinearPath splitLine = new LinearPath(new Point3D(spliceX, 0), new Point3D(spliceX, frameHeight));
			            var intersection = jambBestLine.IntersectWith(splitLine);
			            if(intersection == null || intersection.FirstOrDefault() == null) continue;
			            
		                // (dy, -dx) is the fragment direction turned a quarter turn clockwise; for
		                // direction (1,0) it is (0,-1). The negated profile is passed with its
		                // angle.
		                Vector3D jambSpliceActualLineVector = new Vector3D(fragment.Direction.Y, -fragment.Direction.X);
		                Point3D start = (Point3D)intersection.FirstOrDefault().Clone();
						NortetroHelpers.TransformPointOnAngleAxis(jambSpliceActualLineVector.Angle, -Assembly.Profile, start);
			            return  new Line(intersection.FirstOrDefault(), start);
	                }
                }
            }

            return null;
        }

        public bool PositionIsInHorizontal(double spliceXPosition)
        {
            if (!BackMemberFragmentsUnspliced.Any()) return false;
            // The range runs from the leftmost left point to the rightmost right point across all
            // fragments, so a gap counts as inside. With fragments 0–500 and 600–1000, X 550
            // passes this check, but no fragment intersects, so null results.
            var minX = BackMemberFragmentsUnspliced.SelectMany(f=>f.LeftPoints).Min(p=>p.X);
            var maxX = BackMemberFragmentsUnspliced.SelectMany(f => f.RightPoints).Max(p => p.X);
            return spliceXPosition >= minX && spliceXPosition <= maxX;
        }
    
        /// <summary>Commands in which a horizontal can be left out of consideration.</summary>
        public enum IgnoreInUse
        {
            Merge
        }

        /// <summary>The commands that leave this horizontal out (e.g. a merge does not stop at it).</summary>
        public HashSet<IgnoreInUse> IgnoreInCommands { get; set; } = [];
        /// <summary>The start panel of the entrance the horizontal belongs to (0 without an entrance), for ordering.</summary>
        [JsonIgnore] public int EntranceNumber => Entrance?.PanelNumber ?? 0;
        /// <summary>
        /// These JsonIgnore properties are read-only aliases that add no logic of their own.
        /// </summary>
        [JsonIgnore] public bool IsRake => IsRaked;
        [JsonIgnore] public bool HasBreakPointDivisionOnTheLeftJamb => ContinuousHorizontalInterruptsLeftJamb;
        [JsonIgnore] public bool HasBreakPointDivisionOnTheRightJamb => ContinuousHorizontalInterruptsRightJamb;
        [JsonIgnore] public bool HasBreakPointHeadCommands => IsContinuousHorizontalCommand;
        /// <summary>A raked horizontal is part of the pitch of the elevation's top or bottom.</summary>
        [JsonIgnore] public bool IsPartOfPitch => IsRaked;
        /// <summary>
        /// MinY always equals Y, while MaxY is set separately.
        /// </summary>
        [JsonIgnore] public double MinY => Y;
        [JsonIgnore] public bool IsHead => IsEffectiveHead;
        /// <summary>A member on the interior side of the glass; no stage in this repository sets it, so it stays false.</summary>
        public bool IsInterior { get; set; }
        /// <summary>The header over a door is the sill of the transom above it.</summary>
        [JsonIgnore] public bool IsTransomSill => IsTransomHeader;
        /// <summary>
        /// Head wins over sill, and sill over transom header. A transom header converted from a
        /// sill reports "Sill", and anything with no flag reports "Intermediate".
        /// </summary>
        [JsonIgnore] public string LineRole => IsEffectiveHead ? "Head" : IsEffectiveSill ? "Sill" : IsTransomHeader ? "TransomHeader" : "Intermediate";
    }
}
