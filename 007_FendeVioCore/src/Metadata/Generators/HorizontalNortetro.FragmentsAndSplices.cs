/*
 * Builds horizontal fragments and applies horizontal splice commands to pressure plates and face
 * covers. CreateFragment takes left and right edge points, moves each edge along the fragment
 * direction by an offset chosen from the adjoining vertical, the row's splice gaps and rake state,
 * then wraps the points in a MetaHorizontalFragment. SplicePressurePlatesAndFaceCovers walks the
 * elevation's horizontal splice commands, resolves their target rows and sends each row to the
 * pressure plate and face cover splicers. Those splice every run either at one fixed position or
 * at each relative location, and all markers for a command are gathered into one
 * SpliceCommandMarkers added to the metadata.
 */
using FendeVio.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;
using devDept.Geometry;
using devDept.Eyeshot.Entities;

namespace FendeVio.Core.Metadata.Generators
{
    public partial class HorizontalNortetro
    {
        internal MetaHorizontalFragment CreateFragment(List<Point3D> lPoints, List<Point3D> rPoints, MetaHorizontalFragment leftFragment, MetaHorizontalFragment rightFragment, double fragmentDirectionAngle, bool isFaceCoverFragment, bool debug)
        {
            var lhRow = leftFragment.ParentHorizontal;
            var rhRow = rightFragment.ParentHorizontal;
            // New lists are built so the caller's lists keep their membership; the points inside
            // them are what the transforms below act on.
            var leftPoints = lPoints.Select(p => p).ToList();
            var rightPoints = rPoints.Select(p => p).ToList();

            // The edge's angle runs from its first to its last point, and lShifts is its departure
            // from vertical: 0 for an edge at ±π/2, π/6 for an edge at π/3.
            var fromPoints = new Vector3D(leftPoints.First(), leftPoints.Last());

            var lWorkingAngle = fromPoints.Angle;
            var lShifts = (Math.PI / 2) - Math.Abs(lWorkingAngle);

            var element = lhRow.GetLeftVertical(_metadata);
            var leftVertical = element.Assembly as VerticalAssembly;
            var assembly = lhRow.Assembly as HorizontalAssembly;
            var assemblyType = assembly?.Type;
            SpliceConfigurationModel? spliceConfigurationModel = assembly?.SpliceConfigurationModel;
            var faceCoverGapAtEnds = assembly?.FaceCoverGapAtEnds ?? 0;
            var pressurePlateGapAtEnds = assembly?.PressurePlateGapAtEnds ?? 0;
            // gapOut is half the configured splice gap for this kind of fragment, so a 0.25 face
            // cover gap gives 0.125.
            var gapOut = isFaceCoverFragment ? (spliceConfigurationModel?.FaceCoverGap ?? 0) / 2 : (spliceConfigurationModel?.PressurePlateGap ?? 0) / 2;
            var firstShift = isFaceCoverFragment ? faceCoverGapAtEnds : pressurePlateGapAtEnds;

            // Only the splice model and type are replaced for a door frame row; the end gaps,
            // gapOut and firstShift were already read from the null assembly and stay zero.
            if (assembly == null)
            {
                var door = lhRow.Assembly as DoorFrameAssembly;
                spliceConfigurationModel = door?.SpliceConfigurationModel;
                assemblyType = door?.Type;
            }

            double leftOffset;
            // With a raked head that excludes this jamb, the offset grows with the direction's
            // cosine: firstShift 0.125 gives 0.25 at angle 0 and 0.125 at angle π/2.
            if (element.RakeExcludesThisJamb && lhRow.IsEffectiveHead)
            {
                var shift = Math.Abs(Math.Cos(fragmentDirectionAngle));
                leftOffset = firstShift + firstShift * shift;

                foreach (var p in leftPoints)
                {
                    NortetroHelpers.TransformPointOnAngleAxis(fragmentDirectionAngle, leftOffset, p);
                }
            }
            else
            {
                // The profile falls back to the door frame jamb's profile, then to 0.
                var leftProfile = leftVertical?.Profile ?? (lhRow.GetLeftVertical(_metadata).Assembly as DoorFrameAssembly)?.Profile ?? 0;
                var isSpliceSsg = leftVertical?.IsSsg ?? false;
                var isSplice = leftVertical?.Type == AssemblyType.Splice10G || leftVertical?.Type == AssemblyType.Splice16G;
                var spliceAtEverySsg = isFaceCoverFragment ? assembly?.SpliceFaceCoverAtEverySsg ?? false : assembly?.SplicePressurePlateAtEverySsg ?? false;
                var horizontalAdd = isFaceCoverFragment ? leftVertical?.HorizontalFaceCoverAdd : leftVertical?.HorizontalPressurePlateAdd;
                // When splicing at every SSG and the vertical defines an add, that add is used;
                // otherwise the half gap is pulled back as -gapOut.
                var gapAdjust = spliceAtEverySsg && horizontalAdd.HasValue ? horizontalAdd.Value : -gapOut;

                // Since && binds tighter than ||, this branch runs for a vertical edge or for any
                // type other than Ssg16G and Ssg26G; a sloped edge on an SSG row goes to the else
                // branch.
                if (lShifts.AreApproximatelySame(0) || assemblyType != AssemblyType.Ssg16G && assemblyType != AssemblyType.Ssg26G)
                {
                    if (isSpliceSsg & isSplice)
                    {
                        // Dividing by the direction's cosine measures the shift along a sloped
                        // fragment; profile 2 and add 0.5 at angle 0 give -2.5.
                        leftOffset = -(leftProfile + horizontalAdd.GetValueOrDefault()) / Math.Cos(fragmentDirectionAngle);
                    }
                    else if (isSpliceSsg && Math.Abs(lWorkingAngle).AreApproximatelySame(Math.PI / 2) && !leftFragment.IsRaked && !rightFragment.IsRaked)
                    {
                        // Profile 2 with gapAdjust -0.125 at angle 0 gives -(1 - 0.125) = -0.875,
                        // so the edge stops half the profile back, less the half gap.
                        var adjust = gapAdjust / Math.Cos(fragmentDirectionAngle);
                        leftOffset = -(leftProfile / 2 / Math.Cos(fragmentDirectionAngle) + adjust);
                    }
                    else
                    {
                        leftOffset = firstShift / Math.Cos(fragmentDirectionAngle);
                    }
                }
                else
                {
                    // gapOut 0.125 with lShifts π/3 gives 0.125 / 0.5 = 0.25.
                    leftOffset = gapOut / Math.Cos(lShifts);
                }

                // Every left point gets the same offset along the fragment's direction axis.
                foreach (var p in leftPoints)
                {
                    NortetroHelpers.TransformPointOnAngleAxis(fragmentDirectionAngle, leftOffset, p);
                }
            }

            // The right edge repeats the left logic with opposite signs, so positive left shifts
            // and negative right shifts both move edges inward.
            var fromPoints2 = new Vector3D(rightPoints.First(), rightPoints.Last());
            var rWorkingAngle = fromPoints2.Angle;
            var rShifts = (Math.PI / 2) - Math.Abs(rWorkingAngle);

            var rRightVerticalMetaElement = rhRow.GetRightVertical(_metadata);
            var rightVertical = rRightVerticalMetaElement.Assembly as VerticalAssembly;

            double rightOffset;
            if (rRightVerticalMetaElement.RakeExcludesThisJamb && rhRow.IsEffectiveHead)
            {
                // Here rShifts is overwritten with π minus the direction's magnitude and also
                // serves as the transform angle, unlike the left raked branch.
                rShifts = Math.PI - Math.Abs(fragmentDirectionAngle);
                var shift = Math.Abs(Math.Cos(rShifts));
                rightOffset = firstShift + firstShift * shift;

                foreach (var p in rightPoints)
                {
                    NortetroHelpers.TransformPointOnAngleAxis(rShifts, rightOffset, p);
                }
            }
            else
            {
                var rightProfile = rightVertical?.Profile ?? (rhRow.GetRightVertical(_metadata).Assembly as DoorFrameAssembly)?.Profile ?? 0;
                var isSpliceSsg = rightVertical?.IsSsg ?? false;
                var isSplice = rightVertical?.Type == AssemblyType.Splice10G || rightVertical?.Type == AssemblyType.Splice16G;
                var rightAssembly = rhRow.Assembly as HorizontalAssembly;
                var spliceAtEverySsg = isFaceCoverFragment ? rightAssembly?.SpliceFaceCoverAtEverySsg ?? false : rightAssembly?.SplicePressurePlateAtEverySsg ?? false;
                var horizontalAdd = isFaceCoverFragment ? rightVertical?.HorizontalFaceCoverAdd : rightVertical?.HorizontalPressurePlateAdd;
                // The gap and add come from the right row's assembly and vertical, while the type
                // test below still uses assemblyType from the left row.
                var gapAdjust2 = spliceAtEverySsg && horizontalAdd.HasValue ? horizontalAdd.Value : -gapOut;

                if (rShifts.AreApproximatelySame(0) || assemblyType != AssemblyType.Ssg16G && assemblyType != AssemblyType.Ssg26G)
                {
                    if (isSpliceSsg & isSplice)
                    {
                        // Profile 2 and add 0.5 at angle 0 give +2.5, mirroring the left case.
                        rightOffset = (rightProfile + horizontalAdd.GetValueOrDefault()) / Math.Cos(fragmentDirectionAngle);
                    }
                    else if (isSpliceSsg && Math.Abs(rWorkingAngle).AreApproximatelySame(Math.PI / 2) && !leftFragment.IsRaked && !rightFragment.IsRaked)
                    {
                        var adjust = gapAdjust2 / Math.Cos(fragmentDirectionAngle);
                        rightOffset = rightProfile / 2 / Math.Cos(fragmentDirectionAngle) + adjust;
                    }
                    else
                    {
                        rightOffset = -(firstShift / Math.Cos(fragmentDirectionAngle));
                    }
                }
                else
                {
                    // Mirrors the left sloped SSG case: gapOut 0.125 at rShifts π/3 gives -0.25.
                    rightOffset = -(gapOut / Math.Cos(rShifts));
                }


                foreach (var p in rightPoints)
                {
                    NortetroHelpers.TransformPointOnAngleAxis(fragmentDirectionAngle, rightOffset, p);
                }

            }

            // Precision is taken from the end gap of the same kind as the fragment.
            var gapPrecision = isFaceCoverFragment ? CalculateGapPrecision(faceCoverGapAtEnds) : CalculateGapPrecision(pressurePlateGapAtEnds);

            // The fragment belongs to the right row's assembly but is named from the left row's
            // assembly type, or "Horizontal Fragment" when that row is not a horizontal assembly.
            var fragment = new MetaHorizontalFragment(rhRow.Assembly, leftPoints, rightPoints, _metadata, assembly?.Type.ToString() ?? "Horizontal Fragment", gapPrecision);

            // In debug mode, a small circle at the region's centroid goes into EC and the region
            // itself into ER.
            if (debug)
            {
                fragment.Region.GetArea(out Point3D center);
                if (center != null)
                {
                    _metadata.EC.Add(new Circle(center, 0.1));
                }
                _metadata.ER.Add(fragment.Region);
            }

            return fragment;
        }

