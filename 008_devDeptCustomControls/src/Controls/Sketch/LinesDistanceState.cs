/*
 * Adds a distance constraint between two parallel sketch lines. The first click keeps the first
 * line and its start point. The second click keeps the other line and projects that start point
 * onto it; a non-parallel pair is rejected with a message and a reset. While drawing, DrawOverlay
 * previews a linear dimension between the two stored points, and the next click asks for a
 * distance, adds the constraint, solves and restarts through Init.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Windows.Input;

namespace devDept.CustomControls.Controls.Sketch
{
    public class LinesDistanceState : OverlayState

    {
        Line _firstLine;
        Line _secondLine;
        Point3D _firstPoint;
        Point3D _secondPoint;
        LinearDim currentDimension;
        public override void Init()
        {
            State.Design.ActionMode = (actionType)10;
            IsDrawing = false;

            _firstLine = null;
            _secondLine = null;
            UIMessage = "Click a line";

            base.Init();
        }

        public override void DrawCursor()
        {

        }

        public override void DrawOverlay()
        {
            if (IsDrawing)
            {
                currentDimension  = UtilityEx.DrawLinearDimPreview(State.Design, State.Design.CurrentSketch.Plane, new Line(_firstPoint, _secondPoint), mouseloc, PreviewDrawParams);
            }
            base.DrawOverlay();
        }
        /// <summary>
        /// Returns the smallest of four distances, each from an endpoint of one line to its closest
        /// point on the other. For segments from (0,0) to (10,0) and from (2,3) to (5,3), all four
        /// are 3, so 3 is offered.
        /// </summary>
        protected double Distance(Line l1, Line l2)
        {
            l1.ClosestPointTo(l2.StartPoint, out double first);
            Point3D pt = l1.PointAt(first);
            var startDist = pt.DistanceTo(l2.StartPoint);
            l1.ClosestPointTo(l2.EndPoint, out first);
            pt = l1.PointAt(first);
            var minDist = Math.Min(startDist, pt.DistanceTo(l2.EndPoint));
            l2.ClosestPointTo(l1.StartPoint, out first);
            pt = l2.PointAt(first);
            minDist = Math.Min(minDist, pt.DistanceTo(l1.StartPoint));
            l2.ClosestPointTo(l1.EndPoint, out first);
            pt = l2.PointAt(first);
            return Math.Min(minDist, pt.DistanceTo(l1.EndPoint));
        }
        public override void OnMouseDown(MouseEventArgs mea)
        {
            if (IsDrawing)
            {
                Line l1 = _firstLine;
                Line l2 = _secondLine;
                // The current distance is the prompt's default; a cancelled prompt still resets
                // through Init.
                InputValue value = State.Design.UserValueUpdate((decimal)Distance(l1, l2));
                if (value != null)
                    State.Design.CurrentSketch.AddConstraintLinesDistance(l1, l2, Math.Abs(value.InputNumber), value.Reference, mousePlnLoc)?.GConstraint.SolveForConnectedEntities();
                Init();
                return;
            }
            else
            {
                var pt = RenderContextUtility.ConvertPoint(State.Design.GetMousePosition(mea));
                Entity selectedEnt = State.Design.GetEntityByPosition(pt);

                if (selectedEnt is null)
                    return;

                if (selectedEnt is not Line)
                    return;

                if (!selectedEnt.IsSketchEntity())
                    return;

                Line l = selectedEnt as Line;

                if (_firstLine is null)
                {
                    _firstLine = l;
                    _firstPoint = l.StartPoint;
                    return;
                }
                else
                {
                    _secondLine = l;     

                    // Projecting the first line's start onto the second line gives the other end
                    // of the preview dimension.
                    _secondLine.Project(_firstPoint, out double s);
                    _secondPoint = _secondLine.PointAt(s);


                    // The parallel test runs only after both lines are stored, so a rejected pair
                    // is cleared by Init before the message shows.
                    if (!Vector3D.AreParallel(_firstLine.StartTangent, _secondLine.StartTangent))
                    {
                        Init();
                        System.Windows.Forms.MessageBox.Show("You can only impose a distance between parallel lines.");
                        return;
                    }

                    _secondLine.Selected = false;
                    IsDrawing = true;
                    State.Design.ActionMode = actionType.None;
                }
            }
            base.OnMouseDown(mea);
        }
    }
}
