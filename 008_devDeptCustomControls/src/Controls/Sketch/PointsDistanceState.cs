/*
 * Adds a distance constraint between two sketch points. Two clicks pick the points, and
 * DrawOverlay then previews a linear dimension that follows the mouse and stores its plane in
 * dimPlane. The next click reads that plane to choose a horizontal, vertical or aligned distance,
 * asks for a value, adds the matching constraint, solves and restarts through Init. The choice
 * therefore relies on DrawOverlay having drawn at least once since the second pick.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Windows.Input;

namespace devDept.CustomControls.Controls.Sketch
{
    public class PointsDistanceState : OverlayState
    {
        Point _firstPoint;
        Point _secondPoint;


        /// <summary>
        /// Holds the plane of the last preview dimension; its X axis shows which way the dimension
        /// runs relative to the sketch plane.
        /// </summary>
        Plane dimPlane;
        public override void Init()
        {
            State.Design.ActionMode = (actionType)10;
            IsDrawing = false;

            _firstPoint = null;
            _secondPoint = null;
            UIMessage = "Click a point";

            base.Init();
        }

        public override void DrawCursor()
        {

        }

        public override void OnMouseDown(MouseEventArgs mea)
        {
            if (IsDrawing)
            {
                InputValue value = null;
                // For points at (1,2) and (4,6) in sketch coordinates, the horizontal case offers
                // |1 - 4| = 3, the vertical case |2 - 6| = 4, and the aligned case the straight
                // distance 5.
                if (Vector3D.AreParallel(dimPlane.AxisX, State.Design.CurrentSketch.Plane.AxisX))
                {
                    value = State.Design.UserValueUpdate(
                             (decimal)Math.Abs(State.Design.CurrentSketch.Plane.Project(_firstPoint.Position).X - State.Design.CurrentSketch.Plane.Project(_secondPoint.Position).X));
                    if (value != null)
                        State.Design.CurrentSketch.AddConstraintHorizontalPointsDistance(_firstPoint, _secondPoint, Math.Abs(value.InputNumber), value.Reference, mousePlnLoc)?.GConstraint.SolveForConnectedEntities();
                }
                else if (Vector3D.AreParallel(dimPlane.AxisX, State.Design.CurrentSketch.Plane.AxisY))
                {
                    // A dimension axis parallel to the sketch Y axis means the distance is
                    // measured along Y only.
                    value = State.Design.UserValueUpdate(
                            (decimal)Math.Abs(State.Design.CurrentSketch.Plane.Project(_firstPoint.Position).Y - State.Design.CurrentSketch.Plane.Project(_secondPoint.Position).Y));
                    if (value != null)
                        State.Design.CurrentSketch.AddConstraintVerticalPointsDistance(_firstPoint, _secondPoint, Math.Abs(value.InputNumber), value.Reference, mousePlnLoc)?.GConstraint.SolveForConnectedEntities();
                }
                else
                {
                    // Any other orientation measures the straight 3D distance between the points.
                    value = State.Design.UserValueUpdate((decimal)_firstPoint.Position.DistanceTo(_secondPoint.Position));
                    if (value != null)
                        State.Design.CurrentSketch.AddConstraintAlignedPointsDistance(_firstPoint, _secondPoint, Math.Abs(value.InputNumber), value.Reference, mousePlnLoc)?.GConstraint.SolveForConnectedEntities();
                }
                Init();
                return;
            }
            else
            {
                var pt = RenderContextUtility.ConvertPoint(State.Design.GetMousePosition(mea));
                Entity selectedEnt = State.Design.GetEntityByPosition(pt);

                if (selectedEnt is null)
                    return;

                if (selectedEnt is not Point)
                    return;

                if (!selectedEnt.IsSketchEntity())
                    return;

                Point p = selectedEnt as Point;

                if (_firstPoint is null)
                    _firstPoint = p;
                else
                {
                    _secondPoint = p;
                    _secondPoint.Selected = false;
                    IsDrawing = true;
                    State.Design.ActionMode = actionType.None;
                }
            }
            base.OnMouseDown(mea);
        }

        public override void DrawOverlay()
        {
            if (IsDrawing)
            { 
                // The preview returns the dimension it drew, and its plane is kept for the next
                // click to read.
                dimPlane = (UtilityEx.DrawLinearDimPreview(State.Design, State.Design.CurrentSketch.Plane, _firstPoint.Position, _secondPoint.Position, mouseloc, PreviewDrawParams) as PlanarEntity).Plane;
            }
            base.DrawOverlay();
        }
    }
}
