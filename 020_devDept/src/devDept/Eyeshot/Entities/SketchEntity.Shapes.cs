using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class SketchEntity
    {
        /// <summary>
        /// A rectangle from its lowest corner: four lines starting at the (min, min), (max, min),
        /// (max, max) and (min, max) corners, each joined to the next, two kept horizontal and two
        /// vertical.
        /// </summary>
        public Line[] AddRectangle(double x, double y, double width, double height)
        {
            var lines = AddLoop(new[] { new Point2D(x, y), new Point2D(x + width, y), new Point2D(x + width, y + height), new Point2D(x, y + height) });
            AddConstraintHorizontal(lines[0]);
            AddConstraintVertical(lines[1]);
            AddConstraintHorizontal(lines[2]);
            AddConstraintVertical(lines[3]);
            UpdateAndInvalidate();
            return lines;
        }

        /// <summary>
        /// A regular polygon of the given number of sides about the centre, its first vertex at the
        /// radius along the angle (radians from the X axis): the sides joined one to the next and
        /// every vertex held on a construction circle about the centre. centerPoint is the circle's
        /// centre point and vertex the first vertex.
        /// </summary>
        public Line[] AddPolygon(Point2D center, double radius, int sides, out Point centerPoint, out Point vertex, double angle)
        {
            var corners = new Point2D[sides];
            for (int i = 0; i < sides; i++)
            {
                double a = angle + 2 * Math.PI * i / sides;
                corners[i] = new Point2D(center.X + radius * Math.Cos(a), center.Y + radius * Math.Sin(a));
            }
            var lines = AddLoop(corners);
            Circle circle = AddCircle(center, radius);
            SetConstruction(circle, true);
            centerPoint = CenterPoint(circle);
            foreach (Line line in lines)
                AddConstraintJoin(StartPoint(line), circle);
            vertex = StartPoint(lines[0]);
            UpdateAndInvalidate();
            return lines;
        }

        /// <summary>Closed lines through the corners, each one's end joined to the next one's start.</summary>
        private Line[] AddLoop(Point2D[] corners)
        {
            var lines = new Line[corners.Length];
            for (int i = 0; i < corners.Length; i++)
                lines[i] = AddLine(corners[i], corners[(i + 1) % corners.Length]);
            for (int i = 0; i < corners.Length; i++)
                AddConstraintJoin(EndPoint(lines[i]), StartPoint(lines[(i + 1) % corners.Length]));
            return lines;
        }
    }
}
