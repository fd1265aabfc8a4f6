/*
 * Lays out an operable window made of standard panels inside a lite's daylight opening. The
 * opening is first shrunk by the template's deductions and then cut into equal panels, either side
 * by side or stacked. Each panel gets a daylight region, an optional frame, a glass region, a
 * swing glyph or direction arrow, and a nested MetaLite. DefineMetadata drives the work and calls
 * AddGenericFrame and AddSwing once per panel. Results pile up in the inherited DaylightOpenings,
 * LiteRegions, FrameOutline, SwingPaths, ArrowMetadata and OperableWindowLites lists, so a second
 * call on the same instance adds every panel again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Core.Infrastructure;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Models;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata
{
    public class StandardPanelOperableWindow : MetaOperableWindow
    {
        public StandardPanelOperableWindow(OperableWindowCommand cmd, MetaLite lite, OperableWindowTemplate opWinTemp)
            : base(cmd, lite, opWinTemp)
        {

        }

        internal void DefineMetadata(ElevationMetadata metadata,Job job, IErrorLogger _errorLogger, Dictionary<string, string> glassTypeNamesById)
        {
            // This is set before any early return, so the lite is flagged as operable even when no
            // panels get built.
            MetaLite.IsOperableWindow = true;
            // The direct cast throws if the window template is not a StandardPanelWindowTemplate.
            var wt = (StandardPanelWindowTemplate)WindowTemplate;
            List<WindowPanel> panels = wt.WindowPanels;

            // Resolve region on MetaLite
            var region = MetaLite.DaylightOpeningRegion;

            // The method returns early with nothing but the flag set when there is no opening
            // region or the region has fewer than two bottom points.
            if (region == null)
                return;

            // Extract region edges
            var (topPoints, bottomPoints) = region.GetTopBottomPoints();

            if (bottomPoints.Count() < 2)
                return;

            // Apply window deductions (H/W)
            if (wt.HeightDeduct > 0 || wt.WidthDeduct > 0)
            {
                // Half of each deduction comes off each side: a HeightDeduct of 10 lowers the top
                // by 5 and raises the bottom by 5. Only the first and last top and bottom points
                // are replaced.
                var halfHeightDeduct = wt.HeightDeduct / 2;
                var halfWidthDeduct = wt.WidthDeduct / 2;

                topPoints[0] = new Point3D(topPoints[0].X + halfWidthDeduct, topPoints[0].Y - halfHeightDeduct);
                topPoints[topPoints.Count - 1] = new Point3D(topPoints[1].X - halfWidthDeduct, topPoints[1].Y - halfHeightDeduct);
                bottomPoints[0] = new Point3D(bottomPoints[0].X + halfWidthDeduct, bottomPoints[0].Y + halfHeightDeduct);
                bottomPoints[bottomPoints.Count - 1] = new Point3D(bottomPoints[1].X - halfWidthDeduct, bottomPoints[1].Y + halfHeightDeduct);
            }

            // Convert region to divisible lines
            var length = bottomPoints.First().DistanceTo(bottomPoints.Last());
            // A vertical divide splits the bottom width evenly: 1200 wide with 3 panels gives 400
            // each, so panel index 1 spans X+400 to X+800. A horizontal divide splits the first
            // top-to-bottom distance the same way. With zero panels the double division yields
            // infinity instead of throwing, the loop is skipped, and only Width and Height get
            // set.
            var gridMeasure = length / wt.WindowPanels.Count;
            var deptGridMeasure = topPoints.First().DistanceTo(bottomPoints.First()) / wt.WindowPanels.Count;

            var firstBottomPoint = bottomPoints.First();
            // Vertical panels run from the first bottom point's Y up to the first top point's Y,
            // while horizontal panels stack upward from that bottom Y.
            var y = firstBottomPoint.Y;
            var y2 = topPoints.First().Y;
            var liteIndex = 1;
            for (int yindex = 0; yindex < wt.WindowPanels.Count; yindex++)
            {
                var panel = wt.WindowPanels[yindex];
                // Each panel is an axis-aligned rectangle built from these four corners, closed by
                // repeating a clone of the first corner.
                var dividedLine_BottomLeft = wt.Divide == Orientation.Vertical ?
                    new Point3D(firstBottomPoint.X + gridMeasure * yindex, y)
                    : new Point3D(firstBottomPoint.X, y + deptGridMeasure * yindex);

                var dividedLine_BottomRight = wt.Divide == Orientation.Vertical ?
                new Point3D(dividedLine_BottomLeft.X + gridMeasure, y)
                : new Point3D(dividedLine_BottomLeft.X + length, y + deptGridMeasure * yindex);

                var dividedLine_TopRight = wt.Divide == Orientation.Vertical ?
                new Point3D(dividedLine_BottomLeft.X + gridMeasure, y2)
                : new Point3D(dividedLine_BottomLeft.X + length, y + deptGridMeasure * (yindex + 1));

                var dividedLine_TopLeft = wt.Divide == Orientation.Vertical ?
                new Point3D(dividedLine_BottomLeft.X, y2)
                    : new Point3D(dividedLine_BottomLeft.X, y + deptGridMeasure * (yindex + 1));

                var regionDiv = new Region(new LinearPath(new Point3D[] { dividedLine_BottomLeft, dividedLine_BottomRight, dividedLine_TopRight, dividedLine_TopLeft, (Point3D)dividedLine_BottomLeft.Clone() }));

                // Profile & glass inset
                Region lite;
                Region liteRegion;
                // A panel's own profile overrides the template default. A profile of 0 means no
                // frame, so the division itself becomes the daylight opening.
                double? panelProfile = panel.Profile;
                var profile = panelProfile ?? wt.DefaultProfile;
                if (profile == 0)
                {
                    lite = regionDiv;
                    DaylightOpenings.Add(regionDiv);
                    // Glass bites grow the glass region past the daylight opening, moving the left
                    // and bottom edges outward and the right and top edges outward likewise.
                    var liteBL = new Point3D(dividedLine_BottomLeft.X - wt.LeftGlassBite, dividedLine_BottomLeft.Y - wt.BottomGlassBite);
                    var liteBR = new Point3D(dividedLine_BottomRight.X + wt.RightGlassBite, dividedLine_BottomRight.Y - wt.BottomGlassBite);
                    var liteTR = new Point3D(dividedLine_TopRight.X + wt.RightGlassBite, dividedLine_TopRight.Y + wt.TopGlassBite);
                    var liteTL = new Point3D(dividedLine_TopLeft.X - wt.LeftGlassBite, dividedLine_TopLeft.Y + wt.TopGlassBite);
                    liteRegion = new Region(new LinearPath(new Point3D[] { liteBL, liteBR, liteTR, liteTL, (Point3D)liteBL.Clone() }));
                    LiteRegions.Add(liteRegion);
                }
                else
                {
                    // With a frame, the daylight opening is the inner outline returned by
                    // AddGenericFrame. The glass region is the division inset by the profile and
                    // then grown by the bites, so a profile of 50 and a left bite of 10 put the
                    // left glass edge 40 inside the division.
                    lite = AddGenericFrame(regionDiv, profile);
                    DaylightOpenings.Add(lite);

                    var liteBL = new Point3D(dividedLine_BottomLeft.X - wt.LeftGlassBite + profile, dividedLine_BottomLeft.Y - wt.BottomGlassBite + profile);
                    var liteBR = new Point3D(dividedLine_BottomRight.X + wt.RightGlassBite - profile, dividedLine_BottomRight.Y - wt.BottomGlassBite + profile);
                    var liteTR = new Point3D(dividedLine_TopRight.X + wt.RightGlassBite - profile, dividedLine_TopRight.Y + wt.TopGlassBite - profile);
                    var liteTL = new Point3D(dividedLine_TopLeft.X - wt.LeftGlassBite + profile, dividedLine_TopLeft.Y + wt.TopGlassBite - profile);
                    liteRegion = new Region(new LinearPath(new Point3D[] { liteBL, liteBR, liteTR, liteTL, (Point3D)liteBL.Clone() }));
                    LiteRegions.Add(liteRegion);
                }

                // Swing glyph / direction arrow
                AddSwing(wt, panel, lite);

                // Panel lite (nested MetaLite for each panel)
                double liteWidth = liteRegion.GetMaxX() - liteRegion.GetMinX();
                double liteHeight = liteRegion.GetMaxY() - liteRegion.GetMinY();
                // Nested lites are numbered from 1 and keyed as the parent key plus ":1", ":2" and
                // so on, in panel order.
                var panelLite = new MetaLite(MetaLite, liteWidth, liteHeight, lite, liteIndex);
                panelLite.Key = MetaLite.Key + $":{liteIndex}";
                // The corner points recorded here come from the whole deducted opening, not from
                // this panel.
                panelLite.LitePoints.Add(bottomPoints[0]);
                panelLite.LitePoints.Add(topPoints[0]);
                panelLite.LitePoints.Add(topPoints[1]);
                panelLite.LitePoints.Add(bottomPoints[1]);
                panelLite.LiteRegion = liteRegion;
                MetaLite.OperableWindowLites.Add(panelLite);
                liteIndex++;

                if (GlassProduct !=null)
                {
                    // A glass type id that is missing from the dictionary maps to an empty name.
                    GlassType = glassTypeNamesById.Keys.Contains(GlassProduct.GlassTypeId) ? glassTypeNamesById[GlassProduct.GlassTypeId] : "";
                }
            }

            // The overall size is the parent lite's size less the full deductions.
            Width = MetaLite.Width - wt.WidthDeduct;
            Height = MetaLite.Height - wt.HeightDeduct;

        }

        /// <summary>
        /// Sliding templates get a three-point chevron whose tip is the midpoint of the swing-side
        /// edge and whose ends are the corners of the opposite edge. Other templates get a
        /// direction arrow where the region's diagonals cross. A swing of None adds nothing in
        /// either case.
        /// </summary>
        private void AddSwing(StandardPanelWindowTemplate spwt, WindowPanel panel, Region innerDlo)
        {
            var swing = panel.Swing;
            if (spwt.Type == OperableWindowTemplateType.SlideableWithFixedPanels)
            {
                var points = new List<Point3D>();
                var (top, bottom) = innerDlo.GetTopBottomPoints();

                if (swing == Side.Left)
                {
                    var middlePoint = new Line(top.First(), bottom.First()).MidPoint;
                    points.AddRange(new Point3D[] { top.Last(), middlePoint, bottom.Last() });
                }
                else if (swing == Side.Right)
                {
                    var middlePoint = new Line(top.Last(), bottom.Last()).MidPoint;
                    points.AddRange(new Point3D[] { top.First(), middlePoint, bottom.First() });
                }
                else if (swing == Side.Top)
                {
                    var middlePoint = new Line(top.First(), top.Last()).MidPoint;
                    points.AddRange(new Point3D[] { bottom.First(), middlePoint, bottom.Last() });
                }
                else if (swing == Side.Bottom)
                {
                    var middlePoint = new Line(bottom.First(), bottom.Last()).MidPoint;
                    points.AddRange(new Point3D[] { top.First(), middlePoint, top.Last() });
                }
                if (swing != Side.None)
                    SwingPaths.Add(new LinearPath(points));
            }
            else
            {
                var (top, bottom) = innerDlo.GetTopBottomPoints();
                // The diagonals from first top to last bottom and from last top to first bottom
                // cross at the centre of a rectangle. If they don't intersect, no arrow is added.
                var line1 = new Line(top.First(), bottom.Last());
                var line2 = new Line(top.Last(), bottom.First());
                var intersect = line1.IntersectWith(line2, 0, true);

                if (intersect.Any())
                {
                    if (swing == Side.None)
                        return;
                    ArrowMetadata.Add(new DirectionArrowMetadata(intersect.First(), swing));

                }
            }
        }

        /// <summary>
        /// Draws the frame as two outlines, the region's corners and the same corners moved inward
        /// by the profile, and returns the inner one as the new daylight opening. For a rectangle
        /// whose first points are on the left, a profile of 50 on a 400 by 1000 panel leaves 300 by
        /// 900.
        /// </summary>
        private Region AddGenericFrame(Region region, double profile)
        {
            var (top, bottom) = ((Region)region.Clone()).GetTopBottomPoints();
            var firstTop = top.First();
            var lastTop = top.Last();
            var firstBottom = bottom.First();
            var lastBottom = bottom.Last();

            var linearPath = new LinearPath(new Point3D[] { firstTop, lastTop, lastBottom, firstBottom, firstTop });
            FrameOutline.Add(linearPath);

            var p1 = new Point3D(firstTop.X + profile, firstTop.Y - profile);
            var p2 = new Point3D(lastTop.X - profile, lastTop.Y - profile);
            var p4 = new Point3D(lastBottom.X - profile, lastBottom.Y + profile);
            var p3 = new Point3D(firstBottom.X + profile, firstBottom.Y + profile);

            // The inner path runs top-left, bottom-left, bottom-right, top-right, which is the
            // reverse winding of the outer path.
            var linearPath2 = new LinearPath(new Point3D[] { p1, p3, p4, p2, (Point3D)p1.Clone() });
            FrameOutline.Add(linearPath2);

            return new Region(linearPath2);
        }
    }
}