        internal void SplicePressurePlatesAndFaceCovers()
        {
            // No splicing happens without a framing system or on a punch opening.
            if (_framingSystem == null || _elevation.IsPunchOpening)
            {
                return;
            }

            var splices = _elevation.Commands.OfType<SpliceCommand>()
                .Where(sc => sc.Type == SpliceType.Horizontal);

            foreach (var splice in splices)
            {
                // A positional splice at zero or below is skipped entirely, so no markers are
                // recorded for it.
                if (splice.UsePosition && splice.SplicePosition <= 0)
                {
                    continue;
                }

                // Markers are keyed by the command's id as a string.
                var spliceCommandMarkers = new SpliceCommandMarkers(splice.Id.ToString());

                // A selection of exactly one -1 means every row; otherwise indexes pick rows, and
                // an out-of-range index yields null, which the filter below drops.
                var rows = splice.Selection.Count == 1 && splice.Selection.FirstOrDefault() == -1
                    ? _metadata.HorizontalRows
                    : splice.Selection.Select(i => _metadata.HorizontalRows.ElementAtOrDefault(i));

                foreach (var row in rows.Where(r => r != null))
                {
                    if (_framingSystem.HasPressurePlates)
                    {
                        // A null flag counts as yes, so both parts are spliced unless a command
                        // turns one off.
                        if (splice.SplicePressurePlates ?? true)
                        {
                            SplicePressurePlates(row, splice, spliceCommandMarkers);
                        }
                    }

                    if (_framingSystem.HasFaceCovers)
                    {
                        if (splice.SpliceFaceCovers ?? true)
                        {
                            SpliceFaceCovers(row, splice, spliceCommandMarkers);
                        }
                    }
                }

                // The markers are added even when no row matched.
                _metadata.SpliceMarkers.Add(spliceCommandMarkers);
            }
        }

