using FendeVio.Core.Util;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Line = devDept.Eyeshot.Entities.Line;
using FendeVio.Models;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata.Generators;

public class ArchNortetro
{
    private Elevation _elevation;
    private ElevationMetadata _metadata;
    private FramingSystem _framingSystem;

    public ArchNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata)
    {
        _elevation = elevation;
        _metadata = metadata;
        _framingSystem = framingSystem;
    }

    /// <summary>
    /// Trims the region to accommodate the arch (probably should move the function to region extensions)
    /// </summary>
    internal void CreateArchRegion(ref Region elevationRegion)
    {
        // Find arch command
        List<ArchCommand> archCmds = _elevation.Commands.OfType<ArchCommand>().ToList();
        List<NewRakeCommand> rakeCmds = _elevation.Commands.OfType<NewRakeCommand>().ToList();
        List<PanelHeightCommand> panelHeightCmds = _elevation.Commands.OfType<PanelHeightCommand>().ToList();

        // should be only one, but allow for future to include multiple arches (that may even intersect)
        foreach (ArchCommand archCmd in archCmds)
        {
            try
            {
                if (archCmd.MidPoint == null)
                {
                    continue;
                }

                // A semicircle counts as full when its rounded radius equals half the rough
                // opening width; any other arch type needs a radius equal to the full width. For
                // example, a 96 wide opening is a full semicircle at radius 48.
                bool isFullArch = archCmd.ArchType == ArchType.Semicircle ?
                    Math.Round(archCmd.Radius).AreApproximatelySame(Math.Round(_metadata.ActualRoughOpeningWidth / 2)) :
                    Math.Round(archCmd.Radius).AreApproximatelySame(Math.Round(_metadata.ActualRoughOpeningWidth));

                // A full arch springs from the sides of the opening, so it is flagged and left out
                // of the drawing unless the top caulk joint matches both the left and right
                // joints.
                if (isFullArch && (_metadata.CaulkJoints.Top != _metadata.CaulkJoints.Left ||
                    _metadata.CaulkJoints.Top != _metadata.CaulkJoints.Right))
                {
                    archCmd.IsNotInDrawing = true;
                    _metadata.AddElevationError(_elevation.Id, "ARCH-CMD-02", ErrorSeverity.Error);
                    continue;
                }

                Point3D midPoint = new(archCmd.MidPoint.Item1, archCmd.MidPoint.Item2);
                Point3D startPoint = new(archCmd.StartPoint.Item1, archCmd.StartPoint.Item2);
                Point3D endPoint = new(archCmd.EndPoint.Item1, archCmd.EndPoint.Item2);

                // Don't draw the arch if it overlaps a rake.
                if (rakeCmds.Where(r => (r.StartX >= startPoint.X && r.StartX <= endPoint.X) ||
                                       (r.EndX <= endPoint.X && r.EndX >= startPoint.X)).Any())
                {
                    continue;
                }

                // Don't draw the arch if a panel under it has a panel height command
                IEnumerable<int> panelsInArchCommand = _metadata.Panels.Where(p => (p.X >= startPoint.X && (p.X + p.Width) <= endPoint.X) ||
                                        ((p.X + p.Width) <= endPoint.X && (p.X + p.Width) >= startPoint.X) ||
                                        (p.X >= startPoint.X && p.X <= endPoint.X)).Select(p => p.Number);
                // Any panel height command that names panel -1 applies to all panels, so it blocks
                // the arch.
                if (panelHeightCmds.Any(p => p.Panels.Contains(-1)) ||
                    panelHeightCmds.SelectMany(c => c.Panels).Any(item => panelsInArchCommand.Contains(item)))
                {
                    continue;
                }
                // Create arc that represents the arch
                Plane xyPlane = Plane.XY;
                // This plane has its X axis reversed, so the end point, mid point and start point
                // passed in this order trace the curve over the top of the opening.
                Arc arc = new(new Plane(xyPlane.Origin, new Vector3D(-1, 0, 0), xyPlane.AxisY), endPoint, midPoint, startPoint, false);
                arc.Regen(0.005);

                // Get highest and lowest points of the arch
                double highestPoint = arc.Vertices.Max(p => p.Y);
                double lowestPoint = arc.Vertices.Min(p => p.Y);

                // The top of the wall section is read before the region is reshaped. It is 0 when
                // there is no region.
                double walSectionTop = elevationRegion?.GetTopBottomPoints().Item2.Max(p => p.Y) ?? 0;

                double arcTopPoint = Math.Max(highestPoint, _metadata.RoughOpeningHeight);
                double lowestPointLimited = Math.Min(lowestPoint, walSectionTop);

                bool alreadyLimitedY = false;
                // If the arch dips below the wall section top, the part of the arch below that top
                // is cut away further down.
                if (lowestPoint < walSectionTop)
                {
                    alreadyLimitedY = true;
                }

                // Create left vertical line at opening start point
                Line leftVerticalLine = new(new Point3D(0, lowestPointLimited), new Point3D(0, highestPoint));
                // Get intersection points with arc
                List<Point3D> intersectionPointsWithLeft = arc.IntersectWith(leftVerticalLine, 0, true).OrderByDescending(p => p.Y).ToList();
                // get point above the other (select the right side of the roof, this has been set up to work in only an almost perfect arc. This will be an issue if the user inputs data other than width and points)
                if (intersectionPointsWithLeft.Count > 1)
                    startPoint = intersectionPointsWithLeft.First();


                // create right vertical line at opening end point
                Line rightVerticalLine = new(new Point3D(_metadata.ActualRoughOpeningWidth, lowestPointLimited),
                                             new Point3D(_metadata.ActualRoughOpeningWidth, highestPoint));
                // get intersection points with arc
                List<Point3D> intersectionPointsWithRight = arc.IntersectWith(rightVerticalLine, 0, true).OrderByDescending(p => p.Y).ToList();
                // get point above the other (select the left side of the roof, this has been set up to work in only an almost perfect arc. This will be an issue if the user inputs data other than width and points)
                if (intersectionPointsWithRight.Count > 1)
                    endPoint = intersectionPointsWithRight.First();

                // create new arc using start and endpoint as determined by vertical line crossings
                Arc fixedArc = new Arc(Plane.XY, endPoint, midPoint, startPoint, false);
                fixedArc.Regen(0.005);

                // create region from arc
                List<Point3D> newArchPoints = fixedArc.Vertices.Select(p => (Point3D)p.Clone()).ToList();


                // Removes any point that's below 0 but not exactly 0
                newArchPoints.RemoveAll(p => p.Y < 0 && !p.Y.AreApproximatelySame(0));

                // Close the arch points into a region
                Region archRegion = new(new LinearPath([.. newArchPoints, newArchPoints.First()]));
                archRegion.Regen(0.005);

                // Create regions on either side of the rough opening to trim the arch to the opening width
                Region regionArchMinusDoor = new(new LinearPath([
                    new Point3D(0, lowestPoint),
                    new Point3D(-50, lowestPoint),
                    new Point3D(-50, _metadata.RoughOpeningHeight),
                    new Point3D(0, _metadata.RoughOpeningHeight),
                    new Point3D(0, lowestPoint),
                ]));
                Region regionArchMinusDoora = new(new LinearPath(new[] {
                    new Point3D( _metadata.ActualRoughOpeningWidth, lowestPoint),
                    new Point3D( _metadata.ActualRoughOpeningWidth+50, lowestPoint),
                    new Point3D( _metadata.ActualRoughOpeningWidth+50, _metadata.RoughOpeningHeight),
                    new Point3D( _metadata.ActualRoughOpeningWidth, _metadata.RoughOpeningHeight),
                    new Point3D( _metadata.ActualRoughOpeningWidth, lowestPoint),
                }));

                // Only the first region returned by each difference is kept.
                archRegion = NortetroHelpers.DifferenceRegionsIfIntersects(archRegion, regionArchMinusDoor).First();
                archRegion = NortetroHelpers.DifferenceRegionsIfIntersects(archRegion, regionArchMinusDoora).First();

                // Get the existing region of the wall section. Useful for differencing (only subtracting the parts of the arched region that are
                // outside of the wall section
                List<Point3D> elevationRegionPoints = elevationRegion.GetTopBottomPoints().Item2;

                if (alreadyLimitedY)
                {
                    // The wall points are reversed and joined to the same X values dropped to one
                    // unit below the limited low point, which builds a band that removes the part
                    // of the arch under the wall section top.
                    List<Point3D> elevationRegionPointsYTranslated = elevationRegionPoints.Select(p => new Point3D(p.X, p.Y)).Reverse().ToList();
                    List<Point3D> archRegionPointsYTranslated = new();

                    foreach (Point3D p in elevationRegionPoints)
                    {
                        archRegionPointsYTranslated.Add(new(p.X, lowestPointLimited - 1));
                    }

                    Region archRegionFixed = new Region(new LinearPath(
                           elevationRegionPointsYTranslated.Concat(archRegionPointsYTranslated).ToArray().Concat([elevationRegionPointsYTranslated.First()]).ToArray()));
                    archRegionFixed.Regen(0.1);

                    archRegion = NortetroHelpers.DifferenceRegionsIfIntersects(archRegion, archRegionFixed).First();
                }

                // Region above the arch curve, reaching past the top of the arch, used to cut the crown out of the wall section
                Point3D crownStart = new(startPoint.X, arcTopPoint + 1);
                Point3D crownEnd = new(endPoint.X, arcTopPoint + 1);
                Region archCrownRegion = new(new LinearPath([crownEnd, .. newArchPoints, crownStart, crownEnd]));
                archCrownRegion.Regen(0.01);
                // If the union gives no region, the elevation region is left as it was.
                elevationRegion = Region.Union(elevationRegion, archRegion).FirstOrDefault() ?? elevationRegion;

                // An empty difference means the crown removed the whole section, so the arch is
                // flagged and left out of the drawing.
                Region[] diff = Region.Difference(elevationRegion, archCrownRegion);
                if (diff.Any())
                {
                    // Leave for visually confirming
                    foreach (Region reg in diff)
                    {
                        reg?.Regen(0.01);
                    }

                    // Note this implementation could create errors when there are multiple windows in a wall where one has an arch and another doesn't
                    // and one of the widths overlaps the other. This adds regions of the wall sections to the arch crown to round out the bottom of the arch.
                    _metadata.ElevationRegion =
                          elevationRegion = diff.OrderByDescending(r => r?.GetArea(out _))
                                                .ThenBy(r => r?.GetMinX())
                                                .First();

                    _metadata.Arch = new MetaArch(archCmd.Radius, fixedArc.Center, startPoint, midPoint, endPoint, archRegion) { IsPerfectRadius = isFullArch };

                    // An arch end that comes down to the bottom caulk joint takes the place of the
                    // wall jamb on that side, so the outer vertical there is marked as part of the
                    // arched head.
                    if (startPoint.Y.AreApproximatelySame(_elevation.CaulkJoints.Bottom ?? _framingSystem?.BottomCaulkJoint ?? 0))
                    {
                        _metadata.Arch.StartPointReplacesWallJambWithArch = true;
                        MetaVertical firstVertical = _metadata.Verticals.FirstOrDefault(v => v.VerticalNumber == 0);
                        if (firstVertical != null)
                        {
                            firstVertical.IsPartOfArchedHead = true;
                        }
                    }
                    // Here the last vertical is the one numbered one less than the vertical count,
                    // while UnionJambRegion looks up the vertical numbered by the panel count.
                    if (endPoint.Y.AreApproximatelySame(_elevation.CaulkJoints.Bottom ?? _framingSystem?.BottomCaulkJoint ?? 0))
                    {
                        _metadata.Arch.EndPointReplacesWallJambWithArch = true;
                        MetaVertical lastVertical = _metadata.Verticals.FirstOrDefault(v => IsLastVertical(v));
                        if (lastVertical != null)
                        {
                            lastVertical.IsPartOfArchedHead = true;
                        }
                    }

                    _metadata.Arch.ArchType = archCmd.ArchType;

                    // Only a semicircle keeps the head continuity set on its command. Every other
                    // arch type always runs its head continuously.
                    if (archCmd.ArchType != ArchType.Semicircle)
                    {
                        _metadata.Arch.HeadRunsContinuous = true;
                    }
                    else
                    {
                        _metadata.Arch.HeadRunsContinuous = archCmd.HeadRunsContinuous;
                    }
                }
                else
                {
                    archCmd.IsNotInDrawing = true;
                    _metadata.AddElevationError(_elevation.Id, "ARCH-CMD-01", ErrorSeverity.Error);
                }
            }
            catch (Exception e)
            {
                // if an arch fails the code still needs to move on to draw as many panels as possible.
                continue;
            }
        }
    }

    /// <summary>
    /// Raises the tops of every panel and vertical to the highest point of the arched elevation
    /// region. It does nothing when no arch was recorded.
    /// </summary>
    internal void UpdatePanelTopY()
    {
        // here top Y should be the intersection of the arch curve with the panels, this may be redundant.
        MetaArch archCurves = _metadata.Arch;
        if (archCurves == null)
        {
            return;
        }

        double maxY = _metadata.ElevationRegion.GetMaxY();
        foreach (MetaPanel p in _metadata.Panels)
            p.TopY = maxY;
        foreach (MetaVertical v in _metadata.Verticals)
            v.TopY = maxY;
    }

    /// <summary>
    /// Merges the edge jamb into the first or last panel when the arch replaces that jamb, the arch
    /// is a full radius, or the system does not let wall jambs interrupt the head. Throws if no
    /// arch was recorded.
    /// </summary>
    public static Region UnionJambRegion(MetaPanel panel, ElevationMetadata _metadata, Elevation _elevation, Region region, FramingSystem _framingSystem)
    {
        if (_metadata.Arch == null)
        {
            throw new InvalidOperationException("Arch is null in UnionJambRegion function");
        }
        else
        {
            // A single panel elevation can match both the first and last cases, so it takes both
            // jambs.
            if (panel.Number == 1)
            {
                if (_metadata.Arch.StartPointReplacesWallJambWithArch || _metadata.Arch.IsPerfectRadius || !_framingSystem.WallJambsInterruptHead)
                {
                    MetaVertical firstVertical = _metadata.Verticals.FirstOrDefault(v => v.VerticalNumber == 0);

                    if (firstVertical != null && firstVertical.Region != null)
                    {
                        Region rightRegion = firstVertical.Region;
                        Region union = Region.Union(region, rightRegion)?
                                             .FirstOrDefault();

                        // A union that yields nothing leaves the panel region unchanged.
                        if (union != null)
                        {
                            region = union;
                        }
                    }
                }
            }

            if (panel.Number == _elevation.NumberOfPanels)
            {
                if (_metadata.Arch.EndPointReplacesWallJambWithArch || _metadata.Arch.IsPerfectRadius || !_framingSystem.WallJambsInterruptHead)
                {
                    MetaVertical lastVertical = _metadata.Verticals.FirstOrDefault(v => v.VerticalNumber == _elevation.NumberOfPanels);

                    if (lastVertical != null && lastVertical.Region != null)
                    {
                        Region leftRegion = lastVertical.Region;
                        Region union = Region.Union(region, leftRegion)?
                                             .FirstOrDefault();

                        if (union != null)
                        {
                            region = union; ;
                        }
                    }
                }
            }

            return region;
        }
    }

    private bool IsLastVertical(MetaVertical v) => v.VerticalNumber == _metadata.Verticals.Count - 1;
}
