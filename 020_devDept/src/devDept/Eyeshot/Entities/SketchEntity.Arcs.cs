using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The sketch's arcs as the sketcher's tools add them: an arc (with its center and end
    /// points), a straight slot (two sides and two rounded ends), and a line kept tangent to an arc
    /// or a circle.
    /// </summary>
    public partial class SketchEntity
    {
        /// <summary>
        /// An arc of the sketch where the arc entity lies (projected on the sketch's plane), with its
        /// center and end points; it runs counter-clockwise on the plane, so an arc drawn the other
        /// way round has its ends swapped.
        /// </summary>
        public Arc AddArc(Arc arc)
        {
            Point2D center = DrawingPlane.Project(arc.Center);
            Point2D start = DrawingPlane.Project(arc.StartPoint);
            Point2D end = DrawingPlane.Project(arc.EndPoint);
            if (Vector3D.Dot(arc.Plane.AxisZ, DrawingPlane.AxisZ) < 0)
                (start, end) = (end, start);

            var curve = new SketchArc(Inner, center, arc.Radius, Math.Atan2(start.Y - center.Y, start.X - center.X), Math.Atan2(end.Y - center.Y, end.X - center.X));
            Place(curve.Start, start);
            Place(curve.End, end);
            return (Arc)RegisterCurve(curve);
        }

        /// <summary>
        /// A straight slot (see <see cref="Sketch.AddSlot"/>): its side, far end, other side and near
        /// end, joined and tangent.
        /// </summary>
        public Entity[] AddSlot(double x, double y, double length, double radius, double angle)
        {
            return Sketch.AddSlot(x, y, length, radius, angle, false).Select(RegisterCurve).ToArray();
        }

        /// <summary>
        /// A slot along an arc (see <see cref="Sketch.AddCircularSlot"/>): its start's end, outer
        /// arc, far end and inner arc, joined and tangent.
        /// </summary>
        public Entity[] AddCircularSlot(double x, double y, double startAngle, double deltaAngle, double radius, double slotRadius)
        {
            return Sketch.AddCircularSlot(x, y, startAngle, deltaAngle, radius, slotRadius).Select(RegisterCurve).ToArray();
        }

        /// <summary>Keeps the line tangent to the arc (or circle).</summary>
        public VisualConstraint AddConstraintTangent(Line line, Circle arc)
        {
            return Find(line) is SketchLine a && Find(arc) is SketchCircle b ? Add(new VisualConstraint(null, null, new TangentConstraint(Inner, a, b))) : null;
        }

        /// <summary>
        /// Adds curves where they lie (a part's edges imported as a sketch): its lines, arcs,
        /// circles and points, projected on the sketch's plane, for construction when construction
        /// is set; other entities are left out. Gives the entities added.
        /// </summary>
        public Entity[] AddEntities(IList<Entity> entities, bool construction)
        {
            var added = new List<Entity>();
            foreach (Entity entity in entities)
            {
                Entity curve;
                switch (entity)
                {
                    case Arc arc:
                        curve = AddArc(arc);
                        break;
                    case Circle circle:
                        curve = AddCircle(circle);
                        break;
                    case Line line:
                        curve = AddLine(line);
                        break;
                    case Point point:
                        curve = AddPoint(DrawingPlane.Project(point.Position));
                        break;
                    default:
                        continue;
                }
                if (construction)
                    SetConstruction(curve, true);
                added.Add(curve);
            }
            return added.ToArray();
        }

        /// <summary>Gives a curve already in the solver's sketch its entities: its points' and its own.</summary>
        private Entity RegisterCurve(SketchCurve curve)
        {
            foreach (var point in curve.GetPoints())
                if (point.GetEntity() == null)
                    Register(point, new Point(DrawingPlane.PointAt(point.Position)));
            if (curve.GetEntity() == null)
                Sketch.AddCurve(curve);
            return Register(curve, curve.GetEntity());
        }
    }
}
