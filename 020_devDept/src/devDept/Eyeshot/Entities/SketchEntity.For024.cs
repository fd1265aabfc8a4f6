using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>What 024's sketcher window asks of the sketch it edits: the solve and its events, and the whole sketch moved.</summary>
    public partial class SketchEntity
    {
        /// <summary>Whether the closed loops of the sketch are shown filled while it is edited.</summary>
        public bool ShowFilledRegion { get; set; }

        /// <summary>Raised after each solve of the sketch (while dragging too, with <see cref="SolveEventArgs.Dragging"/> set).</summary>
        public event EventHandler<SolveEventArgs> SystemSolved;

        /// <summary>Raised when a curve is joined to the sketch.</summary>
        public event EventHandler<SketchCurveLinkedEventArgs> SketchCurveLinked;

        /// <summary>Raised when a curve leaves the sketch.</summary>
        public event EventHandler<SketchCurveDeletedEventArgs> SketchCurveDeleted;

        /// <summary>The curve joined to the sketch.</summary>
        public class SketchCurveLinkedEventArgs : EventArgs
        {
            public SketchCurveLinkedEventArgs(Entity entity) { Entity = entity; }

            public Entity Entity { get; }
        }

        /// <summary>The curve that left the sketch.</summary>
        public class SketchCurveDeletedEventArgs : EventArgs
        {
            public SketchCurveDeletedEventArgs(Entity entity) { Entity = entity; }

            public Entity Entity { get; }
        }

        /// <summary>Solves the whole sketch, moves its entities and raises <see cref="SystemSolved"/>.</summary>
        public solveFailureType Solve()
        {
            var result = Inner.SolveItem(out _, null);
            UpdateEntities();
            OnSystemSolved(result, false);
            return result;
        }

        internal void OnSystemSolved(solveFailureType result, bool dragging)
        {
            SystemSolved?.Invoke(this, new SolveEventArgs(result, dragging));
        }

        internal void OnSketchCurveLinked(Entity entity)
        {
            SketchCurveLinked?.Invoke(this, new SketchCurveLinkedEventArgs(entity));
        }

        internal void OnSketchCurveDeleted(Entity entity)
        {
            SketchCurveDeleted?.Invoke(this, new SketchCurveDeletedEventArgs(entity));
        }

        /// <summary>Scales the sketch's curves about <paramref name="center"/> (a circle's radius by the X factor); the next solve keeps them.</summary>
        public void ScaleCurves(Point2D center, double scaleX, double scaleY)
        {
            MovePoints(p => new Point2D(center.X + (p.X - center.X) * scaleX, center.Y + (p.Y - center.Y) * scaleY));
            foreach (var circle in curveOf.Values.OfType<SketchCircle>())
                circle.Radius.SetValue(circle.Radius.GetValue() * scaleX);
            UpdateEntities();
        }

        /// <summary>Turns the sketch's curves by the angle (radians, counterclockwise) about <paramref name="center"/>.</summary>
        public void RotateCurves(Point2D center, double angle)
        {
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            MovePoints(p => new Point2D(center.X + (p.X - center.X) * cos - (p.Y - center.Y) * sin,
                                        center.Y + (p.X - center.X) * sin + (p.Y - center.Y) * cos));
            UpdateEntities();
        }

        /// <summary>Shifts the sketch's curves by the amounts, in the sketch plane's coordinates.</summary>
        public void TranslateCurves(double x, double y)
        {
            MovePoints(p => new Point2D(p.X + x, p.Y + y));
            UpdateEntities();
        }

        /// <summary>Keeps two sketch lines on one line.</summary>
        public VisualConstraint AddConstraintCollinear(Line first, Line second)
        {
            return Find(first) is SketchLine a && Find(second) is SketchLine b && a != b ? Add(new VisualConstraint(null, null, new CollinearConstraint(Inner, a, b))) : null;
        }

        /// <summary>Keeps two sketch lines at a right angle.</summary>
        public VisualConstraint AddConstraintPerpendicular(Line first, Line second)
        {
            return Find(first) is SketchLine a && Find(second) is SketchLine b && a != b ? Add(new VisualConstraint(null, null, new PerpendicularConstraint(Inner, a, b))) : null;
        }

        /// <summary>Gives two sketch lines one length.</summary>
        public VisualConstraint AddConstraintEqualLength(Line first, Line second)
        {
            return Find(first) is SketchLine a && Find(second) is SketchLine b && a != b ? Add(new VisualConstraint(null, null, new EqualLengthConstraint(Inner, a, b))) : null;
        }

        /// <summary>Gives two sketch circles or arcs one radius.</summary>
        public VisualConstraint AddConstraintEqualRadius(Circle first, Circle second)
        {
            return Find(first) is SketchCircle a && Find(second) is SketchCircle b && a != b ? Add(new VisualConstraint(null, null, new EqualRadiusConstraint(Inner, a, b))) : null;
        }

        private void MovePoints(Func<Point2D, Point2D> move)
        {
            var points = new HashSet<SketchPoint>();
            foreach (var curve in curveOf.Values)
            {
                if (curve is SketchPoint point)
                    points.Add(point);
                else
                    points.UnionWith(curve.GetPoints());
            }
            foreach (var point in points)
            {
                var moved = move(point.Position);
                point.X.SetValue(moved.X);
                point.Y.SetValue(moved.Y);
            }
        }
    }
}
