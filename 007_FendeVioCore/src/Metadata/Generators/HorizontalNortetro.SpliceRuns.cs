/*
 * Cuts splice gaps into horizontal framing pieces: face covers, pressure plates and panel back
 * members on sill and head rows. SpliceHorizontals reads each splice command of the x/y/width type
 * and finds a centre X, either from the measured position or from each relative location. It then
 * hands that X, with a gap and offset from the assembly's splice configuration, to SpliceRun.
 * SpliceRun replaces the one fragment that spans the cut with the pieces left after a small
 * removal region is subtracted. For straight runs it also records a marker point, and the markers
 * gathered for a command are stored in the metadata only if at least one was added.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata.Generators
{
    public partial class HorizontalNortetro
    {
        /// <summary>
        /// メタ水平を分割する
        /// </summary>
        /// <param name="spliceCenterX">位置</param>
        /// <param name="gap">隙間</param>
        /// <param name="debug">デバッグ</param>
        private void SpliceRun(double spliceCenterX, double gap, double offset, AssemblyBaseWithProfile assembly, List<MetaHorizontalFragment> fragments, SpliceCommandMarkers spliceCommandMarkers, MetaHorizontal horizontal = null, bool debug = false)
        {
            // Pieces are added to this collection only when debug is set.
            var regions = _metadata.ER;
            // && binds tighter than ||, so the run is treated as arched when the given horizontal
            // is part of an arch, or when any fragment in the list is already arched.
            bool isArch = horizontal != null && horizontal.IsPartOfArch || fragments.Any(f => f.IsArched);

            // The cut starts half a gap before the shifted centre so the gap sits centred on it.
            // For example, centre 120, offset 0 and gap 0.5 give spliceX 119.75, and a run along
            // +X then loses 119.75 to 120.25.
            double spliceX = spliceCenterX + offset + -(gap / 2);

            // The comparisons are strict, so a cut exactly on a fragment end matches nothing. Only
            // the first spanning fragment is split.
            var hf = fragments.FirstOrDefault(f => f.Region.GetMinX() < spliceX && f.Region.GetMaxX() > spliceX);
            // The profile sets how deep the straight-run cut is, measured across the run.
            double pro = assembly.Profile;

            // With no spanning fragment the call does nothing and adds no marker.
            if (hf != null)
            {
                if (isArch) //アーチ
                {
                    //アーチがスプライスされている場合
                    var topArch = _metadata.Arch;
                    // Vertical probe at the cut X, from 0 up to the rough opening height, used to
                    // find where the cut crosses the arched fragment's outline.
                    LinearPath arcVLine = new LinearPath(new Point3D(spliceX, 0), new Point3D(spliceX, _metadata.ActualRoughOpeningHeight));
                    var archLH = new LinearPath(hf.Region.GetOutline());
                    var archIntersects = arcVLine.IntersectWith(archLH);

                    //アーチのエッジと交わる
                    if (archIntersects.Any())
                    {
                        // The crossings are sorted highest first, and only the highest one is used
                        // as the corner of the cut.
                        archIntersects = archIntersects.OrderByDescending(p => p.Y).ToArray();
                        // vSpline points from the crossing toward the arch centre. vFrameInside is
                        // that vector turned a quarter turn as (y, -x), so it runs along the arch
                        // at that point.
                        Vector3D vSpline = new Vector3D(archIntersects.First(), topArch.CenterPoint);
                        Vector2D vFrameInside = new Vector3D(vSpline.Y, -vSpline.X);

                        NortetroHelpers.TransformPointOnAngleAxis(vSpline.Angle, -assembly.Profile, archIntersects.First());

                        // The four corners form a strip. splicePoint2 is the crossing itself and
                        // splicePoint is moved one gap along the arch. splicePoint3 is moved three
                        // profiles toward the centre, and splicePoint4 is that point moved one gap
                        // along the arch.
                        Point3D splicePoint = (Point3D)archIntersects.First().Clone();
                        Point3D splicePoint2 = (Point3D)archIntersects.First().Clone();
                        Point3D splicePoint3 = (Point3D)archIntersects.First().Clone();

                        NortetroHelpers.TransformPointOnAngleAxis(vSpline.Angle, assembly.Profile * 3, splicePoint3);

                        Point3D splicePoint4 = (Point3D)splicePoint3.Clone();

                        NortetroHelpers.TransformPointOnAngleAxis(vFrameInside.Angle, gap, splicePoint);
                        NortetroHelpers.TransformPointOnAngleAxis(vFrameInside.Angle, gap, splicePoint4);

                        // The path ends on its first point so the outline is closed before it
                        // becomes a region.
                        Region removalRegion = new Region(new LinearPath(splicePoint, splicePoint2, splicePoint3, splicePoint4, splicePoint));
                        // Each region left after subtracting the strip becomes its own arched
                        // fragment with the same direction and debug identifier.
                        foreach (var fragRegion in Region.Difference(hf.Region, removalRegion))
                        {
                            var m = new MetaHorizontalFragment(assembly, fragRegion, hf.Direction, _metadata, hf.DebugIdentifier);
                            m.IsArched = true;
                            // The length is recomputed along the arch from the new region. The
                            // head receptor's assembly is passed only when a head receptor exists.
                            m.Length = m.CalculateArchLengthWithRegion(fragRegion, topArch, _metadata.HeadReceptor?.Assembly, assembly, _metadata);
                            fragments.Add(m);
                        }
                        // The original fragment is removed only after its pieces have been added,
                        // so the list is never left without the material.
                        fragments.Remove(hf);

                        // Revealed fragments exist only when a horizontal is passed in, which
                        // happens for the back member calls. They are split by the same strip.
                        if (horizontal?.BackMemberRevealedFragments != null)
                        {
                            var revealedFragments = horizontal.BackMemberRevealedFragments;
                            var revealFrag = revealedFragments.FirstOrDefault(f => f.Region.GetMinX() < spliceX && f.Region.GetMaxX() > spliceX);
                            if (revealFrag != null)
                            {
                                // A revealed fragment that spans the X but does not overlap the
                                // strip is left whole.
                                if (Region.Intersection(revealFrag.Region, removalRegion).Any())
                                {
                                    foreach (var fragRegion in Region.Difference(revealFrag.Region, removalRegion))
                                    {
                                        if (debug)
                                        {
                                            regions.Add(fragRegion);
                                        }
                                        var m = new MetaHorizontalFragment(assembly, fragRegion, hf.Direction, _metadata, hf.DebugIdentifier);
                                        m.IsArched = true;
                                        revealedFragments.Add(m);
                                    }

                                    revealedFragments.Remove(revealFrag);
                                }
                            }

                        }
                    }

                }
                else //非アーチ
                {
                    // The straight path between the last left point and the last right point
                    // stands for the run's line; the cut corner comes from where it meets the
                    // vertical at spliceX.
                    LinearPath verticalLine = new LinearPath(hf.LeftPoints.Last(), hf.RightPoints.Last());
                    LinearPath geo = new LinearPath(new Point3D(spliceX, 0), new Point3D(spliceX, _metadata.FrameHeight));
                    var intersections = verticalLine.IntersectWith(geo);

                    // If the cut X misses that line, the fragment is left unchanged and no marker
                    // is added.
                    if (intersections.Length < 1)
                    {
                        return;
                    }

                    // The marker is placed at the unshifted command centre rather than at spliceX.
                    // Its Y is half a profile above the run line.
                    LinearPath intersectionValidityPath = new LinearPath(new Point3D(spliceCenterX, 0), new Point3D(spliceCenterX, _metadata.FrameHeight));
                    // If the run line does not meet the centre vertical, FirstOrDefault returns
                    // null, the lifted sum stays null, and no marker is added.
                    double? splicePointY = verticalLine.IntersectWith(intersectionValidityPath).FirstOrDefault()?.Y + (pro / 2);

                    if (splicePointY.HasValue)
                    {
                        // The marker set is per command, so equal points coming from several runs
                        // are kept once.
                        spliceCommandMarkers.AddIfNotDuplicate(new Point3D(spliceCenterX, splicePointY.Value));
                    }

                    var p = intersections.First();
                    Point3D splicePoint = (Point3D)p.Clone();
                    // If the helper moves a point a distance along an angle, then for direction
                    // (1,0), p = (100,50), gap 0.25 and profile 2, this gives (100.25,50).
                    NortetroHelpers.TransformPointOnAngleAxis(hf.Direction.Angle, gap, splicePoint);

                    // A quarter turn of the run direction: (1,0) gives (0,-1), so moving by minus
                    // the profile lifts the points by 2. The corners then come out as (100.25,52)
                    // and (100,52).
                    Vector2D vFrameInside = new Vector3D(hf.Direction.Y, -hf.Direction.X);

                    Point3D splicePoint2 = (Point3D)splicePoint.Clone();
                    NortetroHelpers.TransformPointOnAngleAxis(vFrameInside.Angle, -pro, splicePoint2);

                    Point3D splicePoint3 = (Point3D)p.Clone();
                    NortetroHelpers.TransformPointOnAngleAxis(vFrameInside.Angle, -pro, splicePoint3);

                    // A rectangle one gap long along the run and one profile deep, starting at the
                    // crossing point.
                    Region removalRegion = new Region(new LinearPath(p, splicePoint, splicePoint2, splicePoint3, p));

                    // Subtracting the rectangle usually leaves one piece on each side of the gap.
                    // Each piece becomes a new fragment that shares the original direction.
                    foreach (var fragRegion in Region.Difference(hf.Region, removalRegion))
                    {
                        fragments.Add(new MetaHorizontalFragment(assembly, fragRegion, hf.Direction, _metadata, hf.DebugIdentifier));

                        if (debug)
                        {
                            regions.Add(fragRegion);
                        }
                    }

                    // Removal happens after the loop, which enumerates the region difference
                    // rather than this list.
                    fragments.Remove(hf);
                }
            }
        }
        /// <summary>
        /// For each face cover run, the relative location is turned into a centre X using that
        /// run's face cover gap. The run is spliced only if a point is found, with the face cover
        /// offset applied inside SpliceRun.
        /// </summary>
        private void AddSplicesToFaceCoverRunsByRelativeLocation(RelativeLocation location, List<FaceCoverRun> fcRuns, SpliceCommandMarkers spliceCommandMarkers)
        {
            foreach (var run in fcRuns)
            {
                var fc = run.Assembly;
                if (MetaReceptorNortetro.TryGetSplicePoint(location, fc.SpliceConfigurationModel.FaceCoverGap, out double fcgap, _metadata))
                    SpliceRun(fcgap, fc.SpliceConfigurationModel.FaceCoverGap, fc.SpliceConfigurationModel.FaceCoverOffset, fc, run.Fragments, spliceCommandMarkers);
            }
        }
        /// <summary>
        /// Same pattern as the face cover version, using the pressure plate gap and offset of each
        /// run's own assembly.
        /// </summary>
        private void AddSplicesToPressurePlateRunsByRelativeLocation(RelativeLocation location, List<PressurePlateRun> ppRuns, SpliceCommandMarkers spliceCommandMarkers)
        {
            foreach (var run in ppRuns)
            {
                var pp = run.Assembly;
                if (MetaReceptorNortetro.TryGetSplicePoint(location, pp.SpliceConfigurationModel.PressurePlateGap, out double ppgap, _metadata))
                    SpliceRun(ppgap, pp.SpliceConfigurationModel.PressurePlateGap, pp.SpliceConfigurationModel.PressurePlateOffset, pp, run.Fragments, spliceCommandMarkers);
            }
        }

        /// <summary>
        /// Applies every x/y/width splice command to the sill and head rows. Commands are handled
        /// in sequence, and each one splits the fragment lists left by the one before it.
        /// </summary>
        internal void SpliceHorizontals()
        {
            // Without a framing system there is no configuration to read, so nothing is spliced.
            if (_framingSystem == null)
                return;

            //Where splice type is (x,y,width) and no less than 0.
            var spliceCommands = _elevation.Commands.OfType<SpliceCommand>().Where(sc => sc.Type == SpliceType.XYWidth);
            
            foreach (var command in spliceCommands)
            {
                // A measured command with a position of zero or less is skipped entirely.
                if (command.UsePosition && command.SplicePosition <= 0) continue;

                // Markers are gathered per command under the command's id and kept only if any
                // were added.
                var splicesCommandMarkers = new SpliceCommandMarkers(command.Id.ToString());

                // Measured mode uses the one position for every selected part type. Sill and head
                // are checked independently, so a command can splice both.
                if (command.UsePosition)
                {
                    #region Measured position
                    // Rows count as sill rows if any of their horizontals has a sill assembly.
                    if (MetaReceptorNortetro.SillWasSelectedForSplicing(command))
                    {
                        // A null face cover choice counts as true, so face covers are spliced
                        // unless they are switched off.
                        if (_framingSystem.HasFaceCovers && (command.SpliceFaceCovers ?? true))
                        {
                            // ToList fixes the set of runs before SpliceRun changes the fragment
                            // lists inside them.
                            foreach(var fcRun in _metadata.HorizontalRows.Where(r => r.Horizontals.Any(h => h.Assembly.Type == AssemblyType.Sill)).SelectMany<MetaHorizontalRow, FaceCoverRun>(h => h.FaceCoverRuns).ToList())
                            {
                                var fc = fcRun.Assembly;
                                SpliceRun(command.SplicePosition, fc.SpliceConfigurationModel.FaceCoverGap, fc.SpliceConfigurationModel.FaceCoverOffset, fc, fcRun.Fragments, splicesCommandMarkers);
                            }
                        }

                        if (_framingSystem.HasPressurePlates && (command.SplicePressurePlates ?? true))
                        {
                            foreach (var ppRun in _metadata.HorizontalRows.Where(r => r.Horizontals.Any(h => h.Assembly.Type == AssemblyType.Sill)).SelectMany<MetaHorizontalRow, PressurePlateRun>(h => h.PressurePlateRuns).ToList())
                            {
                                var pp = ppRun.Assembly;
                                SpliceRun(command.SplicePosition, pp.SpliceConfigurationModel.PressurePlateGap, pp.SpliceConfigurationModel.PressurePlateOffset, pp, ppRun.Fragments, splicesCommandMarkers);
                            }
                        }

                        // Back members use a gap from their horizontal's configuration and no
                        // offset. The horizontal is passed so its revealed fragments are split as
                        // well.
                        if (command.SpliceBackMembers ?? true)
                        {
                            // Distinct stops a horizontal shared by several panels from being
                            // spliced twice.
                            foreach (var panelHorizontal in _metadata.Panels.SelectMany(p => p.Horizontals).Where(h => h.Assembly.Type == AssemblyType.Sill).Distinct())
                            {
                                var gapBm = panelHorizontal.Assembly.SpliceConfigurationModel.BackMemberGap;

                                // The loop runs over a copy because SpliceRun adds to and removes
                                // from BackMemberFragments.
                                foreach (var md in panelHorizontal.BackMemberFragments.ToList())
                                {
                                    var region = md.Region;
                                    // This check only decides whether to splice. SpliceRun finds
                                    // the spanning fragment itself, using the position less half
                                    // the gap.
                                    if (region.GetMinX() < command.SplicePosition && region.GetMaxX() > command.SplicePosition)
                                    {
                                        SpliceRun(command.SplicePosition, gapBm, 0, panelHorizontal.Assembly, panelHorizontal.BackMemberFragments, splicesCommandMarkers, panelHorizontal);                                        
                                        // One call per horizontal is enough, since SpliceRun
                                        // splits just one fragment.
                                        break;
                                    }                                    
                                }
                            }
                        }
                    }

                    // Head rows repeat the sill steps, selecting rows whose horizontals include a
                    // head assembly.
                    if (MetaReceptorNortetro.HeadWasSelectedForSplicing(command))
                    {
                        if (_framingSystem.HasFaceCovers && (command.SpliceFaceCovers ?? true))
                        {
                            foreach (var fcRun in _metadata.HorizontalRows.Where(r => r.Horizontals.Any(h => h.Assembly.Type == AssemblyType.Head)).SelectMany<MetaHorizontalRow, FaceCoverRun>(h => h.FaceCoverRuns).ToList())
                            {
                                var fc = fcRun.Assembly;
                                SpliceRun(command.SplicePosition, fc.SpliceConfigurationModel.FaceCoverGap, fc.SpliceConfigurationModel.FaceCoverOffset, fc, fcRun.Fragments, splicesCommandMarkers);
                            }
                        }

                        if (_framingSystem.HasPressurePlates && (command.SplicePressurePlates ?? true))
                        {
                            foreach (var ppRun in _metadata.HorizontalRows.Where(r => r.Horizontals.Any(h => h.Assembly.Type == AssemblyType.Head)).SelectMany<MetaHorizontalRow, PressurePlateRun>(h => h.PressurePlateRuns).ToList())
                            {
                                var pp = ppRun.Assembly;
                                SpliceRun(command.SplicePosition, pp.SpliceConfigurationModel.PressurePlateGap, pp.SpliceConfigurationModel.PressurePlateOffset, pp, ppRun.Fragments, splicesCommandMarkers);
                            }
                        }

                        if (command.SpliceBackMembers ?? true)
                        {
                            foreach (var panelHorizontal in _metadata.Panels.SelectMany(p => p.Horizontals).Where(h => h.Assembly.Type == AssemblyType.Head).Distinct())
                            {
                                var gapBm = panelHorizontal.Assembly.SpliceConfigurationModel.BackMemberGap;

                                foreach (var md in panelHorizontal.BackMemberFragments.ToList())
                                {
                                    var region = md.Region;
                                    if (region.GetMinX() < command.SplicePosition && region.GetMaxX() > command.SplicePosition)
                                    {
                                        SpliceRun(command.SplicePosition, gapBm, 0, panelHorizontal.Assembly, panelHorizontal.BackMemberFragments, splicesCommandMarkers, panelHorizontal);
                                        break;
                                    }
                                    
                                }
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region Relative Locations
                    // Without a measured position, relative locations are required, and their
                    // absence is an error rather than a skip.
                    if (command.RelativeLocations == null)
                    {
                        throw new InvalidOperationException("RelativeLocations should not be null when not using a measured position.");
                    }

                    //Horizontals.           
                    foreach (var location in command.RelativeLocations)
                    {
                        if (MetaReceptorNortetro.SillWasSelectedForSplicing(command))
                        {
                            // Each location is resolved once per run by the helper methods,
                            // because the centre X depends on the gap of each run.
                            var sills = _metadata.HorizontalRows.Where(r => r.Horizontals.Any(h => h.Assembly.Type == AssemblyType.Sill));

                            if (_framingSystem.HasFaceCovers && (command.SpliceFaceCovers ?? true))
                            {
                                foreach (var row in sills)
                                {
                                    // The collection expression copies the runs into a new list
                                    // before they are spliced.
                                    AddSplicesToFaceCoverRunsByRelativeLocation(location, [.. row.FaceCoverRuns], splicesCommandMarkers);
                                }
                            }

                            if (_framingSystem.HasPressurePlates && (command.SplicePressurePlates ?? true))
                            {
                                foreach (var row in sills)
                                {
                                    AddSplicesToPressurePlateRunsByRelativeLocation(location, [.. row.PressurePlateRuns], splicesCommandMarkers);
                                }
                            }

                            //Back members
                            double gapBm = 0;
                            // A first lookup with a zero gap gives a rough centre, used only to
                            // find which back member fragment the cut falls in.
                            if ((command.SpliceBackMembers ?? true) && MetaReceptorNortetro.TryGetSplicePoint(location, gapBm, out double sillBackMemberSplicePoint, _metadata))
                            {
                                foreach (var panelHorizontal in _metadata.Panels.SelectMany(p => p.Horizontals).Where(h => h.Assembly.Type == AssemblyType.Sill).Distinct())
                                {
                                    foreach (var md in panelHorizontal.BackMemberFragments.ToList())
                                    {
                                        var region = md.Region;
                                        if (region.GetMinX() < sillBackMemberSplicePoint && region.GetMaxX() > sillBackMemberSplicePoint)
                                        {
                                            // Once a fragment is hit, the location is resolved
                                            // again with that horizontal's real back member gap.
                                            // The recomputed point and gap stay in these variables
                                            // for the horizontals tested after it.
                                            gapBm = panelHorizontal.Assembly.SpliceConfigurationModel.BackMemberGap;

                                            // If the second lookup fails, the search goes on with
                                            // the next fragment.
                                            if(MetaReceptorNortetro.TryGetSplicePoint(location, gapBm, out sillBackMemberSplicePoint, _metadata))
                                            {
                                                SpliceRun(sillBackMemberSplicePoint, gapBm, 0, panelHorizontal.Assembly, panelHorizontal.BackMemberFragments, splicesCommandMarkers, panelHorizontal);

                                                break;
                                            }

                                        }
                                        
                                    }
                                }
                            }
                        }

                        // Heads follow the same two-step back member lookup as sills, with their
                        // own gap and point variables.
                        if(MetaReceptorNortetro.HeadWasSelectedForSplicing(command))
                        {
                            var heads = _metadata.HorizontalRows.Where(r => r.Horizontals.Any(h => h.Assembly.Type == AssemblyType.Head));

                            if (_framingSystem.HasFaceCovers && (command.SpliceFaceCovers ?? true))
                            {
                                foreach (var row in heads)
                                {
                                    AddSplicesToFaceCoverRunsByRelativeLocation(location, [.. row.FaceCoverRuns], splicesCommandMarkers);
                                }
                            }

                            if (_framingSystem.HasPressurePlates && (command.SplicePressurePlates ?? true))
                            {
                                foreach (var row in heads)
                                {
                                    AddSplicesToPressurePlateRunsByRelativeLocation(location, [.. row.PressurePlateRuns], splicesCommandMarkers);
                                }
                            }

                            //Back members
                            double gapBm = 0;
                            // The zero-gap lookup again only locates the fragment. The splice
                            // itself uses the point recomputed with the back member gap.
                            if ((command.SpliceBackMembers ?? true) && MetaReceptorNortetro.TryGetSplicePoint(location, gapBm, out double headBackMemberSplicePoint, _metadata))
                            {
                                foreach (var panelHorizontal in _metadata.Panels.SelectMany(p => p.Horizontals).Where(h => h.Assembly.Type == AssemblyType.Head).Distinct())
                                {
                                    foreach (var md in panelHorizontal.BackMemberFragments.ToList())
                                    {
                                        var region = md.Region;
                                        if (region.GetMinX() < headBackMemberSplicePoint && region.GetMaxX() > headBackMemberSplicePoint)
                                        {
                                            gapBm = panelHorizontal.Assembly.SpliceConfigurationModel.BackMemberGap;

                                            if (MetaReceptorNortetro.TryGetSplicePoint(location, gapBm, out headBackMemberSplicePoint, _metadata))
                                            {
                                                SpliceRun(headBackMemberSplicePoint, gapBm, 0, panelHorizontal.Assembly, panelHorizontal.BackMemberFragments, splicesCommandMarkers, panelHorizontal);
                                                break;
                                            }

                                        }
                                    }
                                }
                            }
                        }                       
                    }
                    #endregion
                }

                // Only commands that produced at least one marker point are added to the
                // metadata's splice markers.
                if (splicesCommandMarkers.SpliceCenterPoints.Count > 0)
                    _metadata.SpliceMarkers.Add(splicesCommandMarkers);
            }
        }

    }
}
