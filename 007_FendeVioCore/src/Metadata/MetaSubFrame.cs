/*
 * Builds a subframe inside an entrance's daylight opening and reports the opening left inside it.
 * AddSubFrame insets the opening's outer rectangle by the caulk gaps, then by each jamb's profile
 * and the head profile. It records the left jamb, right jamb and head regions, three per call, in
 * SubFrameCut together with their assemblies. It also adds caulk strips to the metadata's
 * CaulkRegions. Draw must run after AddSubFrame, since it only outlines what SubFrameCut already
 * holds.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Models;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata
{
    public class MetaSubFrame
    {
        public MetaSubFrame()
        {
            SubFrameCut = new List<SubFrameRegion>();
        }
        /// <summary>
        /// AddSubFrame appends to this list on every call and Draw reads it; nothing in this class
        /// removes entries.
        /// </summary>
        public List<SubFrameRegion> SubFrameCut { get; set; }

        /// <summary>
        /// Each recorded region becomes a LinearPath of its outline on layer "WBP_Frame", with the
        /// owning assembly kept in EntityData so the drawn curve can be traced back to its part.
        /// </summary>
        public virtual void Draw(IList<Entity> entities)
        {
            foreach (var r in SubFrameCut)
            {
                var curve = new LinearPath(r.Region.GetOutline())
                {
                    LayerName = "WBP_Frame",
                    EntityData = r.Assembly
                };
                entities.Add(curve);
            }
        }

        /// <summary>
        /// Adds a subframe to this entrance, and returns the region inside the subframe.
        /// </summary>
        public Region AddSubFrame(MetaEntrance entrance, FramingSystem framingSystem, ElevationMetadata metadata)
        {
            var daylightRegion = entrance.DaylightOpeningRegion;
            var leftJamb = entrance.SubframeJambLeft;
			var rightJamb = entrance.SubframeJambRight;
			// A DaylightOpening assembly on the door frame is used if there is one; otherwise the
			// one from SharedNortetro.GetDefaultDoorFrameAssemblyByType is used. Its Profile is
			// the head depth.
			var daylightAssembly = entrance.DoorFrame.Assemblies
			    .FirstOrDefault(a => a.Type == AssemblyType.DaylightOpening) 
                ?? new SharedNortetro().GetDefaultDoorFrameAssemblyByType(entrance.DoorFrame, AssemblyType.DaylightOpening);

            // Any of the three parts being null throws before any geometry or caulk region is
            // added.
            if (leftJamb == null || rightJamb == null || daylightAssembly == null)
            {
                throw new InvalidOperationException("Subframe missing subframe jamb assembly");
            }

            var headProfile = daylightAssembly.Profile;
            var (topPts, botPts) = daylightRegion.GetTopBottomPoints();

            var bottomPoints = botPts;
            var topPoints = topPts;

            // The edges come from the X of the first and last bottom points, and both corner
            // heights come from the first point of each edge list, so a sloped top or bottom is
            // squared off to a rectangle.
            var leftX = bottomPoints.First().X;
            var rightX = bottomPoints.Last().X;
            var leftCaulk = entrance.DoorFrame.CaulkBetweenSubFrameLeft ?? 0.0;
            var rightCaulk = entrance.DoorFrame.CaulkBetweenSubFrameRight ?? 0.0;
            var topCaulk = entrance.DoorFrame.CaulkBetweenSubFrameTop ?? 0.0;

            var bl = new Point3D(leftX, bottomPoints.First().Y);
            var tl = new Point3D(leftX, topPoints.First().Y);
            var tr = new Point3D(rightX, topPoints.First().Y);
            var br = new Point3D(rightX, bottomPoints.First().Y);

			// The caulk strips are built from the outer corners before any inset, so they sit
			// between the opening edge and the subframe.
			CreateSubframeCaulkRegions(entrance, metadata, leftCaulk, rightCaulk, topCaulk, bl, tl, tr, br, headProfile);

			// Worked example: opening X 0 to 1000, top Y 2000, caulk 6 on every side, jamb
			// profiles 50. The subframe outer edges land at X 6 and 994 with top Y 1994, and the
			// jamb inner faces at X 56 and 944.
			var subframeLeft = new Point3D(bl.X + leftCaulk, bl.Y);
			var subframeTL = new Point3D(tl.X + leftCaulk, tl.Y - topCaulk);
			var subframeTR = new Point3D(tr.X - rightCaulk, tr.Y - topCaulk);
			var subframeRight = new Point3D(br.X - rightCaulk, br.Y);

			var posLeft = new Point3D(subframeLeft.X + leftJamb.Profile, subframeLeft.Y);
			var posTopLeft = new Point3D(subframeTL.X + leftJamb.Profile, subframeTL.Y);
			var posTopRight = new Point3D(subframeTR.X - rightJamb.Profile, subframeTR.Y);
			var posRight = new Point3D(subframeRight.X - rightJamb.Profile, subframeRight.Y);

			// Continuing the example with head profile 40, the underside of the head is at Y 1954.
			var bottomLeftInside = new Point3D(posTopLeft.X, posTopLeft.Y - headProfile);
			var bottomRightInside = new Point3D(posTopRight.X, posTopRight.Y - headProfile);

            // Repeating the first point closes each outline; the jambs run the full height from
            // the opening bottom to the subframe top.
            var subFrameJambLeft = new Region(
				new LinearPath(new Point3D[] { 
                    subframeLeft, posLeft, posTopLeft, subframeTL, (Point3D)subframeLeft.Clone()
				}));

			var subFrameJambRight = new Region(
				new LinearPath(new Point3D[] {
				    posRight, subframeRight, subframeTR, posTopRight, (Point3D)posRight.Clone()
                }));

			// The head spans only between the jambs' inner faces, so it does not overlap either
			// jamb region.
			var subFrameHead = new Region(
				new LinearPath(new Point3D[] {
                    new Point3D(subframeTL.X + leftJamb.Profile, subframeTL.Y - headProfile),
                    new Point3D(subframeTR.X - rightJamb.Profile, subframeTR.Y - headProfile),
                    new Point3D(subframeTR.X - rightJamb.Profile, subframeTR.Y),
                    new Point3D(subframeTL.X + leftJamb.Profile, subframeTL.Y),
                    new Point3D(subframeTL.X + leftJamb.Profile, subframeTL.Y - headProfile)
                }));
			
            SubFrameCut.Add(new SubFrameRegion(leftJamb.Assembly, subFrameJambLeft));

			SubFrameCut.Add(new SubFrameRegion(rightJamb.Assembly, subFrameJambRight));

			SubFrameCut.Add(new SubFrameRegion(daylightAssembly, subFrameHead));

            // The returned inside region is bounded by the jambs' inner faces, the opening bottom
            // and the head's underside: X 56 to 944 and Y 0 to 1954 in the example.
            return new Region(new LinearPath(new Point3D[]
            {
				posLeft, posRight, bottomRightInside, bottomLeftInside, (Point3D)posLeft.Clone()
            }));
        }

		/// <summary>
		/// Creates caulk regions around the subframe.
		/// </summary>
		private void CreateSubframeCaulkRegions(MetaEntrance entrance, ElevationMetadata metadata, double leftCaulk, double rightCaulk, double topCaulk, Point3D bl, Point3D tl, Point3D tr, Point3D br, double headProfile)
		{
            // The caulk strips are placed from the door frame height plus the head profile, not
            // from the opening's top points.
            var doorFrameHeight = entrance.DoorFrame.Height + headProfile;

			// A side with zero or null caulk gets no strip, since null was turned into 0.0 above.
			if (leftCaulk > 0)
			{
                // The left strip runs from Y 0 up to the door frame height plus the top caulk,
                // with the caulk width as its thickness.
                var left = new Point3D(bl.X, 0);
                var innerTL = new Point3D(tl.X, doorFrameHeight + topCaulk);
                var innerBL = new Point3D(tl.X + leftCaulk, doorFrameHeight + topCaulk);
                var right = new Point3D(bl.X + leftCaulk, 0);

				var leftCaulkSubframeRegion =
						new Region(
											new LinearPath(new Point3D[] { left, innerTL,  innerBL, right, left }));

				metadata.CaulkRegions.Add(leftCaulkSubframeRegion);
			}

			if (rightCaulk > 0)
			{
				var left = new Point3D(br.X - rightCaulk, 0);
				var innerTL = new Point3D(tr.X - rightCaulk, doorFrameHeight + topCaulk);
				var innerBL = new Point3D(br.X, doorFrameHeight + topCaulk);
				var right = new Point3D(br.X, 0);

				var rightCaulkSubframeRegion =
						new Region(
											new LinearPath(new Point3D[] { left, innerTL, innerBL, right, left }));

				metadata.CaulkRegions.Add(rightCaulkSubframeRegion);
			}

			// The head strip spans between the inset side edges, so it does not overlap the two
			// side strips.
			if (topCaulk > 0)
			{
				// topCaulk
				var left = new Point3D(bl.X + leftCaulk, doorFrameHeight);
				var innerTL = new Point3D(bl.X + leftCaulk, doorFrameHeight + topCaulk);
				var innerBL = new Point3D(br.X - rightCaulk, doorFrameHeight + topCaulk);
				var right = new Point3D(br.X - rightCaulk, doorFrameHeight);

				var headCaulkSubframeRegion =
						new Region(
											new LinearPath(new Point3D[] { left, innerTL, innerBL, right, left }));

				metadata.CaulkRegions.Add(headCaulkSubframeRegion);
			}
		}
	}
}