        private void SplicePressurePlates(MetaHorizontalRow row, SpliceCommand splice, SpliceCommandMarkers spliceCommandMarkers)
        {
            // Positional splicing uses each run's own assembly gap and offset; relative splicing
            // applies every location to all runs in the row.
            if (splice.UsePosition)
            {
                foreach (var run in row.PressurePlateRuns)
                {
                    var assembly = run.Assembly;
                    var gap = assembly.SpliceConfigurationModel.PressurePlateGap;
                    var offset = assembly.SpliceConfigurationModel.PressurePlateOffset;
                    SpliceRun(splice.SplicePosition, gap, offset, assembly, run.Fragments, spliceCommandMarkers);
                }
            }
            else
            {
                foreach (var location in splice.RelativeLocations)
                {
                    AddSplicesToPressurePlateRunsByRelativeLocation(location, row.PressurePlateRuns, spliceCommandMarkers);
                }
            }
        }

        private void SpliceFaceCovers(MetaHorizontalRow row, SpliceCommand splice, SpliceCommandMarkers spliceCommandMarkers)
        {
            // Same dispatch as for pressure plates, but with the face cover gap and offset and the
            // row's face cover runs.
            if (splice.UsePosition)
            {
                foreach (var run in row.FaceCoverRuns)
                {
                    var assembly = run.Assembly;
                    var gap = assembly.SpliceConfigurationModel.FaceCoverGap;
                    var offset = assembly.SpliceConfigurationModel.FaceCoverOffset;
                    SpliceRun(splice.SplicePosition, gap, offset, assembly, run.Fragments, spliceCommandMarkers);
                }
            }
            else
            {
                foreach (var location in splice.RelativeLocations)
                {
                    AddSplicesToFaceCoverRunsByRelativeLocation(location, row.FaceCoverRuns, spliceCommandMarkers);
                }
            }
        }
    }
}
