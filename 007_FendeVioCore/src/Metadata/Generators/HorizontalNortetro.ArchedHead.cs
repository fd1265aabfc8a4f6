/*
 * Chooses the assembly for a head member over an entrance and builds the region geometry of a head
 * that follows an arch. EntranceOverrides looks at the first panel with an entrance and may switch
 * the head to a door frame header or a transom head, reporting through revealOverride how much of
 * that header shows below an overlapping head receptor fragment. CreateArchedHead builds the
 * revealed band with CreateRevealedHeadArchFragment and, for a continuous head, a concealed band
 * from that band's lower edge with CreateHiddenHeadArchFragments, then records the fragments on
 * the head. ShapeJambRegionsWithArchedHeadRegion trims the first and last verticals against a head
 * fragment and can merge them into it.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Core.Util;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;
using Math = System.Math;

namespace FendeVio.Core.Metadata.Generators
{
    public partial class HorizontalNortetro
    {
        /// <summary>
        /// Tries three cases in order, and each later case runs only if no earlier one applied.
        /// revealOverride stays null unless the first case finds an overlapping receptor fragment.
        /// The third case never sets the flag, so it is always the last step.
        /// </summary>
        internal void EntranceOverrides(List<MetaPanel> panels, MetaHorizontal head, out double? revealOverride)
        {
            revealOverride = null;
            bool flag = false;
            AssemblyBaseWithProfile assemblyBaseWithProfile = head.Assembly;
            // Only the first panel with an entrance is used. With no such panel the head and
            // revealOverride are left unchanged.
            MetaPanel metaPanel = panels.FirstOrDefault((MetaPanel p) => p.Entrance != null);

            if (metaPanel?.Entrance != null)
            {
                // The first case needs a continuous head, a head receptor and a frame that is not
                // insulated.
                if (_framingSystem.HasContinuousHead && _metadata.HeadReceptor != null && metaPanel.Entrance.DoorFrame.FrameType != DoorFrameType.Insulated)
                {
                    var simpleNortetro = new SharedNortetro();
                    DoorFrameAssembly doorFrameAssemblyByType = simpleNortetro.GetDefaultDoorFrameAssemblyByType(metaPanel.Entrance.DoorFrame, AssemblyType.STANDARDHEADER);
                    // num is the top of the door header, which is the frame height plus the header
                    // profile. With a height of 84 and a profile of 2, the test rectangle spans Y
                    // 84 to 86.
                    double num = metaPanel.Entrance.DoorFrame.Height + doorFrameAssemblyByType.Profile;
                    IEnumerable<MetaHorizontalFragment> metaHorizontalFragments = _metadata.HeadReceptor.ReceptorRuns.SelectMany((ReceptorRun r) => r.ReceptorFragments);
                    // The rectangle spans the head's full X range and exactly the header's height
                    // band.
                    var p1 = new Point3D(head.X, num - doorFrameAssemblyByType.Profile);
                    var p2 = new Point3D(head.X + head.Length, num - doorFrameAssemblyByType.Profile);
                    var p3 = new Point3D(head.X + head.Length, num);
                    var p4 = new Point3D(head.X, num);

                    // The path is closed with a clone of p1 so the region gets a closed outline.
                    var region = new Region(new LinearPath(new List<Point3D>
                    {
                    p1,
                    p2,
                    p3,
                    p4,
                    (Point3D)p1.Clone()
                    }));

                    // Every receptor fragment is tested. When several overlap, each one overwrites
                    // revealOverride, so the last overlapping fragment decides it.
                    foreach (MetaHorizontalFragment item in metaHorizontalFragments)
                    {
                        Region[] array = Region.Intersection(region, item.Region);
                        if (array.Any<Region>())
                        {
                            Region region1 = array[0];
                            // Only the first piece of the intersection is measured. With a profile
                            // of 2 and an overlap 0.5 high, revealOverride becomes 1.5, the part
                            // of the header left showing.
                            double height1 = region1.GetMaxY() - region1.GetMinY();
                            revealOverride = doorFrameAssemblyByType.Profile - height1;
                            assemblyBaseWithProfile = doorFrameAssemblyByType;
                            head.Assembly = doorFrameAssemblyByType;
                            head.IsDoorHeader = true;
                            head.Entrance = metaPanel.Entrance;
                            flag = true;
                        }
                    }
                }

                // The second case applies when the header's top matches, within tolerance, the top
                // of the elevation minus its caulk region.
                if (!flag && metaPanel.Entrance.DoorFrame.FrameType != DoorFrameType.Insulated)
                {
                    var simpleNortetro = new SharedNortetro();
                    DoorFrameAssembly frameAssemblyByType = simpleNortetro.GetDefaultDoorFrameAssemblyByType(metaPanel.Entrance.DoorFrame, AssemblyType.STANDARDHEADER);
                    if (MathEx.AreApproximatelySame(metaPanel.Entrance.DoorFrame.Height + frameAssemblyByType.Profile, _metadata.ElevationMinusCaulkRegion.GetMaxY()))
                    {
                        assemblyBaseWithProfile = frameAssemblyByType;
                        head.Assembly = frameAssemblyByType;
                        head.IsDoorHeader = true;
                        head.Entrance = metaPanel.Entrance;
                        flag = true;
                    }
                }

                // This test reads the frame type from the entrance's System rather than from
                // Entrance.DoorFrame. It marks a transom header, not a door header, and leaves
                // revealOverride as it is.
                if (!flag && metaPanel.Entrance.System.DoorFrame.FrameType == DoorFrameType.Transom)
                {
                    assemblyBaseWithProfile = _sharedNortetro.GetDoorFrameAssembly(metaPanel.Entrance.System, AssemblyType.DOORHEADERTRANSOMHEAD, _elevation, metaPanel.Number);
                    head.Assembly = assemblyBaseWithProfile;
                    head.IsTransomHeader = true;
                    head.Entrance = metaPanel.Entrance;
                }
            }
        }

        private void CreateArchedHead(List<Point3D> topPoints, MetaHorizontal head, double? revealOverride, MetaArch arch, bool includesLeftWallJamb, bool includesRightWallJamb)
        {
            head.IsPartOfArch = true;
            // The reversed copy becomes the top edge path of the revealed region. The forward copy
            // is handed on separately so the two lists never share Point3D instances.
            var list = topPoints.Select((Point3D p) => (Point3D)p.Clone()).ToList();
            list.Reverse();
            var linearPath = new LinearPath(list);
            var list2 = topPoints.Select((Point3D p) => (Point3D)p.Clone()).ToList();
            // An override from EntranceOverrides takes precedence. Otherwise the depth comes from
            // the head's current assembly, which EntranceOverrides may have replaced.
            double revealProfile = revealOverride ?? GetRevealProfile(head.Assembly);
            // When the reveal depth is about zero, this returns a null region and bottomPoints is
            // the forward copy of the top points.
            Region includesLeftVertical = CreateRevealedHeadArchFragment(list2, linearPath, includesLeftWallJamb, includesRightWallJamb, arch, revealProfile, head, out var bottomPoints);

            // With a continuous head, the hidden fragment is always added and tagged " Hidden".
            // The revealed fragment is added only for a positive reveal depth.
            if (_framingSystem.HasContinuousHead)
            {
                Region includesLeftVertical2 = CreateHiddenHeadArchFragments(bottomPoints, includesLeftWallJamb, includesRightWallJamb, arch, revealProfile, head, out var topHiddenPoints);
                head.FragmentsAreConcealed = true;
                head.BackMemberFragments.Add(new MetaHorizontalFragment(includesLeftVertical2, topHiddenPoints, bottomPoints, arch, head, _metadata, head.Assembly.Type.ToString() + " Hidden"));
                if (revealProfile > 0.0)
                {
                    head.BackMemberRevealedFragments.Add(new MetaHorizontalFragment(includesLeftVertical, list, bottomPoints, arch, head, _metadata, head.Assembly.Type.ToString()));
                }
            }
            else
            {
                head.BackMemberFragments.Add(new MetaHorizontalFragment(includesLeftVertical, list, bottomPoints, arch, head, _metadata, head.Assembly.Type.ToString()));
            }

            // MaxY is the highest point of the revealed band's lower edge, or of the top points
            // when there is no reveal.
            head.MaxY = bottomPoints.Max((Point3D p) => p.Y);
        }

        /// <summary>
        /// Does nothing when the fragment has no region. It runs for a perfect-radius arch where at
        /// least one end keeps its wall jamb, or when the framing system reports that wall jambs do
        /// not interrupt the head. A null _framingSystem does not meet that second test. list
        /// gathers a new centre-line path: the left jamb's lowest-X point, the arc points, then the
        /// right jamb's highest-X point.
        /// </summary>
        private void ShapeJambRegionsWithArchedHeadRegion(MetaArch arch, MetaHorizontalFragment fragment)
        {
            Region region = fragment.Region;
            bool flag = false;
            if (region == null)
            {
                return;
            }

            if ((arch.IsPerfectRadius && (!arch.StartPointReplacesWallJambWithArch || !arch.EndPointReplacesWallJambWithArch)) || _framingSystem?.WallJambsInterruptHead == false)
            {
                List<Point3D> list = new List<Point3D>();
                // First() and Last() need at least one vertical in _metadata.Verticals.
                MetaVertical metaVertical = _metadata.Verticals.First();
                if (metaVertical.Region != null)
                {
                    if (Region.Intersection(metaVertical.Region, region).Any())
                    {
                        // The head region is cut out of the jamb, and only the first resulting
                        // piece is kept.
                        Region[] array = Region.Difference(metaVertical.Region, region);
                        if (array.Any())
                        {
                            metaVertical.Region = array.First();
                        }

                        if (_metadata.HeadReceptor != null)
                        {
                            // When a head receptor exists, the jamb is also clipped to the
                            // elevation minus the receptors.
                            Region[] array2 = Region.Intersection(metaVertical.Region, _metadata.ElevationMinusReceptors);
                            if (array2.Any())
                            {
                                metaVertical.Region = array2.First();
                            }
                        }
                    }

                    // The left jamb merges only when the head runs continuous and the arch type is
                    // not RightInsidePoints. The second point set from GetTopBottomPoints is
                    // sorted by X and needs at least two points.
                    if (arch.HeadRunsContinuous && arch.ArchType != ArchType.RightInsidePoints && metaVertical.Region != null)
                    {
                        List<Point3D> list2 = metaVertical.Region.GetTopBottomPoints().Item2.OrderBy((Point3D x) => x.X).ToList();
                        if (list2.Count > 1)
                        {
                            var value = Region.Union(region, metaVertical.Region);
                            // A single union region means the jamb and head touch. The jamb's
                            // region is then moved into the fragment and set to null, so the jamb
                            // region now lives only in the fragment.
                            if (value.Count() == 1)
                            {
                                // The local region is updated too, so the right jamb is tested
                                // against the merged shape.
                                region = (fragment.Region = value.First());
                                fragment.LeftPoints = list2;
                                list.Add(list2.First());
                                metaVertical.Region = null;
                                metaVertical.IsPartOfArchedHead = true;
                                flag = true;
                            }
                        }
                    }
                }

                if (fragment.TopArc != null)
                {
                    list.AddRange(fragment.TopArc);
                }

                MetaVertical metaVertical2 = _metadata.Verticals.Last();
                if (metaVertical2.Region != null)
                {
                    if (Region.Intersection(metaVertical2.Region, region).Any())
                    {
                        Region[] array3 = Region.Difference(metaVertical2.Region, region);
                        if (array3.Any())
                        {
                            metaVertical2.Region = array3.First();
                        }

                        if (_metadata.HeadReceptor != null)
                        {
                            Region[] array4 = Region.Intersection(metaVertical2.Region, _metadata.ElevationMinusReceptors);
                            if (array4.Any())
                            {
                                metaVertical2.Region = array4.First();
                            }
                        }
                    }

                    // This is the mirror of the left side. It excludes LeftInsidePoints and
                    // contributes the jamb's highest-X point.
                    if (arch.HeadRunsContinuous && arch.ArchType != ArchType.LeftInsidePoints && metaVertical2.Region != null)
                    {
                        List<Point3D> list3 = metaVertical2.Region.GetTopBottomPoints().Item2.OrderBy((Point3D x) => x.X).ToList();
                        if (list3.Count > 1)
                        {
                            var value2 = Region.Union(region, metaVertical2.Region);
                            if (value2.Count() == 1)
                            {
                                fragment.Region = value2.First();
                                fragment.RightPoints = list3;
                                list.Add(list3.Last());
                                metaVertical2.Region = null;
                                metaVertical2.IsPartOfArchedHead = true;
                                flag = true;
                            }
                        }
                    }
                }

                // The path is rebuilt only when at least one jamb merged and there are at least
                // two points. The length is rounded to the project precision.
                if (fragment.TopArc != null && arch.HeadRunsContinuous && list.Count > 1 && flag)
                {
                    LinearPath linearPath = new LinearPath(list);
                    fragment.Path = linearPath;
                    fragment.Length = MathEx.RoundToPrecision(linearPath.Length());
                }
            }
        }

        /// <summary>
        /// translateY is the reveal depth. At about zero no region is built and the top points
        /// double as the bottom points. Otherwise the lower edge is an arc between the top path's X
        /// extremes, set below the caulk joint, receptor profile and reveal depth.
        /// </summary>
        internal Region CreateRevealedHeadArchFragment(List<Point3D> topPointsClone, LinearPath topPointsReversedForTopRegionPath, bool includesLeftVertical, bool includesRightVertical, MetaArch arch, double translateY, MetaHorizontal head, out List<Point3D> bottomPoints, bool reduceByHead = false)
        {
            bottomPoints = new List<Point3D>();
            double num = topPointsReversedForTopRegionPath.Vertices.Min((Point3D p) => p.X);
            double num2 = topPointsReversedForTopRegionPath.Vertices.Max((Point3D p) => p.X);
            if (MathEx.AreApproximatelySame(translateY, 0.0))
            {
                bottomPoints = topPointsClone;
                return null;
            }

            // For example, a top caulk joint of 0.25, a receptor profile of 1.5 and a reveal of 1
            // give 2.75. A missing receptor or assembly counts as 0.
            double circleMaxYOffset = _metadata.CaulkJoints.Top + (_metadata.HeadReceptor?.Assembly?.Profile ?? 0.0) + translateY;
            List<Point3D> list = arch.GetArcVertices(num, num2, _metadata, circleMaxYOffset, includesLeftVertical, includesRightVertical);
            // The arc points are reversed so the outline runs along the top path in one direction
            // and back along the bottom, without crossing itself.
            list.Reverse();
            bottomPoints.AddRange(list);

            var region = new Region(new LinearPath(topPointsReversedForTopRegionPath.Vertices.Concat(bottomPoints).Concat(new[] { topPointsReversedForTopRegionPath.Vertices[0] }).ToArray()));
            // Regenerates the region with a 0.005 tolerance before the boolean operation.
            region.Regen(0.005);
            // The region is clipped to the elevation minus caulk. If they do not overlap, the
            // unclipped region is returned.
            Region[] array = Region.Intersection(region, _metadata.ElevationMinusCaulkRegion);
            if (array.Any())
            {
                region = array[0];
            }

            return region;
        }

        private Region CreateHiddenHeadArchFragments(List<Point3D> bottomPoints, bool includesLeftWallJamb, bool includesRightWallJamb, MetaArch arch, double translateY, MetaHorizontal head, out List<Point3D> topHiddenPoints)
        {
            topHiddenPoints = new List<Point3D>();
            // Only the copies are moved, so the caller's bottomPoints, which also form the
            // revealed fragment's edge, stay unchanged.
            var copies = bottomPoints.Select((Point3D p) => (Point3D)p.Clone()).ToList();
            double minX = bottomPoints.Min((Point3D p) => p.X);
            double maxX = bottomPoints.Max((Point3D p) => p.X);
            foreach (Point3D item in copies)
            {
                if (copies.First() == item || copies.Last() == item)
                {
                    if ((copies.First() == item && includesLeftWallJamb) || (copies.Last() == item && includesRightWallJamb))
                    {
                        // num3 averages half the caulk-free width and the left caulk joint. A
                        // width of 100 with a caulk of 0.5 gives (50 + 0.5) / 2 = 25.25. The
                        // elevation's left caulk joint wins over the framing system's, and 0 is
                        // used when neither is set.
                        double num = (_metadata.ElevationMinusCaulkRegion.GetMaxX() - _metadata.ElevationMinusCaulkRegion.GetMinX()) / 2.0;
                        var num2 = _elevation.CaulkJoints.Left ?? (double)(_framingSystem?.LeftCaulkJoint ?? 0.0);
                        double num3 = (num + num2) / 2.0;
                        // The vector is horizontal, from (num3, item.Y) toward the end point, and
                        // twice the profile long. The segment from the shifted point back to the
                        // end point is then cut by the circle whose radius is reduced by the
                        // reveal depth.
                        Vector3D vector = new Vector3D(new Point3D(num3, item.Y), item)
                        {
                            Length = (head.Assembly.Profile * 2.0)
                        };
                        Point3D item2 = (Point3D)item.Clone();
                        item2.TransformBy(new Translation(vector));
                        var circle = new Circle(arch.CenterPoint, arch.Radius - translateY);
                        Point3D[] array = new Line(item2, item).IntersectWith(circle);
                        if (array.Any())
                        {
                            topHiddenPoints.Add(array[0]);
                        }
                    }
                    else
                    {
                        // Without a wall jamb, a vertical line at the end point's X, from 0 to the
                        // rough opening height, is intersected with an arc one profile farther
                        // from the centre than the point.
                        var line = new Line(new Point3D(item.X, 0.0), new Point3D(item.X, _metadata.ActualRoughOpeningHeight));
                        double radius = item.DistanceTo(arch.CenterPoint) + head.Assembly.Profile;
                        var arc = new Arc(arch.CenterPoint, radius, Math.PI, 0.0);
                        Point3D[] array2 = line.IntersectWith(arc);
                        // End points with no intersection are dropped, so topHiddenPoints can have
                        // fewer points than bottomPoints.
                        if (array2.Any())
                        {
                            topHiddenPoints.Add(array2[0]);
                        }
                    }
                }
                else
                {
                    // Interior points shift by one assembly profile along the line through the
                    // arch centre. The negative length sets the direction opposite to the vector
                    // from the point to the centre.
                    Vector3D vector2 = new Vector3D(item, arch.CenterPoint);
                    vector2.Length = 0.0 - head.Assembly.Profile;
                    item.TransformBy(new Translation(vector2));
                    topHiddenPoints.Add(item);
                }
            }

            // Reversing the list lets the outline run along the hidden top and then back along
            // bottomPoints.
            topHiddenPoints.Reverse();
            if (!includesLeftWallJamb)
            {
                // Without a wall jamb, points that fall outside the X range of the bottom points
                // are removed on that side.
                topHiddenPoints.RemoveAll((Point3D p) => p.X < minX);
            }

            if (!includesRightWallJamb)
            {
                topHiddenPoints.RemoveAll((Point3D p) => p.X > maxX);
            }

            // Indexing topHiddenPoints[0] requires at least one point to remain. The outline is
            // clipped to the caulk-free elevation the same way as the revealed fragment.
            var region = new Region(new LinearPath(topHiddenPoints.Concat(bottomPoints).Concat(new[] { topHiddenPoints[0] }).ToArray()));
            Region[] array3 = Region.Intersection(region, _metadata.ElevationMinusCaulkRegion);
            if (array3.Any())
            {
                region = array3[0];
            }

            return region;
        }
    }
}
