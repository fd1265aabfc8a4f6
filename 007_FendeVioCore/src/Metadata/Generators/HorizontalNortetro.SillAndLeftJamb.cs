/*
 * Trims and extends the horizontal back-member, receptor and revealed fragments of the metadata so
 * they meet the sill, head, interior horizontal and elevation caulk boundary.
 * ShapeHorizontalFragmentsIntersectingSill clips each effective head and sill fragment against the
 * interior-side horizontal's fragments and assigns the result to every other horizontal.
 * IfLeftJambIsExcluded runs when the first vertical's RakeExcludesThisJamb is set. It uses
 * HeadShouldCutIntoSill to decide whether the head pieces or the sill pieces extend first, and the
 * first group's combined region then limits the other. ExtendFragmentLeft does each extension: it
 * moves a fragment's left points in place and returns a clone of the new region, which callers
 * union or subtract.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Linq;
using FendeVio.Models;

namespace FendeVio.Core.Metadata.Generators;


public partial class HorizontalNortetro
{
    /// <summary>
        /// Trims the back member fragments of the effective heads and sills where they intersect
        /// the back member fragments of the interior-side horizontal.
        /// </summary>
        private void ShapeHorizontalFragmentsIntersectingSill()
        {
            // Each panel is processed on its own, but a shortened result is assigned to
            // horizontals of all panels, so a later panel can overwrite what an earlier panel
            // assigned.
            foreach (var panel in _metadata.Panels)
            {
                // Checked once per panel, so cancellation takes effect between panels and not in
                // the middle of the region operations.
                _cancellationToken.ThrowIfCancellationRequested();

                // Both effective heads and effective sills are trimmed. Only the first horizontal
                // flagged IsInterior acts as the cutter, and a panel without one is skipped.
                var insideHeadAndSills    = panel.Horizontals.Where(h => h.IsEffectiveHead || h.IsEffectiveSill);
                var interiorSideHorizontal = panel.Horizontals.FirstOrDefault(h => h.IsInterior);

                if (interiorSideHorizontal is not null)
                {
                    foreach (var horizontal in insideHeadAndSills)
                    {
                        if (horizontal.BackMemberFragments.Count < 1)
                            continue;
                        // Set once any fragment of this horizontal has been rebuilt; it triggers
                        // the assignment to the other horizontals below.
                        bool wasShortened = false;
                        for (int i = 0; i < horizontal.BackMemberFragments.Count; i++)
                        {
                            MetaHorizontalFragment metaHorizontalFragment = horizontal.BackMemberFragments[i];
                            string                 debugIdentifier        = metaHorizontalFragment.DebugIdentifier;
                            // subjectRegion is narrowed step by step across all interior fragments
                            // j, so each subtraction works on the result of the previous one.
                            Region?                subjectRegion          = metaHorizontalFragment.Region;
                            if(subjectRegion is not null)
                            {
                                // The direction is cloned before the fragment at index i is
                                // replaced, so the rebuilt fragment does not share the vector with
                                // the one it replaces.
                                var direction = (Vector3D)metaHorizontalFragment.Direction.Clone();
                                for (int j = 0; j < interiorSideHorizontal.BackMemberFragments.Count; j++)
                                {
                                    MetaHorizontalFragment interiorSideHorizontalHF = interiorSideHorizontal.BackMemberFragments[j];
                                    // An interior fragment with no region and a zero profile has
                                    // no geometry to subtract, so the elevation-minus-receptors
                                    // region is subtracted instead.
                                    if (interiorSideHorizontalHF.Region is null && interiorSideHorizontalHF.IsZeroProfile)
                                    {
                                        subjectRegion = subjectRegion?.DifferenceRegions(_metadata.ElevationMinusReceptors);
                                    }
                                    else
                                    {
                                        // A cheap bounds test comes first, then a true
                                        // intersection test; only a real overlap starts the
                                        // trimming sequence.
                                        if (RegionExtensions.BoundsOverlap(subjectRegion!, interiorSideHorizontalHF.Region) && subjectRegion!.Intersection(interiorSideHorizontalHF.Region).Any())
                                        {
                                            // Truncate realized region at the profile or caulk-caulkRegion boundary
                                            var results = subjectRegion.Intersection(_metadata.ElevationMinusCaulkRegion!);
                                            // Intersection can return several pieces and only the
                                            // first is kept; if none come back, the region is left
                                            // as it was.
                                            if (results.Any())
                                            {
                                                subjectRegion = results[0];
                                            }
                                            // With a continuous sill, the sill receptor fragments
                                            // of every run are also removed from the subject, so
                                            // the trimmed fragment and the receptor no longer
                                            // overlap.
                                            if (_framingSystem.HasContinuousSill)
                                            {
                                                foreach (MetaHorizontalFragment receptorFragment in _metadata.SillReceptor!.ReceptorRuns.SelectMany(r => r.ReceptorFragments))
                                                {
                                                    if (RegionExtensions.BoundsOverlap(subjectRegion!, receptorFragment.Region)  && subjectRegion!.Intersection(receptorFragment.Region).Any())
                                                    { 
                                                        // Difference can split the region into several
                                                        // pieces; only the first is kept and any others are
                                                        // dropped.
                                                        Region[] regions = subjectRegion.Difference(receptorFragment.Region);
                                                        if (regions.Any())
                                                        {
                                                            subjectRegion = regions[0];
                                                        }
                                                    }
                                                }
                                            }
                                            // Overlap is tested again because the earlier steps
                                            // may already have moved the subject clear of the
                                            // interior fragment.
                                            if (RegionExtensions.BoundsOverlap(subjectRegion!, interiorSideHorizontalHF.Region) && subjectRegion!.Intersection(interiorSideHorizontalHF.Region).Any())
                                            {
                                                Region[] regions = subjectRegion.Difference(interiorSideHorizontalHF.Region);
                                                if (regions.Any())
                                                {
                                                    subjectRegion = regions[0];
                                                }
                                            }
                                        }
                                        // This runs for every interior fragment that reaches this
                                        // branch, whether or not it overlapped. The fragment is
                                        // therefore rebuilt, and wasShortened set, even when
                                        // nothing was cut.
                                        horizontal.BackMemberFragments[i] = new(subjectRegion!, direction, horizontal, _metadata, debugIdentifier);
                                        wasShortened = true;
                                    }
                                }
                            }
                        }

                        // The list is assigned to every other horizontal in every panel, replacing
                        // their own back-member fragments.
                        if (wasShortened)
                        {
                            // We must reflect these changes to all other horizontals in _metadata, so we copy these fragments to all of them,
                            // the components have to match positions anyway.
                            foreach (MetaHorizontal metaHorizontal in _metadata.Panels.SelectMany(p => p.Horizontals).Where(h => h != horizontal))
                            {
                                metaHorizontal.BackMemberFragments = horizontal.BackMemberFragments;
                            }
                        }
                    }
                }
            }
        }

        
        /// <summary>
        /// This is true only when WallJambsInterruptSill is set and
        /// WallJambsInterruptContinuousHead is not, because the middle test always holds once the
        /// first does. Example: interrupt sill true and continuous head false gives true; both true
        /// gives false; interrupt sill false gives false whatever the other flag is.
        /// </summary>
        private bool HeadShouldCutIntoSill()
        {
            // WallJambsInterruptContinuousHead -> both sides of the receptor insert in the wall jamb, the jamb wins, so sill remains not cut 
            return _framingSystem.WallJambsInterruptSill && (!_framingSystem.WallJambsInterruptSill || !_framingSystem.WallJambsInterruptContinuousHead);
        }
        
         /// <summary>
        /// Method to run if the left jamb should be excluded due to rake triangle.
        /// </summary>
        private void IfLeftJambIsExcluded()
        {
            // Only the first vertical is checked. First throws when there are no verticals, and
            // nothing is done when the flag is clear.
            if (_metadata.Verticals.First().RakeExcludesThisJamb)
            {
                Region? headRegion = null;
                
                // Only the first panel's effective head is used. Without a head back-member
                // fragment the method returns before touching any geometry or clearing the jamb
                // region.
                MetaHorizontal?         back = _metadata.Panels.First().Horizontals.FirstOrDefault(h => h.IsEffectiveHead);
                MetaHorizontalFragment? mhf  = back?.BackMemberFragments?.FirstOrDefault();
                
                if (mhf is null)
                {
                    return;
                }
                
                // The sill fragment may be null; each branch checks it before use.
                MetaHorizontal?         sillBack = _metadata.Panels.First().Horizontals.FirstOrDefault(h => h.IsEffectiveSill);
                MetaHorizontalFragment? sillMhf  = sillBack?.BackMemberFragments?.FirstOrDefault();
    
                // In the head-first branch, the head and its companions extend first and their
                // combined region then limits the sill pieces. The else branch reverses this
                // priority.
                if (HeadShouldCutIntoSill()) // jambs really interrupt sill so we need discontinuity in back member sill
                {
                    // ExtendFragmentLeft moves mhf in place and returns a clone, so headRegion can
                    // be unioned and subtracted without changing mhf.
                    headRegion = ExtendFragmentLeft(mhf);
                    
                    MetaHorizontalFragment? receptorHeadMhf = _metadata.HeadReceptor?.ReceptorRuns.FirstOrDefault()?.ReceptorFragments.FirstOrDefault();
                    if (_framingSystem.HasContinuousHead && receptorHeadMhf is not null)
                    {
                        Region? receptorHeadRegion = ExtendFragmentLeft(receptorHeadMhf);
                        // The null-conditional union leaves headRegion null if the head extension
                        // produced no region.
                        headRegion = headRegion?.UnionRegions(receptorHeadRegion);
                    }
                    
                    MetaHorizontalFragment? backMemberRevealFragment = back?.BackMemberRevealedFragments?.FirstOrDefault();
                    if (_framingSystem.HasContinuousHead && backMemberRevealFragment is not null)
                    {
                        Region? backMemberFragmentRegion = ExtendFragmentLeft(backMemberRevealFragment);
                        headRegion                      = headRegion?.UnionRegions(backMemberFragmentRegion);
                    }

                    MetaHorizontalFragment? leftReceptorFragmentToJamb;
                    
                    // This runs only with a continuous sill that the wall jambs do not interrupt.
                    // The sill is then clipped at the receptor height, and the clipped sill
                    // becomes the region that limits the head pieces.
                    if (_framingSystem.HasContinuousSill && sillMhf?.Region is not null && !_framingSystem.WallJambsInterruptContinuousSill)
                    {
                        // This statement is in charge of ensuring that the Receptor on the bottom does not encroach the panel rabbet
                        double receptorThickness = _metadata.SillReceptor?.Assembly?.VerticalTrim ?? 0;
                        if (receptorThickness > 0)
                        {
                            // The elevation's own bottom caulk joint takes precedence; the framing
                            // system value is the fallback.
                            double elevationBottomCaulkJoint = _elevation.CaulkJoints.Bottom ?? _framingSystem.BottomCaulkJoint;
                            // Example: a caulk joint of 0.5 and a receptor trim of 1.25 give y =
                            // 1.75, so everything from 0 up to 1.75 within the x span is erased.
                            double y                         = elevationBottomCaulkJoint + receptorThickness;
                            // The rectangle reaches 1 unit past each end of the sill fragment, so
                            // its vertical edges never coincide with the fragment's ends during
                            // the difference.
                            double x                         = sillMhf.Region.GetMinX() - 1;
                            double x2                        = sillMhf.Region.GetMaxX() + 1;
                            Region eraserRegion = new (new LinearPath(new[]
                            {
                                new Point3D(x, 0), new Point3D(x, y), new Point3D(x2, y), new Point3D(x2, 0), new Point3D(x, 0)
                            }));
                            // Each clipped fragment refreshes its points from the new region, so
                            // later extensions start from the trimmed outline.
                            sillMhf.Region = sillMhf.Region.DifferenceRegions(eraserRegion);
                            sillMhf.RefreshPointsFromRegion();
                            // The head receptor and the head revealed fragment are clipped by the
                            // same rectangle.
                            MetaHorizontalFragment? receptorFragment = _metadata.HeadReceptor?.ReceptorRuns.FirstOrDefault()?.ReceptorFragments.FirstOrDefault();
                            if(receptorFragment?.Region is not null)
                            {
                                receptorFragment.Region = receptorFragment.Region.DifferenceRegions(eraserRegion);
                                receptorFragment.RefreshPointsFromRegion();
                            }
                            MetaHorizontalFragment? backMemberFragment = back?.BackMemberRevealedFragments?.FirstOrDefault();
                            if(backMemberFragment?.Region is not null)
                            {
                                backMemberFragment.Region = backMemberFragment.Region.DifferenceRegions(eraserRegion);
                                backMemberFragment.RefreshPointsFromRegion();
                            }
                            // headRegion is replaced, not unioned. From here on, the clipped sill
                            // region is what the head receptor and back fragments are cut against.
                            headRegion = (Region)sillMhf.Region.Clone();
                        }
                    }

                    // Removes from the head receptor whatever headRegion covers, before the
                    // receptor is extended again below.
                    if (headRegion is not null && receptorHeadMhf?.Region is not null)
                    {
                        receptorHeadMhf.Region = receptorHeadMhf.Region.DifferenceRegions(headRegion);
                        receptorHeadMhf.RefreshPointsFromRegion();
                    }

                    // mhf is extended twice. The first pass goes to the caulk boundary minus
                    // headRegion, and the second goes from those moved points to the plain caulk
                    // boundary.
                    ExtendFragmentLeft(mhf, headRegion);
                    ExtendFragmentLeft(mhf);
                    leftReceptorFragmentToJamb = _metadata.HeadReceptor?.ReceptorRuns.FirstOrDefault()?.ReceptorFragments.FirstOrDefault();
                    if (leftReceptorFragmentToJamb is not null)
                    {
                        ExtendFragmentLeft(leftReceptorFragmentToJamb);
                    }
                    MetaHorizontalFragment? backRevealLeftFragmentToJamb = back?.BackMemberRevealedFragments?.FirstOrDefault();
                    if (backRevealLeftFragmentToJamb is not null)
                    {
                        ExtendFragmentLeft(backRevealLeftFragmentToJamb);
                    }
                    // The revealed fragment is preferred when one exists. Otherwise the first
                    // plain back-member fragment is used, which can be mhf itself.
                    MetaHorizontalFragment? backLeftFragmentToJamb = back?.BackMemberRevealedFragments?.Count > 0 ? back.BackMemberRevealedFragments.FirstOrDefault() : back?.BackMemberFragments.FirstOrDefault();
                    if (backLeftFragmentToJamb is not null && headRegion is not null && backLeftFragmentToJamb.Region is not null)
                    {
                        backLeftFragmentToJamb.Region = backLeftFragmentToJamb.Region.DifferenceRegions(headRegion);
                        backLeftFragmentToJamb.RefreshPointsFromRegion();
                        // Skipped when the chosen fragment is mhf, which was already extended
                        // above; the returned region is not used further.
                        if (_framingSystem.HasContinuousSill && backLeftFragmentToJamb != mhf)
                        {
                            Region? backLeftFragmentRegionToJamb = ExtendFragmentLeft(backLeftFragmentToJamb, headRegion);
                        }
                    }
                    MetaHorizontalFragment? sillMetaHorizontalFragment         = _metadata.SillReceptor?.ReceptorRuns.FirstOrDefault()?.ReceptorFragments.FirstOrDefault();
                    if (_framingSystem.HasContinuousSill && sillMetaHorizontalFragment is not null)
                    {
                        // When wall jambs interrupt the continuous sill, the sill receptor stops
                        // at headRegion; otherwise it runs to the caulk boundary.
                        if (_framingSystem.WallJambsInterruptContinuousSill)
                        {
                            ExtendFragmentLeft(sillMetaHorizontalFragment, headRegion);
                        }
                        else
                        {
                            ExtendFragmentLeft(sillMetaHorizontalFragment);
                        }
                    }
                    
                }
                else
                {
                    // In the sill-first branch, the sill, its revealed fragment and its receptor
                    // extend freely, and their union bounds the head pieces.
                    if (sillMhf is not null)
                    {
                        Region? sillRegion = ExtendFragmentLeft(sillMhf);
                        MetaHorizontalFragment? backLeftSillFragment= sillBack?.BackMemberRevealedFragments?.FirstOrDefault();
                        if (_framingSystem.HasContinuousSill && backLeftSillFragment is not null)
                        {
                            Region? backLeftSillFragmentRegion = ExtendFragmentLeft(backLeftSillFragment);
                            sillRegion                         = sillRegion?.UnionRegions(backLeftSillFragmentRegion);
                        }
                        MetaHorizontalFragment? sillReceptorFragment = _metadata.SillReceptor?.ReceptorRuns.FirstOrDefault()?.ReceptorFragments.FirstOrDefault();
                        if (_framingSystem.HasContinuousSill && sillReceptorFragment is not null)
                        {
                            Region? receptorSillRegion = ExtendFragmentLeft(sillReceptorFragment);
                            sillRegion                 = sillRegion?.UnionRegions(receptorSillRegion);
                        }
                        // The head extends only within the caulk region minus the sill union, so
                        // it stops where the sill now lies.
                        headRegion = ExtendFragmentLeft(mhf, sillRegion);
                        MetaHorizontalFragment? leftHeadReceptorFragmentToJamb = _metadata.HeadReceptor?.ReceptorRuns.FirstOrDefault()?.ReceptorFragments.FirstOrDefault();
                        if (_framingSystem.HasContinuousHead && leftHeadReceptorFragmentToJamb is not null)
                        {
                            // The result is discarded; only the in-place change to the fragment
                            // matters here.
                            _ = ExtendFragmentLeft(leftHeadReceptorFragmentToJamb, sillRegion);
                        }
                        MetaHorizontalFragment? backMemberHeadFragmentRegion = back?.BackMemberRevealedFragments?.FirstOrDefault();
                        if (_framingSystem.HasContinuousHead && backMemberHeadFragmentRegion is not null)
                        {
                            _ = ExtendFragmentLeft(backMemberHeadFragmentRegion, sillRegion);
                        }
                    }
                }
                // Clears the first vertical's region after the horizontals have been extended into
                // its place. This runs in both branches, but not when the method returned early.
                _metadata.Verticals.First().Region = null;
            }
        }
         
         /// <summary>
         /// Moves each left point of leftHF along a ray to the boundary of the caulk region, minus
         /// the optional region. It then rebuilds the fragment from its left and right points and
         /// returns a clone of the new region, or null when the fragment has none. A point with no
         /// boundary within reach stays where it is.
         /// </summary>
         private Region? ExtendFragmentLeft(MetaHorizontalFragment leftHF, Region? differenceThisRegionWithFinalResult = null, bool debug = false)
         {

             if (debug)
             {
                 // Debug captures alternate between ER and ER3 by the parity of a counter that
                 // advances on every call, debug or not.
                 if (_debugCountAid % 2 == 0)
                 {
                     _metadata.ER.Add((Region)leftHF.Region!.Clone()); //server debugging
                 }
                 else
                 {
                     _metadata.ER3.Add((Region)leftHF.Region!.Clone()); //server debugging
                 }
             }
             _debugCountAid++;
                
             // The null-forgiving operator skips the null check, so ElevationMinusCaulkRegion must
             // be set before any extension runs.
             Region differedRegion = _metadata.ElevationMinusCaulkRegion!;
             if (differenceThisRegionWithFinalResult is not null)
             {
                 differenceThisRegionWithFinalResult.EnsureRegen();
                 differedRegion = _metadata.ElevationMinusCaulkRegion!.DifferenceRegions(differenceThisRegionWithFinalResult);
             }
                    
             if (debug)
             {
                 _metadata.ELP.Add(differedRegion.GetLinearPath());//baseregion
             }
                   
             bool done = false;
             for (int i = 0; i < leftHF.LeftPoints.Count; i++)
             {
                 Point3D point3D    = leftHF.LeftPoints[i];
                 var     direction2 = (Vector3D)leftHF.Direction.Clone();
                 // For a point inside the region or on its contour (within 0.09), the ray runs
                 // opposite to the fragment's direction; for a point outside, it runs along it.
                 if (differedRegion.IsPointInside(point3D) || differedRegion.IsPointOnContour(point3D, 0.09))
                 {
                     direction2.Negate();
                 }

                 // The search ray is fixed at 48 units, so a boundary farther away is not found
                 // and the point is left unchanged.
                 direction2.Length = 48;
                 Transformation transformation2 = new Transformation();
                 transformation2.Translation(direction2);
                 Point3D point2 = (Point3D)point3D.Clone();
                 point2.TransformBy(transformation2);
                 var line = new Line(point3D, point2);
                 
                 if (debug)
                 {
                     _metadata.EL.Add(line);//for debug only
                 }
                 // Hits on the boundary's linear path, found at 0.1 tolerance, are ordered nearest
                 // first.
                 var intersections = line.IntersectWith(RegionExtensions.GetLinearPath(differedRegion)!, 0.1, true).OrderBy(x => x.DistanceTo(point3D));
                 var firstIntersection = intersections.FirstOrDefault();
                 if (debug)
                 {
                     foreach (Point3D point in intersections)
                     {
                         _metadata.EC.Add(new Circle(Plane.XY, (Point3D)point.Clone(), 0.05));//for debug only
                     }
                 }

                 // A point already on the boundary yields itself as the nearest hit; within 0.01
                 // it is skipped in favour of the next hit. Example: hits at 0.005 and 3.2 from
                 // the point move it 3.2 units, while a single hit at 0.005 is still used.
                 if (intersections.Count() > 1 && firstIntersection.DistanceTo(point3D) <= 0.01) //the first is equal, so bring in the second
                 {
                     firstIntersection = intersections.Skip(1).FirstOrDefault();
                 }
                 if (debug)
                 {
                     _metadata.EC2.Add(new Circle(Plane.XY, (Point3D)point3D.Clone(), 0.1));//for debug only
                 }
                 if (firstIntersection is not null)
                 {
                     // done records that at least one point moved, so the fragment is rebuilt only
                     // when something changed.
                     leftHF.LeftPoints[i] = firstIntersection;
                     done                = true;
                 }
             }

             if (done)
             {
                 // In debug mode the fragment is not rebuilt and its would-be region is only
                 // recorded in ER3. The left points have still moved, so they no longer match the
                 // fragment's region.
                 if (!debug)
                 {
                     leftHF.UpdateRegionOrPathFromLeftAndRightPoints();
                 }
                 else
                 {
                     _metadata.ER3.Add(leftHF.GetRegionFromLeftAndRightPoints()!); //debug
                 }
             }
             
             // The caller gets a clone, so unioning or subtracting it does not alter the fragment.
             return (Region?)leftHF.Region?.Clone();
         }
}
