using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Models;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata
{
	/// <summary>
	/// Layout, run and fragment data for one vertical member of an elevation.
	/// </summary>
	public class MetaVertical : MetaColumn
	{
		/// <summary>
		/// The ID of the command that this vertical is associated with.
		/// </summary>
		public string ParentCommandId { get; set; }

		/// <summary>
		/// Flag to indicate the technical joint is fully removed.
		/// </summary>
		public bool IsFullyMerged { get; set; }

		/// <summary>
		/// Mark true if the vertical is fixed in the technical joints.
		/// </summary>
		public bool IsFixed { get; set; }

		/// <summary>
		/// Mark true if vertical should not be drawn in patrial elevation.
		/// </summary>
		public bool IsNotInDrawing { get; set; }

		/// <summary>
		/// Indicates when a vertical is a door jamb.
		/// </summary>
		public bool IsDoorJamb { get; set; }

		/// <summary>
		/// True when this vertical is the end of the current entrance.
		/// </summary>
		public bool IsEndOfEntrance
		{
			// Null when there is no entrance, so a vertical outside any entrance is never its end.
			get
			{
				return Entrance?.Command.EndPanel == VerticalNumber;
			}
		}
        
		/// <summary>
		/// Y is the center of the vertical profile.
		/// </summary>
		public double Y { get; set; }

		/// <summary>
		/// Assembly contains all the cut-list, part and billing details for this vertical.
		/// </summary>
		public AssemblyBase Assembly { get; set; }

		/// <summary>
		/// Indicates when a vertical should be excluded from the calcs. When excluded the vertical does not
		/// exist and this vertical will be subtracted by the left side.
		/// </summary>
		public bool IsExcluded { get; set; }

		/// <summary>
		/// Tells us if a vertical is alternated horizontally.
		/// </summary>
		public bool IsAlternated { get; set; }

		/// <summary>
		/// Represents the line of verticals. This number does not incrememnt when a 
		/// vertical is excluded. This number only applies to verticals.
		/// </summary>
		public int VerticalNumber { get; set; }

		/// <summary>
		/// Left top glaze stop removal amount.
		/// </summary>
		public double TopReceptorTrim { get; set; }

		/// <summary>
		/// Left bottom glaze stop removal amount.
		/// </summary>
		public double BottomReceptorTrim { get; set; }

		/// <summary>
		/// Gets the list of windows operating on this vertical (may only be 1 always).
		/// </summary>
		public List<MetaOperableWindow> Windows { get; set; }

		/// <summary>
		/// Y spans along this vertical that carry a back member.
		/// </summary>
		public List<MullionRun> BackMemberRuns { get; set; } = new List<MullionRun>();

		/// <summary>
		/// Some verticals have matching verticals to their left and right and have
		/// no complete pressure plate. These verticals have to have an adaptor backing (back member)
		/// and they have to be bent to match the outside vertical. The adaptor does not have to match.
		/// </summary>
		internal void ApplyAdapter(Point3D p1, Point3D p2)
		{
			// Merge the new adapter run if possible.
			var runs = AdaptorRuns.Where(a => 
				(p1.Y >= a.Item1 && p1.Y <= a.Item2) ||
				 (p2.Y >= a.Item1 && p2.Y <= a.Item2) ||
				  (p1.Y <= a.Item1 && p2.Y >= a.Item2)).ToList();

            // Nothing overlaps, so the new span is stored as its own run.
            if (runs.Count == 0)
            {
                AdaptorRuns.Add(new MullionRun(p1.Y, p2.Y));
				return;
            }

            // Overlapping runs and the new span collapse into one run covering all of them,
            // keeping the list free of overlaps.
            var start = runs.Min(a => a.Item1);
            var end = runs.Max(a => a.Item2);
            start = Math.Min(start, p1.Y);
			end = Math.Max(end, p2.Y);

			var r = new MullionRun(start, end);
            foreach (var run in runs)
			{
                AdaptorRuns.Remove(run);
			}
			AdaptorRuns.Add(r);
		}

		/// <summary>
		/// Gets the adjacent panel to the left of this vertical.
		/// </summary>
		/// <param name="metadata"></param>
		/// <returns></returns>
		public MetaPanel GetLeftPanel(ElevationMetadata metadata)
		{
			// Panels are numbered so that the panel to the left shares this vertical's number and
			// the one to the right is one higher.
			return metadata.Panels.FirstOrDefault(p => p.Number == VerticalNumber);
		}

		/// <summary>
		/// Gets the adjacent panel to the right of this vertical.
		/// </summary>
		/// <param name="metadata"></param>
		/// <returns></returns>
		public MetaPanel GetRightPanel(ElevationMetadata metadata)
		{
			return metadata.Panels.FirstOrDefault(p => p.Number == VerticalNumber + 1);
		}

		/// <summary>
		/// Gets or sets the value for Glazing Option.
		/// </summary>
		public GlazingOption GlazingOption { get; set; }


		/// <summary>
		/// CenterX is calculated based on the X and the Double Profile.
		/// </summary>
		public double CenterX { get => X + (this.Profile / 2); set => X = value - (this.Profile / 2); }

		/// <summary>
		/// Newtonsoft calls this by name to write CenterX only when Profile can be read.
		/// </summary>
		public bool ShouldSerializeCenterX() => this.Assembly is AssemblyBaseWithProfile;

		public double VerticalSceneX => X;
		public Region CreateRegionFromTopBottomPoints(Region region, List<Point3D> topPoints, List<Point3D> bottomPoints) => Generators.RegionExtensions.CreateRegionFromTopBottomPoints(region, topPoints, bottomPoints);

		/// <summary>
		/// Y spans with an adaptor backing; kept non-overlapping by ApplyAdapter.
		/// </summary>
		public List<MullionRun> AdaptorRuns { get; set; } = new List<MullionRun>();
		public VerticalFragmentsList BackMemberFragments { get; internal set; } = new VerticalFragmentsList();
		public VerticalFragmentsList PressurePlateFragments { get; set; } = new VerticalFragmentsList();
		public VerticalFragmentsList FaceCoverFragments { get; internal set; } = new VerticalFragmentsList();

		/// <summary>
		/// Joint links point at other members and are left out of JSON.
		/// </summary>
		[JsonIgnore]
		public List<MetaJoint> Meets { get; set; } = new List<MetaJoint>();

		[JsonIgnore]
		public List<MetaJoint> MetBy { get; set; } = new List<MetaJoint>();

		/// <summary>
		/// Gets the profile.
		/// </summary>
		public double Profile
		{
			// Only assemblies that carry a profile can answer; any other assembly type throws, so
			// CenterX also throws for them.
			get
			{
				var fs = this.Assembly as AssemblyBaseWithProfile;
				if (fs != null)
				{
					return fs.Profile;
				}

				throw new Exception("Unknown assembly type");
			}
		}

		/// <summary>
		/// Newtonsoft calls this by name to write Profile only for framing system and door frame
		/// assemblies.
		/// </summary>
		public bool ShouldSerializeProfile()
		{
			return this.Assembly is FramingSystemAssembly || this.Assembly is DoorFrameAssembly;
		}

		/// <summary>
		/// True when this vertical is the start of the current entrance.
		/// </summary>
		public override bool IsFirstInEntrance
		{
			// Matches when the entrance's start panel is the panel just right of this vertical,
			// which makes this vertical the entrance's left jamb.
			get
			{
				return Entrance?.Command.StartPanel == VerticalNumber + 1;
			}
		}

		public bool IsPartOfArchedHead { get; set; }

		public bool RakeExcludesThisJamb { get; set; }

		/// <summary>
		/// Gets the cached layout path for this vertical.
		/// </summary>
		public LinearPath Path { get; set; }
		

		/// <summary>
		/// Gets the height of the vertical at it's center.
		/// </summary>
		[Obsolete("Not used much would be better to refactor this out and instead use TopLeftY.")]
		public double Height { get; set; }
	}
}
