using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The sketch as the user edits it: its curves are entities (points, lines, circles) that the
    /// sketcher's tools add, join, constrain, drag and delete; each entity stands for a curve of
    /// the solver's sketch, and each change is solved and moves the entities.
    /// </summary>
    public partial class SketchEntity
    {
        private readonly Dictionary<Entity, SketchCurve> curveOf = new Dictionary<Entity, SketchCurve>();

        private readonly List<VisualConstraint> constraints = new List<VisualConstraint>();

        private Point2D dragStart;

        private List<(SketchPoint point, Point2D start, bool wasFixed)> dragged;

        private ConstraintSketch Inner
        {
            get { return Sketch.InnerSketch; }
        }

        /// <summary>The plane the sketch is drawn on (the same as <see cref="Plane"/>).</summary>
        public Plane DrawingPlane
        {
            get { return Sketch.SketchPlane; }
        }

        /// <summary>The constraints of the sketch, in the order they were added.</summary>
        public IList<VisualConstraint> Constraints
        {
            get { return constraints; }
        }

        /// <summary>
        /// The degrees of freedom left: the unknowns of the curves that no constraint holds.
        /// </summary>
        public int DOF
        {
            get
            {
                // The count is taken at the solved state; the curves are put back where they were.
                var parameters = Inner.GetCurves().SelectMany(c => c.GetParameters()).Distinct().ToList();
                var values = parameters.Select(p => p.GetValue()).ToList();
                var solver = new SketchSolver();
                Inner.CollectDependents(solver, null, null);
                solver.Solve();
                solver.ComputeDegreesOfFreedom(out int free);
                for (int i = 0; i < parameters.Count; i++)
                    parameters[i].SetValue(values[i]);
                return free;
            }
        }

        /// <summary>A point of the sketch at the position.</summary>
        public Point AddPoint(Point2D position)
        {
            var point = new SketchPoint(Inner, position.X, position.Y);
            return (Point)Register(point, new Point(DrawingPlane.PointAt(position)));
        }

        /// <summary>A line of the sketch, with its end points.</summary>
        public Line AddLine(Point2D start, Point2D end)
        {
            var line = new SketchLine(Inner, start, end);
            Register(line.Start, new Point(DrawingPlane.PointAt(start)));
            Register(line.End, new Point(DrawingPlane.PointAt(end)));
            Sketch.AddCurve(line);
            return (Line)Register(line, line.GetEntity());
        }

        /// <summary>A line of the sketch where the line entity lies on the sketch plane.</summary>
        public Line AddLine(Line line)
        {
            return AddLine(DrawingPlane.Project(line.StartPoint), DrawingPlane.Project(line.EndPoint));
        }

        /// <summary>A circle of the sketch, with its centre point.</summary>
        public Circle AddCircle(Point2D center, double radius)
        {
            var circle = new SketchCircle(Inner, center, radius);
            Register(circle.Center, new Point(DrawingPlane.PointAt(center)));
            Sketch.AddCurve(circle);
            return (Circle)Register(circle, circle.GetEntity());
        }

        /// <summary>A circle of the sketch through the point, about the centre.</summary>
        public Circle AddCircle(Point2D center, Point2D point)
        {
            return AddCircle(center, center.DistanceTo(point));
        }

        /// <summary>A circle of the sketch where the circle entity lies on the sketch plane.</summary>
        public Circle AddCircle(Circle circle)
        {
            return AddCircle(DrawingPlane.Project(circle.Center), circle.Radius);
        }

        /// <summary>The point entity at the start of a sketch line or arc; null for other entities.</summary>
        public Point StartPoint(Entity entity)
        {
            if (!curveOf.TryGetValue(entity, out var curve))
                return null;
            return curve is SketchLine line ? (Point)line.Start.GetEntity() : curve is SketchArc arc ? (Point)arc.Start.GetEntity() : (Point)StartOf(curve)?.GetEntity();
        }

        /// <summary>The point entity at the end of a sketch line or arc; null for other entities.</summary>
        public Point EndPoint(Entity entity)
        {
            if (!curveOf.TryGetValue(entity, out var curve))
                return null;
            return curve is SketchLine line ? (Point)line.End.GetEntity() : curve is SketchArc arc ? (Point)arc.End.GetEntity() : (Point)EndOf(curve)?.GetEntity();
        }

        /// <summary>The point entity at the centre of a sketch circle; null for other entities.</summary>
        public Point CenterPoint(Entity entity)
        {
            return curveOf.TryGetValue(entity, out var curve) && curve is SketchCircle circle ? (Point)circle.Center.GetEntity() : curve is SketchEllipse ellipse ? (Point)ellipse.Center.GetEntity() : null;
        }

        /// <summary>
        /// Joins a point to another point (they coincide) or to a line or circle (the point lies on it).
        /// Null when the entities are not of the sketch, or not a point and a point or a line.
        /// </summary>
        public VisualConstraint AddConstraintJoin(Point point, Entity entity)
        {
            if (point == null || entity == null || point == entity || !(Find(point) is SketchPoint sp))
                return null;
            switch (Find(entity))
            {
                case SketchPoint other:
                    return Add(new VisualConstraint(null, null, new CoincidentConstraint(Inner, sp, other)));
                case SketchLine line:
                    return Add(new VisualConstraint(null, null, new PointOnConstraint(Inner, sp, line)));
                case SketchCircle circle:
                    return Add(new VisualConstraint(null, null, new PointOnCircleConstraint(Inner, sp, circle)));
                default:
                    return null;
            }
        }

        /// <summary>Keeps a sketch line horizontal on the sketch plane.</summary>
        public VisualConstraint AddConstraintHorizontal(Line line)
        {
            return Find(line) is SketchLine sl ? Add(new VisualConstraint(null, null, new HorizontalConstraint(Inner, sl))) : null;
        }

        /// <summary>Keeps two sketch points at the same height on the sketch plane.</summary>
        public VisualConstraint AddConstraintHorizontal(Point first, Point second)
        {
            return Find(first) is SketchPoint a && Find(second) is SketchPoint b ? Add(new VisualConstraint(null, null, new HorizontalConstraint(Inner, a, b))) : null;
        }

        /// <summary>Keeps a sketch line vertical on the sketch plane.</summary>
        public VisualConstraint AddConstraintVertical(Line line)
        {
            return Find(line) is SketchLine sl ? Add(new VisualConstraint(null, null, new VerticalConstraint(Inner, sl))) : null;
        }

        /// <summary>Keeps two sketch points one above the other on the sketch plane.</summary>
        public VisualConstraint AddConstraintVertical(Point first, Point second)
        {
            return Find(first) is SketchPoint a && Find(second) is SketchPoint b ? Add(new VisualConstraint(null, null, new VerticalConstraint(Inner, a, b))) : null;
        }

        /// <summary>Keeps a sketch point at the middle of a sketch line.</summary>
        public VisualConstraint AddConstraintMidPoint(Point point, Entity entity)
        {
            return Find(point) is SketchPoint sp && Find(entity) is SketchLine line ? Add(new PointAtVisualConstraint(null, null, new MidPointConstraint(Inner, sp, line))) : null;
        }

        /// <summary>Holds a sketch point where it is.</summary>
        public VisualConstraint AddConstraintPointFixed(Point point)
        {
            return Find(point) is SketchPoint sp ? Add(new VisualConstraint(null, null, new PointFixedConstraint(Inner, sp))) : null;
        }

        /// <summary>Keeps two sketch lines parallel.</summary>
        public VisualConstraint AddConstraintParallelLines(Line first, Line second)
        {
            return Find(first) is SketchLine a && Find(second) is SketchLine b && a != b ? Add(new VisualConstraint(null, null, new ParallelConstraint(Inner, a, b))) : null;
        }

        /// <summary>Keeps three sketch points on one line.</summary>
        public VisualConstraint AddConstraintCollinearPoints(Point first, Point second, Point third)
        {
            return Find(first) is SketchPoint a && Find(second) is SketchPoint b && Find(third) is SketchPoint c ? Add(new VisualConstraint(null, null, new CollinearPointsConstraint(Inner, a, b, c))) : null;
        }

        /// <summary>Keeps two sketch points mirrored about a sketch line.</summary>
        public VisualConstraint AddConstraintMirror(Point first, Point second, Line axis)
        {
            return Find(first) is SketchPoint a && Find(second) is SketchPoint b && Find(axis) is SketchLine line ? Add(new VisualConstraint(null, null, new MirrorConstraint(Inner, a, b, line))) : null;
        }

        /// <summary>Whether the entity's curve is for construction.</summary>
        internal bool IsConstruction(Entity entity)
        {
            return Find(entity)?.Construction ?? false;
        }

        /// <summary>
        /// Makes the entity's curve a construction curve (it helps to constrain the others and
        /// makes no profile) or a normal one again.
        /// </summary>
        public void SetConstruction(Entity entity, bool construction)
        {
            var curve = Find(entity);
            if (curve != null)
                curve.Construction = construction;
        }

        /// <summary>The constraint shown by the entity (a dimension of a value constraint), or null.</summary>
        public VisualConstraint GetConstraint(Entity entity)
        {
            return constraints.OfType<ValueVisualConstraint>().FirstOrDefault(c => c.ConstraintDimension == entity);
        }

        /// <summary>The entities that the constraint ties together.</summary>
        public IEnumerable<Entity> GetConstrained(VisualConstraint constraint)
        {
            return constraint.Constraint.GetEntities().Where(c => c != null).Select(c => c.GetEntity()).Where(e => e != null);
        }

        /// <summary>The constraints that repeat what the others already hold.</summary>
        public IEnumerable<VisualConstraint> RedundantConstraints()
        {
            Inner.SolveItem(out _, null);
            UpdateEntities();
            var redundant = new HashSet<Constraint>(Inner.GetRedundantConstraints());
            return constraints.Where(c => redundant.Contains(c.Constraint)).ToList();
        }

        /// <summary>Takes the constraint out of the sketch.</summary>
        public void DeleteConstraint(VisualConstraint constraint)
        {
            if (constraint == null || !constraints.Remove(constraint))
                return;
            if (IsEdited)
                parent.Entities.Remove(constraint.ConstraintDimension);
            constraint.Constraint.Destroy();
            constraint.sketch = null;
        }

        /// <summary>Takes the constraint that the entity shows out of the sketch.</summary>
        public void DeleteConstraint(Entity entity)
        {
            DeleteConstraint(GetConstraint(entity));
        }

        /// <summary>
        /// Takes the entity's curve out of the sketch, with its constraints and the points it is
        /// made of.
        /// </summary>
        public void DeleteEntity(Entity entity)
        {
            if (entity == null || !curveOf.TryGetValue(entity, out var curve))
                return;
            foreach (var constraint in constraints.Where(c => c.Constraint.GetEntities().Any(e => e == curve || e?.ParentCurve == curve)).ToList())
                DeleteConstraint(constraint);
            foreach (var sub in curve.SubCurves.ToList())
            {
                var subEntity = sub.GetEntity();
                if (subEntity != null)
                    DeleteEntity(subEntity);
            }
            Inner.RemoveItem(curve);
            Sketch.RemoveCurve(curve);
            curveOf.Remove(entity);
            entity.sketchOwner = null;
            if (IsEdited)
                parent.Entities.Remove(entity);
            OnSketchCurveDeleted(entity);
        }

        /// <summary>Solves the whole sketch and moves its entities; nothing when updating is off.</summary>
        public void UpdateAndInvalidate(SketchItem dragTarget = null)
        {
            if (!Params.PerformAutoUpdate)
                return;
            var result = Inner.SolveItem(out _, dragTarget);
            UpdateEntities();
            OnSystemSolved(result, false);
        }

        /// <summary>
        /// Starts dragging the targets (sketch entities) from the position: their points follow
        /// <see cref="DragTo(Point2D)"/>, and the rest of the sketch is solved around them.
        /// </summary>
        public void DragStart(Point2D start, Entity[] targets)
        {
            dragStart = start;
            dragged = new List<(SketchPoint, Point2D, bool)>();
            foreach (var target in targets)
            {
                var curve = Find(target);
                if (curve == null)
                    continue;
                var points = curve is SketchPoint p ? new[] { p } : curve.GetPoints().ToArray();
                foreach (var point in points.Where(p => dragged.All(d => d.point != p)))
                    dragged.Add((point, point.Position, point.Fixed));
            }
        }

        /// <summary>Moves the dragged points by the offset from the start and solves the rest.</summary>
        public void DragTo(Point2D position)
        {
            if (dragged == null)
                return;
            var offset = position - dragStart;
            foreach (var (point, start, wasFixed) in dragged)
            {
                // A fixed point stays where it is.
                if (wasFixed)
                    continue;
                point.X.SetValue(start.X + offset.X);
                point.Y.SetValue(start.Y + offset.Y);
                point.Fixed = true;
            }
            var result = Inner.SolveItem(out _, null);
            foreach (var (point, _, wasFixed) in dragged)
                point.Fixed = wasFixed;
            UpdateEntities();
            OnSystemSolved(result, true);
        }

        /// <summary>
        /// Puts a sketch point at the place (projected on the sketch plane) without solving, so
        /// that the solver starts from the geometry as the caller has set it.
        /// </summary>
        public void Move(Point point, Point3D position)
        {
            if (!(Find(point) is SketchPoint sp))
                return;
            var onPlane = DrawingPlane.Project(position);
            sp.X.SetValue(onPlane.X);
            sp.Y.SetValue(onPlane.Y);
            UpdateEntity(sp, DrawingPlane);
        }

        /// <summary>Ends the dragging: the dragged points are free again as they were.</summary>
        public void DragEnd()
        {
            dragged = null;
        }

        /// <summary>Moves the entities to the places of their curves.</summary>
        private void UpdateEntities()
        {
            foreach (var curve in curveOf.Values)
                UpdateEntity(curve, DrawingPlane);
        }

        /// <summary>Moves a curve's entity to the place of the curve on the plane.</summary>
        internal static void UpdateEntity(SketchCurve curve, Plane plane)
        {
            switch (curve.GetEntity())
            {
                case Point point when curve is SketchPoint sp:
                    point.Position = plane.PointAt(sp.Position);
                    break;
                case Line line when curve is SketchLine sl:
                    line.StartPoint = plane.PointAt(sl.Start.Position);
                    line.EndPoint = plane.PointAt(sl.End.Position);
                    break;
                case Arc arc when curve is SketchArc sa:
                    Sketch.UpdateArc(arc, sa, plane);
                    break;
                case Circle circle when curve is SketchCircle sc:
                    circle.Center = plane.PointAt(sc.Center.Position);
                    circle.Radius = sc.Radius.GetValue();
                    break;
                case Entity drawnEntity when curve is ISketchDrawnCurve drawn:
                    drawn.UpdateEntity(drawnEntity, plane);
                    break;
            }
        }

        internal SketchCurve Find(Entity entity)
        {
            return entity != null && curveOf.TryGetValue(entity, out var curve) ? curve : null;
        }

        private Entity Register(SketchCurve curve, Entity entity)
        {
            curve.SetEntity(entity);
            curveOf[entity] = curve;
            entity.sketchOwner = this;
            if (IsEdited && !parent.Entities.Contains(entity))
                parent.Entities.Add(entity);
            OnSketchCurveLinked(entity);
            return entity;
        }

        private VisualConstraint Add(VisualConstraint constraint)
        {
            constraint.sketch = this;
            constraints.Add(constraint);
            if (IsEdited && constraint.ConstraintDimension != null)
                parent.Entities.Add(constraint.ConstraintDimension);
            return constraint;
        }
    }
}
