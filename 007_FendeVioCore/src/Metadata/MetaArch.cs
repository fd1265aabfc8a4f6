/*
 * Holds one arch's circle, key points and region, and derives geometry from them. GetArcVertices
 * offsets the circle inward and clips it between two X bounds, then turns the resulting arc into
 * vertices. ArcHelperCircles picks two concentric radii from the caulk joint and the profiles of
 * the assemblies it receives. GetHelperCircle returns the vertices of the circle through a given
 * point.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;


namespace FendeVio.Core.Metadata;

public class MetaArch(double radius, Point3D centerPoint, Point3D startPoint, Point3D midPoint, Point3D endPoint, Region arcRegion)
{
    public double Radius { get; set; } = radius;
    public Point3D CenterPoint { get; set; } = centerPoint;
    public Point3D StartPoint { get; set; } = startPoint;
    public Point3D MidPoint { get; set; } = midPoint;
    public Point3D EndPoint { get; set; } = endPoint;
    public Region ArcRegion { get; } = arcRegion;
    /// <summary>
    /// This flag and the two jamb flags below make GetArcVertices use the stored start or end point
    /// instead of clipping at a bound that sits next to a jamb.
    /// </summary>
    public bool IsPerfectRadius { get; set; }
    public bool StartPointReplacesWallJambWithArch { get; internal set; }
    public bool EndPointReplacesWallJambWithArch { get; internal set; }
    public bool HeadRunsContinuous { get; internal set; }
    public ArchType ArchType { get; set; }
    public List<Point3D> GetArcVertices(double minX, double maxX, ElevationMetadata metadata, double offsetDistance, bool nextToLeftJamb, bool nextToRightJamb)
    {
        // A positive offset shrinks the radius, so the arc moves toward the center.
        var radius = Radius - offsetDistance;
        var largeCircle = new Circle(CenterPoint, radius);
        var leftEdge = new Line(new Point3D(minX, 0), new Point3D(minX, metadata.ActualRoughOpeningHeight));
        var leftEdgeIntersection = largeCircle.IntersectWith(leftEdge, 0, true);
        var rightEdge = new Line(new Point3D(maxX, 0), new Point3D(maxX, metadata.ActualRoughOpeningHeight));
        var rightEdgeIntersection = largeCircle.IntersectWith(rightEdge, 0, true);
        // Each vertical bound can cross the circle twice; the higher crossing is kept, which is
        // the one on the arch.
        var startPoint = leftEdgeIntersection.OrderByDescending(p => p.Y).FirstOrDefault();
        var endPoint = rightEdgeIntersection.OrderByDescending(p => p.Y).FirstOrDefault();

        // Without a crossing, or when a flag applies next to the left jamb, the start becomes the
        // point where the line from the center toward the stored StartPoint meets the offset
        // circle.
        if(startPoint == null || (IsPerfectRadius && nextToLeftJamb) || (StartPointReplacesWallJambWithArch && nextToLeftJamb))
        {
            var lineToStart = new Line(CenterPoint, StartPoint);
            startPoint = largeCircle.IntersectWith(lineToStart, 0, true).FirstOrDefault();
        }

        if(endPoint == null || (IsPerfectRadius && nextToRightJamb) || (EndPointReplacesWallJambWithArch && nextToRightJamb))
        {
            var lineToEnd = new Line(CenterPoint, EndPoint);
            endPoint = largeCircle.IntersectWith(lineToEnd, 0, true).FirstOrDefault();
        }

        // The arc is built from the end point round to the start point and regenerated at a 0.005
        // tolerance before its vertices are returned.
        var arc = new Arc(Plane.XY, CenterPoint, endPoint, startPoint);
        arc.Regen(0.005);
        return arc.Vertices.ToList();
    }

    public List<Point3D> GetHelperCircle(Point3D radiusPoint, ElevationMetadata metadata)
    {
        var line = new Line(CenterPoint, radiusPoint);
        var r = line.Length();
        var helperCircle = new Circle(CenterPoint, r);
        helperCircle.Regen(0.01);
        return helperCircle.Vertices.ToList();
    }

    public Tuple<Circle, Circle> ArcHelperCircles(AssemblyBaseWithProfile hra, AssemblyBaseWithProfile ha, double topCaulk)
    {
        // By default the large circle sits one caulk joint inside the arch and the small one a
        // further head profile inside.
        var largeRadius = Radius - topCaulk;
        var smallRadius = largeRadius - ha.Profile;
        if (hra != null)
        {
            // With a profile under this assembly, the large radius is measured from the arch less
            // that profile and the caulk is ignored. For example, Radius 100, hra 2 and ha 4 give
            // 98 and 94.
            if (!ha.Reveal.HasValue && hra.Profile < ha.Profile)
            {
                largeRadius = Radius - hra.Profile;
                smallRadius = largeRadius - ha.Profile;
            }
            else if (ha.Reveal.HasValue)
            {
                // With a reveal, the small radius drops by the lower profile plus the reveal, and
                // the large radius is one head profile above it.
                smallRadius = largeRadius - (hra.Profile  + ha.Reveal.Value);
                largeRadius = smallRadius + ha.Profile;
            }
            else
            {
                // Otherwise the head sits on the lower profile. For example, Radius 100, caulk 1,
                // hra 5 and ha 4 give a small radius of 94 and a large one of 98.
                smallRadius = largeRadius - hra.Profile;
                largeRadius = smallRadius + ha.Profile;
            }
        }
        var largeCircle = new Circle(CenterPoint, largeRadius);
        var smallCircle = new Circle(CenterPoint, smallRadius);
        largeCircle.Regen(0.01);
        smallCircle.Regen(0.01);
        return new Tuple<Circle, Circle>(largeCircle, smallCircle);
    }
}
