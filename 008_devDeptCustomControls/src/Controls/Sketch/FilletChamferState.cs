using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// Rounds (fillet) or cuts (chamfer) the corner where two picked lines meet: one click on each
    /// line, then the radius or the distance from the corner is asked for. The two lines are
    /// shortened to the fillet arc (held tangent) or to the chamfer line, all joined at their ends;
    /// then it restarts for the next pair.
    /// </summary>
    public class FilletChamferState : DoubleSelectionState
    {
        public enum Type
        {
            Fillet,
            Chamfer
        }

        private readonly Type _type;

        public FilletChamferState(Type type)
        {
            _type = type;
            UIMessage = "Click the first line";
        }

        protected override bool ValidForSelection(Entity en, int index)
        {
            return en is Line && en != firstEntity;
        }

        protected override void FirstEntity(Entity en)
        {
            UIMessage = "Click the second line";
        }

        protected override void SecondEntity(Entity en)
        {
            UIMessage = "Click the first line";
            var sketch = State.Design.CurrentSketch;
            var first = (Line)firstEntity;
            var second = (Line)en;

            var input = new InputValue();
            if (input.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            // The ends of the two lines nearest to each other are the ends at the corner.
            bool flip1 = Nearer(first.StartPoint, first.EndPoint, second);
            bool flip2 = !Nearer(second.StartPoint, second.EndPoint, first);
            var line1 = (Line)first.Clone();
            var line2 = (Line)second.Clone();
            Entity corner;
            if (_type == Type.Fillet)
            {
                if (!Curve.Fillet(line1, line2, input.InputNumber, flip1, flip2, true, true, out Arc arc))
                    return;
                corner = arc;
            }
            else
            {
                if (!Chamfer(line1, line2, input.InputNumber, flip1, flip2, out Line chamfer))
                    return;
                corner = chamfer;
            }

            sketch.DeleteEntity(first);
            sketch.DeleteEntity(second);
            Line new1 = sketch.AddLine(line1);
            Line new2 = sketch.AddLine(line2);
            Point near1 = flip1 ? sketch.StartPoint(new1) : sketch.EndPoint(new1);
            Point near2 = flip2 ? sketch.EndPoint(new2) : sketch.StartPoint(new2);
            Entity added = corner is Arc a ? (Entity)sketch.AddArc(a) : sketch.AddLine((Line)corner);
            Point start = sketch.StartPoint(added), end = sketch.EndPoint(added);
            // The corner curve's end nearer the first line's trimmed end joins it, the other the second line.
            if (start.Position.DistanceTo(near1.Position) > end.Position.DistanceTo(near1.Position))
                (start, end) = (end, start);
            sketch.AddConstraintJoin(near1, start);
            sketch.AddConstraintJoin(near2, end);
            if (added is Arc filletArc)
            {
                sketch.AddConstraintTangent(new1, filletArc);
                sketch.AddConstraintTangent(new2, filletArc);
            }
            sketch.UpdateAndInvalidate();
            sketch.StoreHistory();
            State.Design.Invalidate();
        }

        /// <summary>Whether the first point is the one nearer to the other line's ends.</summary>
        private static bool Nearer(Point3D first, Point3D second, Line other)
        {
            return Math.Min(first.DistanceTo(other.StartPoint), first.DistanceTo(other.EndPoint)) <
                   Math.Min(second.DistanceTo(other.StartPoint), second.DistanceTo(other.EndPoint));
        }

        /// <summary>
        /// The line across the corner where the lines meet (or would), at the distance from it
        /// along each line; the lines are brought to its ends. The flips name the corner's ends as
        /// <see cref="Curve.Fillet"/> does. False for parallel lines or a distance longer than a line.
        /// </summary>
        private static bool Chamfer(Line line1, Line line2, double distance, bool flip1, bool flip2, out Line chamfer)
        {
            chamfer = null;
            Point3D far1 = flip1 ? line1.EndPoint : line1.StartPoint;
            Point3D far2 = flip2 ? line2.StartPoint : line2.EndPoint;
            Vector3D u1 = (flip1 ? line1.StartPoint : line1.EndPoint) - far1;
            Vector3D u2 = (flip2 ? line2.EndPoint : line2.StartPoint) - far2;
            Vector3D normal = Vector3D.Cross(u1, u2);
            if (distance <= 0 || normal.Length < 1e-12 * u1.Length * u2.Length)
                return false;
            double s = Vector3D.Dot(Vector3D.Cross(far2 - far1, u2), normal) / Vector3D.Dot(normal, normal);
            Point3D corner = far1 + u1 * s;
            Vector3D d1 = far1 - corner, d2 = far2 - corner;
            if (distance > d1.Length || distance > d2.Length)
                return false;
            d1.Normalize();
            d2.Normalize();
            Point3D end1 = corner + d1 * distance, end2 = corner + d2 * distance;
            if (flip1)
                line1.StartPoint = end1;
            else
                line1.EndPoint = end1;
            if (flip2)
                line2.EndPoint = end2;
            else
                line2.StartPoint = end2;
            chamfer = new Line(end1, end2);
            return true;
        }

        public override void Init()
        {
            UIMessage = "Click the first line";
            base.Init();
        }
    }
}
