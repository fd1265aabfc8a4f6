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
                new RadiusConstraint(InnerSketch, farEnd).TakeCurrentValue();
                new LengthConstraint(InnerSketch, side).TakeCurrentValue();
            }
            return slot;
        }

        /// <summary>
        /// A slot along an arc: about the center (x, y), from the start angle through the delta
        /// angle on the circle of the radius, the slot's half width slotRadius. Its curves, in order
        /// round the slot counter-clockwise: the start's rounded end, the outer arc, the far rounded
        /// end, the inner arc; joined, the outer and inner arcs concentric, each end's center on
        /// the radius through its ends (so the ends are tangent to the arcs).
        /// </summary>
        public SketchCurve[] AddCircularSlot(double x, double y, double startAngle, double deltaAngle, double radius, double slotRadius)
        {
            var center = new Point2D(x, y);
            double endAngle = startAngle + deltaAngle;
            var startEnd = new SketchArc(InnerSketch, center + new Vector2D(Math.Cos(startAngle), Math.Sin(startAngle)) * radius, slotRadius, startAngle + Math.PI, startAngle + 2 * Math.PI);
            var outer = new SketchArc(InnerSketch, center, radius + slotRadius, startAngle, endAngle);
            var farEnd = new SketchArc(InnerSketch, center + new Vector2D(Math.Cos(endAngle), Math.Sin(endAngle)) * radius, slotRadius, endAngle, endAngle + Math.PI);
            var inner = new SketchArc(InnerSketch, center, radius - slotRadius, startAngle, endAngle);
            var slot = new SketchCurve[] { startEnd, outer, farEnd, inner };
            foreach (var curve in slot)
                AddCurve(curve);

            new CoincidentConstraint(InnerSketch, startEnd.End, outer.Start);
            new CoincidentConstraint(InnerSketch, outer.End, farEnd.Start);
            new CoincidentConstraint(InnerSketch, farEnd.End, inner.End);
            new CoincidentConstraint(InnerSketch, inner.Start, startEnd.Start);
            AddConstraintConcentric(outer, inner);
            foreach (var end in new[] { startEnd, farEnd })
            {
                new CollinearPointsConstraint(InnerSketch, outer.Center, end.Center, end.Start);
                new CollinearPointsConstraint(InnerSketch, outer.Center, end.Center, end.End);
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
