/*
 * Builds the horizontal members of an elevation's panels from horizontal commands: continuous runs
 * that span consecutive panels, evenly spaced intermediate horizontals, and the rectangular
 * back-member fragments drawn for them. Continuous runs and spaced horizontals both add
 * MetaHorizontal objects to each panel's Horizontals list, which the later overlap checks read, so
 * the order in which commands are applied decides which member wins a clash. Whether a horizontal
 * strip touches a panel is tested by a Y-range comparison for rectangular panels, with the result
 * cached per panel in _rectangularPanelCache, and by a region intersection for any other shape.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using Point3D = devDept.Geometry.Point3D;
using Region = devDept.Eyeshot.Entities.Region;
using LinearPath = devDept.Eyeshot.Entities.LinearPath;
using FendeVio.Core.Util;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;
using MongoDB.Bson;

namespace FendeVio.Core.Metadata.Generators
{
    public partial class HorizontalNortetro
    {
        /// <summary>
        /// Filters the target panels in three passes (door heads, strip overlap, clashes with
        /// existing horizontals), regroups the survivors, and gives every panel of each surviving
        /// group its own MetaHorizontal, all sharing one group id.
        /// </summary>
        private void AddContinuousHorizontals(HorizontalCommand command, double horizontalProfile)
        {
            int[] panelNumbers;

            // With AddToAllPanels set or no panel list given, every panel in the metadata is a
            // target.
            if (command.AddToAllPanels || command.Panels == null)
            {
                panelNumbers = _metadata.Panels.Select(p => p.Number).ToArray();
            }
            else
            {
                panelNumbers = command.Panels.ToArray();
            }

            foreach (var group in MathEx.GroupConsecutiveNumbers(panelNumbers))
            {
                var panels = _metadata.Panels.Where(p => group.Contains(p.Number)).ToList();
                // Iterates a copy so that panels can be removed from the working list inside the
                // loop.
                foreach (var panel in panels.Where(p => p.IsPartOfEntrance).ToList())
                {
                    var entrance = panel.Entrance;
                    if (entrance == null)
                        continue;

                    // The door head's top is the frame height plus the DoorHead assembly's
                    // profile, or the frame's default profile when it has none; for example 84 + 2
                    // gives 86.
                    var doorHeadHeight = entrance.DoorFrame.Height +
                                         (entrance.DoorFrame.Assemblies.FirstOrDefault(a => a.Type == AssemblyType.DoorHead)?.Profile ?? entrance.DoorFrame.DefaultProfile);
                    var commandYRounded = MathEx.RoundTo32nd(command.Y, isMetric);

                    // Drops entrance panels where the strip starts below the door head top: with a
                    // door head top of 86 and a profile of 2, Y = 60 drops the panel (60 < 86 and
                    // 62 > 0), while Y = 86 keeps it.
                    if (panel.Width > 0 && commandYRounded < doorHeadHeight && (commandYRounded + horizontalProfile) > 0)
                    {
                        panels.Remove(panel);
                    }
                }

                foreach (var panel in panels.ToList()) // I think using ToList prevents the collection from being modified while we enumerate it
                {
                    var commandYRounded = MathEx.RoundTo32nd(command.Y, isMetric);
                    if (!HorizontalStripIntersectsPanel(panel, commandYRounded, horizontalProfile))
                    {
                        var p = panels.FirstOrDefault(p => p.Number == panel.Number);
                        if (p != null)
                            panels.Remove(p);
                        continue;
                    }

                    // Non-raked horizontal whose span, excluding its bottom and including its top,
                    // holds the new strip's top edge.
                    var matchingStartY = panel.Horizontals.Where(h => !h.IsRaked).FirstOrDefault(h => commandYRounded + horizontalProfile <= h.Y + h.Profile && (commandYRounded + horizontalProfile) > h.Y);
                    // Non-raked horizontal whose span, including its bottom and excluding its top,
                    // holds the new strip's bottom edge.
                    var matchingEndY = panel.Horizontals.Where(h => !h.IsRaked).FirstOrDefault(h => commandYRounded >= h.Y && commandYRounded < (h.Y + h.Profile));
                    // Existing horizontals whose top (matchingMaxY) or bottom (matchingY) lies
                    // approximately on the strip's top or bottom; if both are the same member, the
                    // strip exactly covers it.
                    var matchingMaxY = panel.Horizontals.Where(h => !h.IsRaked).FirstOrDefault(h => MathEx.AreApproximatelySame(commandYRounded + horizontalProfile, h.Y + h.Profile));
                    var matchingY = panel.Horizontals.Where(h => !h.IsRaked).FirstOrDefault(h => MathEx.AreApproximatelySame(commandYRounded, h.Y));
                    // Non-raked horizontal lying strictly inside the strip.
                    var contained = panel.Horizontals.Where(h => !h.IsRaked).FirstOrDefault(h => h.Y > commandYRounded && (h.Y + h.Profile) < commandYRounded + horizontalProfile);

                    // Any overlap with an existing horizontal makes the panel either replace that
                    // member or drop out of the run.
                    if (contained != null || matchingStartY != null || matchingEndY != null || (matchingMaxY != null && matchingY != null && matchingMaxY == matchingY))
                    {
                        bool matchesTopMember = matchingMaxY != null && matchingY != null && matchingY == matchingMaxY && matchingMaxY.Assembly.Type == AssemblyType.HollowMetalHorizontal;
                        // Because && binds tighter than ||, the replace case is either a single
                        // hollow metal horizontal spanning exactly the strip's bottom and top, or
                        // the exact-cover case found through matchingY and matchingMaxY.
                        if (matchingStartY != null && matchingStartY == matchingEndY && matchingStartY.Assembly.Type == AssemblyType.HollowMetalHorizontal && MathEx.AreApproximatelySame(commandYRounded, matchingStartY.Y) && MathEx.AreApproximatelySame((commandYRounded + horizontalProfile), (matchingStartY.Y + matchingStartY.Profile)) ||
                             matchesTopMember) // in case of fake horizontal overwriting the top of the panel, where the top Y would usually be the profile of the fr/lf 
                        {
                            // This removes the member that matched: matchingY when the match came
                            // from the matchingY/matchingMaxY branch, otherwise matchingStartY.
                            panel.Horizontals.Remove(matchesTopMember ? matchingY : matchingStartY);
                        }
                        else
                        {
                            {
                                // Any other overlap removes the panel from the working list, which
                                // splits the run when the panel sits between others.
                                var p  = panels.FirstOrDefault(p => p.Number == panel.Number);
                                if (p != null)
                                    panels.Remove(p);
                                continue;
                            }
                        }
                    }
                }

                // Removed panels can leave gaps in the numbering, so the surviving numbers are
                // grouped again. Each resulting group gets its own assembly and horizontal group
                // id.
                foreach (var paneLnumbers in MathEx.GroupConsecutiveNumbers(panels.Select(p => p.Number).ToArray()))
                {
                    var panelsInGroup = _metadata.Panels.Where(p => paneLnumbers.Contains(p.Number)).OrderBy(p => p.Number).ToList();
                    // The group is already ordered by number, so these are its first and last
                    // panels.
                    var startPanel = panelsInGroup.FirstOrDefault(p => p.Number == panelsInGroup.Min(a => a.Number));
                    var endPanel = panelsInGroup.FirstOrDefault(p => p.Number == panelsInGroup.Max(a => a.Number));
                    var offsetX = 0.0d;
                    var width = 0.0d;

                    // Interrupting the left jamb extends the run over the vertical that lies left
                    // of the start panel, the one numbered start panel number minus 1.
                    if (command.ContinuousHorizontalInterruptsLeftJamb == true && ((panelsInGroup.Any(p => p.Number == startPanel.Number) && command.Version > 0) || startPanel.Number == 1))
                    {
                        var startVert = _metadata.Verticals.FirstOrDefault(v => startPanel.Number == v.VerticalNumber + 1)?.Profile;
                        if (startVert != null)
                        {
                            // Example: a left vertical profile of 2.5 shifts every piece of the
                            // group 2.5 to the left and makes each piece 2.5 longer.
                            offsetX = startVert.Value;
                            width += startVert.Value;
                        }
                    }

                    // The right jamb is the vertical whose number equals the end panel's number.
                    // Its profile only lengthens the pieces and does not shift X.
                    if (command.ContinuousHorizontalInterruptsRightJamb == true && ((panelsInGroup.Any(p => p.Number == endPanel.Number) && command.Version > 0) || endPanel.Number == _elevation.NumberOfPanels))
                    {
                        var endVert = _metadata.Verticals.LastOrDefault(v => endPanel.Number == v.VerticalNumber)?.Profile;
                        if (endVert != null)
                            width += endVert.Value;
                    }

                    // The assembly is looked up for the group's lowest panel number and used for
                    // every piece of the group.
                    var assembly = _sharedNortetro.GetHorizontalAssemblyOrDefault(_framingSystem, _elevation, AssemblyType.HorizontalMember, _metadata, panelsInGroup.First().Number, command.AssemblyId);
                    var horizontalGroupId = ObjectId.GenerateNewId().ToString();

                    foreach (var panel in panelsInGroup)
                    {
                        // Every piece stores the group's start and end panels and the shared group
                        // id, so later code can treat the pieces as one continuous member. Y and
                        // MaxY are both rounded to a 32nd, like the rest of this file.
                        var horizontal = new MetaHorizontal(assembly)
                        {
                            X = panel.X - offsetX,
                            Y = MathEx.RoundTo32nd(command.Y, isMetric),
                            MaxY = MathEx.RoundTo32nd(command.Y + assembly.Profile, isMetric),
                            Length = panel.Width + width,
                            StartPanel = startPanel,
                            EndPanel = endPanel,
                            Number = _labelNumber,
                            ParentCommandId = command.Id.ToString(),
                            HorizontalGroupId = horizontalGroupId,
                            IsContinuousHorizontalCommand = true,
                            ContinuousHorizontalInterruptsLeftJamb = command.ContinuousHorizontalInterruptsLeftJamb == true,
                            ContinuousHorizontalInterruptsRightJamb = command.ContinuousHorizontalInterruptsRightJamb == true
                        };
                        panel.Horizontals.Add(horizontal);
                    }
                }
            }
        }

        /// <summary>
        /// For rectangular panels this is a pure Y test: with a panel from 0 to 100 and a profile
        /// of 4, cmdY = 98 intersects (98 &lt; 100 and 102 &gt; 0), but cmdY = 100 only touches the
        /// top edge and returns false.
        /// </summary>
        private bool HorizontalStripIntersectsPanel(
            MetaPanel panel,
            double cmdY,
            double horizontalProfile)
        {
            // Handle simple rectangle panels
            if (TryGetRectangularPanelYRange(panel, out var minY, out var maxY))
            {
                // Overlap check in Y
                return cmdY < maxY && (cmdY + horizontalProfile) > minY;
            }

            // For other shapes, a strip as wide as the panel is built at cmdY and intersected with
            // the panel's region. Any non-empty result counts as a hit.
            var p1 = new Point3D(panel.X, cmdY);
            var p2 = new Point3D(panel.X + panel.Width, cmdY);
            var p3 = new Point3D(panel.X + panel.Width, cmdY + horizontalProfile);
            var p4 = new Point3D(panel.X, cmdY + horizontalProfile);

            // The path repeats a clone of its first point so that the outline is closed.
            var testRegion = new Region(
                new LinearPath(new List<Point3D> { p1, p2, p3, p4, p1.Clone() as Point3D })
            );

            // Regenerates the test region before the intersection runs.
            testRegion.EnsureRegen(0.01);
            return Region.Intersection(panel.Region, testRegion).Any();
        }

        /// <summary>
        /// Returns true only when the panel's region has a non-degenerate bounding box and its
        /// vertices are exactly that box's four corners. The result is stored per panel, so later
        /// calls return the cached values without inspecting the region again.
        /// </summary>
        private bool TryGetRectangularPanelYRange(
            MetaPanel panel,
            out double minY,
            out double maxY)
        {
            if (_rectangularPanelCache.TryGetValue(panel, out var cached))
            {
                minY = cached.Item2;
                maxY = cached.Item3;
                return cached.Item1;
            }

            // When no region or no usable bounds are found, the outputs stay 0 and the panel is
            // treated as non-rectangular.
            minY = maxY = 0;
            var isRectangle = false;

            var region = panel.Region;
            // A width and a height of no more than 0.015625 also make the panel count as
            // non-rectangular.
            if (region != null &&
                region.TryGetBounds(out var minX, out var minYb, out var maxX, out var maxYb) &&
                (maxX - minX) > 0.015625 &&
                (maxYb - minYb) > 0.015625)
            {
                isRectangle = true;

                // Check that all vertices are among the 4 bbox corners
                bool hasMinXMinY = false, hasMaxXMinY = false, hasMinXMaxY = false, hasMaxXMaxY = false;

                foreach (devDept.Geometry.Point3D v in region.Vertices)
                {
                    var p = (devDept.Geometry.Point2D)v;
                    bool xIsMin = MathEx.AreApproximatelySame(p.X, minX);
                    bool xIsMax = MathEx.AreApproximatelySame(p.X, maxX);
                    bool yIsMin = MathEx.AreApproximatelySame(p.Y, minYb);
                    bool yIsMax = MathEx.AreApproximatelySame(p.Y, maxYb);

                    // A vertex that is not on both a min/max X and a min/max Y edge is not a box
                    // corner. An L-shaped region, for example, fails here at its inner corner.
                    if (!(xIsMin || xIsMax) || !(yIsMin || yIsMax))
                    {
                        isRectangle = false;
                        break;
                    }

                    if (xIsMin && yIsMin) hasMinXMinY = true;
                    if (xIsMax && yIsMin) hasMaxXMinY = true;
                    if (xIsMin && yIsMax) hasMinXMaxY = true;
                    if (xIsMax && yIsMax) hasMaxXMaxY = true;
                }

                // Every box corner must also appear among the vertices, so a triangle made of
                // three box corners still fails.
                isRectangle = isRectangle && hasMinXMinY && hasMaxXMinY && hasMinXMaxY && hasMaxXMaxY;
                // The bounds are written even when the shape test failed, but callers only use
                // them when the method returns true.
                minY = minYb;
                maxY = maxYb;
            }

            _rectangularPanelCache[panel] = (isRectangle, minY, maxY);
            return isRectangle;
        }

        /// <summary>
        /// For each spaced horizontal command, computes one spacing from the start panel's existing
        /// horizontals, then tries to place Count horizontals at that spacing on each target panel
        /// through AddHorizontalIfClear.
        /// </summary>
        private void CreateIntermediateSpacedHorizontals()
        {
            foreach (var command in _elevation.Commands.OfType<SpacedHorizontalCommand>().ToList())
            {
                FramingSystemAssembly assembly;
                // With no panel list, the spacing is measured on panel 1, and the loop below
                // then touches all panels.
                int startPanelIndex = command.Panels?.FirstOrDefault() ?? 1;
                if (_framingSystem == null)
                {
                    throw new MetadataException("Expected _framingSystem to be set.");
                }
                else
                {
                    assembly = _sharedNortetro.GetHorizontalAssemblyOrDefault(_framingSystem, _elevation, AssemblyType.HorizontalMember, _metadata, startPanelIndex, command.AssemblyId);
                }

                // Assemblies with a zero profile are skipped entirely.
                if (assembly.Profile == 0)
                    continue;

                // SSG assemblies use their silicone width only for the intersection test. The
                // spacing step still uses the full profile.
                var profileToUse = assembly.IsSsg ? assembly.SiliconeWidth : assembly.Profile;

                var panel = _metadata.Panels.FirstOrDefault(p => p.Number == startPanelIndex);
                // The start panel must exist and have at least one horizontal, since
                // Enumerable.Min and Max throw on an empty sequence.
                var minimumY = panel.Horizontals.Min(h => h.Y);
                // The free height is the span between the lowest and highest horizontal Y minus
                // the height of the new members. With Y values from 0 to 100, Count 3 and a
                // profile of 2, that is 100 - 0 - 6 = 94.
                var maximumY = panel.Horizontals.Max(h => h.Y) - minimumY - (command.Count * assembly.Profile);
                // Continuing the example, 94 / 4 = 23.5, so the members start at 23.5, 49 and
                // 74.5, with equal gaps of 23.5 between them and the existing members.
                var unRoundedDistanceBetweenHorizontals = MathEx.RoundDownToPrecision(maximumY / (command.Count + 1), -4);

                // Identify which panels will receive the intermediate spacers
                foreach (var metaPanel in _metadata.Panels.Where(p => command.Panels == null || command.Panels.Contains(p.Number)))
                {
                    if (metaPanel.Width == 0)
                        continue;

                    var currentY = unRoundedDistanceBetweenHorizontals + minimumY;

                    for (var i = 0; i < command.Count; i++)
                    {
                        var yRounded = MathEx.RoundTo32nd(currentY, isMetric);
                        if (!HorizontalStripIntersectsPanel(metaPanel, yRounded, profileToUse))
                        {
                            // A slot that misses this panel still advances currentY, so the
                            // remaining slots stay at the same heights as on the other panels.
                            currentY += unRoundedDistanceBetweenHorizontals + assembly.Profile;
                            continue;
                        }

                        // Each slot becomes a one-off horizontal command that passes on the spaced
                        // command's assembly, continuity flag and panel list.
                        HorizontalCommand hc = new HorizontalCommand
                        {
                            Y = MathEx.RoundTo32nd(currentY, isMetric),
                            AssemblyId = command.AssemblyId,
                            IsContinuous = command.IsContinuous,
                            Panels = command.Panels
                        };
                        AddHorizontalIfClear(hc, metaPanel, assembly);
                        currentY += unRoundedDistanceBetweenHorizontals + assembly.Profile;
                    }
                }
            }
        }

        /// <summary>
        /// A continuous command reuses its HorizontalGroupId, so its pieces on different panels
        /// stay linked. Otherwise each horizontal gets a fresh id.
        /// </summary>
        private MetaHorizontal AddHorizontalToPanel(HorizontalCommand command, MetaPanel panel, AssemblyBaseWithProfile assembly)
        {
            var horizontal = new MetaHorizontal(assembly)
            {
                X = panel.X,
                Y = MathEx.RoundTo32nd(command.Y, isMetric),
                MaxY = MathEx.RoundTo32nd(command.Y + assembly.Profile, isMetric),
                Length = panel.Width,
                StartPanel = panel,
                EndPanel = panel,
                Number = _labelNumber,
                ParentCommandId = command.Id.ToString(),
                HorizontalGroupId = command.IsContinuous ? command.HorizontalGroupId : ObjectId.GenerateNewId().ToString(),
            };
            panel.Horizontals.Add(horizontal);

            return horizontal;
        }

        /// <summary>
        /// Returns the new horizontal, or null when the panel has zero width, the strip clashes
        /// with an existing member, or the strip sits below a door head.
        /// </summary>
        private MetaHorizontal AddHorizontalIfClear(HorizontalCommand command, MetaPanel panel, AssemblyBaseWithProfile assembly)
        {
            var profile = assembly.Profile;
            var commandY = MathEx.RoundTo32nd(command.Y, isMetric);

            if (panel.Width == 0)
                return null;

            // A horizontal at the same Y with the same profile counts as a duplicate, whether or
            // not it is raked.
            var hasIdenticalHorizontal = panel.Horizontals.Any(h => MathEx.AreApproximatelySame(h.Y, commandY) && h.Profile == profile);

            // Collides below when the new top edge falls strictly inside an existing non-raked
            // member. Edges that only meet, within tolerance, are allowed.
            var collidesBelow = panel.Horizontals.Where(h => !h.IsRaked).Any(h =>
                (commandY + profile < h.Y + h.Profile && !MathEx.AreApproximatelySame((commandY + profile), (h.Y + h.Profile))) &&
                 (commandY + profile) > h.Y && !MathEx.AreApproximatelySame((commandY + profile), h.Y));
            // Collides above when the new bottom edge falls strictly inside an existing member.
            // With a member at Y 50 and profile 2, a new Y of 51 collides, but Y 52 sits on its
            // top and passes.
            var collidesAbove = panel.Horizontals.Where(h => !h.IsRaked).Any(h =>
                (commandY < h.Y + h.Profile) && !MathEx.AreApproximatelySame(commandY, (h.Y + h.Profile)) && commandY > h.Y && !MathEx.AreApproximatelySame(commandY, h.Y));

            if (hasIdenticalHorizontal || collidesBelow || collidesAbove)
            {
                // The flag makes sure a command is added to InvalidCommands only once, even when
                // it fails on several panels.
                if (!command.IsNotInDrawing)
                {
                    command.IsNotInDrawing = true;
                    _metadata.InvalidCommands.Add(command);
                }
                return null;
            }

            var bulkHeadHeight = panel.BulkheadHeight;

            // Above a bulkhead the horizontal is added without looking at the panel's entrance.
            if (bulkHeadHeight > 0 && MathEx.RoundTo32nd(command.Y, isMetric) > (bulkHeadHeight))
            {
                return AddHorizontalToPanel(command, panel, assembly);
            }

            var entrance = panel.Entrance;
            if (entrance != null)
            {
                var doorHeadHeight = entrance.DoorFrame.Height;
                var doorHeadheight = entrance.DoorFrame.Assemblies.FirstOrDefault(a => a.Type == AssemblyType.DoorHead)?.Profile ?? entrance.DoorFrame.DefaultProfile;
                doorHeadHeight = entrance.DoorFrame.Height + doorHeadheight;

                // On an entrance panel the horizontal is added only at or above the door head top
                // (frame height plus door head profile). Below it, the method returns null without
                // marking the command invalid.
                if (MathEx.RoundTo32nd(command.Y, isMetric) >= doorHeadHeight)
                {
                    return AddHorizontalToPanel(command, panel, assembly);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return AddHorizontalToPanel(command, panel, assembly);
            }
        }

        /// <summary>
        /// Builds one region running from the leftmost piece's X to the rightmost piece's end, with
        /// the height of the assembly profile, and shares that single fragment object among the
        /// pieces.
        /// </summary>
        private void CreateFragmentForContinuousHorizontal(IEnumerable<MetaHorizontal> horizontals)
        {
            MetaHorizontal leftMostHorizontal = null;
            MetaHorizontal rightMostHorizontal = null;
            foreach (var horizontal in horizontals)
            {
                if (leftMostHorizontal == null || horizontal.X < leftMostHorizontal.X)
                    leftMostHorizontal = horizontal;
                if (rightMostHorizontal == null || horizontal.X > rightMostHorizontal.X)
                    rightMostHorizontal = horizontal;
            }
            // An empty sequence produces no fragment.
            if (leftMostHorizontal == null || rightMostHorizontal == null)
                return;

            var p1 = new Point3D(leftMostHorizontal.X, leftMostHorizontal.Y);
            var p2 = new Point3D(rightMostHorizontal.X + rightMostHorizontal.Length, rightMostHorizontal.Y);
            var p3 = new Point3D(rightMostHorizontal.X + rightMostHorizontal.Length, rightMostHorizontal.Y + rightMostHorizontal.Assembly.Profile);
            var p4 = new Point3D(leftMostHorizontal.X, leftMostHorizontal.Y + leftMostHorizontal.Assembly.Profile);
            var fragment = new MetaHorizontalFragment(new Region(new LinearPath(new List<Point3D>() { p1, p2, p3, p4, p1 })), new Vector3D(p1, p2), leftMostHorizontal, _metadata, "Continuous Horizontal Fragment");

            // Adding stops at the first piece that already has back-member fragments. Pieces
            // enumerated before it keep the shared fragment, and pieces after it receive none.
            foreach(var horizontal in horizontals)
            {
                if(horizontal.BackMemberFragments.Count > 0)
                {
                    return;
                }
                horizontal.BackMemberFragments.Add(fragment);
            }
        }

        private void CreateFragmentForSinglePanelHorizontal(MetaHorizontal horizontal)
        {
            // A horizontal that already has fragments is left unchanged.
            if(horizontal.BackMemberFragments.Count > 0)
            {
                return;
            }
            var p1 = new Point3D(horizontal.X, horizontal.Y);
            var p2 = new Point3D(horizontal.X + horizontal.Length, horizontal.Y);

            // A zero-profile assembly gets a plain line fragment along the bottom edge instead of
            // a region.
            if(horizontal.Assembly.Profile == 0)
            {
                horizontal.BackMemberFragments.Add(new MetaHorizontalFragment(horizontal.Assembly, new LinearPath(new Point3D[] { p1, p2 })));
                return;
            }
            var p3 = new Point3D(horizontal.X + horizontal.Length, horizontal.Y + horizontal.Assembly.Profile);
            var p4 = new Point3D(horizontal.X, horizontal.Y + horizontal.Assembly.Profile);
            var region = new Region(new LinearPath(new List<Point3D> { p1, p2, p3, p4, p1 }));
            // Otherwise the fragment is the horizontal's rectangle, from X to X plus Length and
            // from Y to Y plus the profile.
            var fragment = new MetaHorizontalFragment(region, new Vector3D(p1, p2), horizontal, _metadata, "Horizontal Fragment");
            horizontal.BackMemberFragments.Add(fragment);
        }
    }
}
