using System;

namespace devDept.Geometry.ConstraintSolver
{
    public partial class Sketch
    {
        /// <summary>
        /// A straight slot: from the center (x, y) of its first end, length along the angle to
        /// the center of its other end, the ends rounded with the radius. Its curves, in order round
        /// the slot counter-clockwise: the side on the right of the slot's direction, the far end's
        /// arc, the other side, the near end's arc; joined and tangent, the arcs of one radius. With
        /// dimension set, the radius and the length are held at the values given.
        /// </summary>
        public SketchCurve[] AddSlot(double x, double y, double length, double radius, double angle, bool dimension)
        {
            var direction = new Vector2D(Math.Cos(angle), Math.Sin(angle));
            var normal = new Vector2D(-direction.Y, direction.X);
            var near = new Point2D(x, y);
            var far = near + direction * length;

            var side = new SketchLine(InnerSketch, near + normal * -radius, far + normal * -radius);
            var farEnd = new SketchArc(InnerSketch, far, radius, angle - Math.PI / 2, angle + Math.PI / 2);
            var otherSide = new SketchLine(InnerSketch, far + normal * radius, near + normal * radius);
            var nearEnd = new SketchArc(InnerSketch, near, radius, angle + Math.PI / 2, angle + 3 * Math.PI / 2);
            var slot = new SketchCurve[] { side, farEnd, otherSide, nearEnd };
            foreach (var curve in slot)
                AddCurve(curve);

            new CoincidentConstraint(InnerSketch, side.End, farEnd.Start);
            new CoincidentConstraint(InnerSketch, farEnd.End, otherSide.Start);
            new CoincidentConstraint(InnerSketch, otherSide.End, nearEnd.Start);
            new CoincidentConstraint(InnerSketch, nearEnd.End, side.Start);
            AddConstraintTangent(side, farEnd);
            AddConstraintTangent(otherSide, farEnd);
            AddConstraintTangent(otherSide, nearEnd);
            AddConstraintTangent(side, nearEnd);
            AddConstraintEqualRadius(farEnd, nearEnd);
            if (dimension)
            {
                new RadiusConstraint(InnerSketch, farEnd).ahwp();
                new LengthConstraint(InnerSketch, side).ahwp();
            }
            return slot;
        }

        /// <summary>Keeps the line tangent to the circle or arc.</summary>
        public void AddConstraintTangent(SketchLine line, SketchCircle circle)
        {
            new TangentConstraint(InnerSketch, line, circle);
        }
    }
}
