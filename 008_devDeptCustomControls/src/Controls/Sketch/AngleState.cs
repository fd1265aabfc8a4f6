/*
 * Builds an angle constraint in the current sketch from either one arc or two lines, in two phases
 * switched by IsDrawing. While selecting, OnMouseDown collects an arc, or a first and then a
 * second line. If the two lines report no intersection, the first line's start is first moved onto
 * the nearer end of the second. A VectorClock is then built from their projected segments. Once
 * drawing, DrawOverlay previews the angular dimension at the mouse, and the next click asks for a
 * value, adds the constraint, solves the connected entities and calls Init to start over.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Windows.Input;

namespace devDept.CustomControls.Controls.Sketch
{
    public class AngleState : OverlayState
    {
        Line _l1;
        Line _l2;
        VectorClock _clock;
        Arc overlayArc;

        /// <summary>
        /// Projects both lines onto the sketch plane so that the 2D intersection and the clock work
        /// in plane coordinates; _l1 and _l2 must both be set.
        /// </summary>
        Tuple<Segment2D, Segment2D> GetSegments()
        => new Tuple<Segment2D, Segment2D>(
                new Segment2D(State.Design.CurrentSketch.Plane.Project(_l1.StartPoint),
                State.Design.CurrentSketch.Plane.Project(_l1.EndPoint)),
                new Segment2D(State.Design.CurrentSketch.Plane.Project(_l2.StartPoint),
                State.Design.CurrentSketch.Plane.Project(_l2.EndPoint)));

        public override void DrawCursor()
        {

        }

        public override void OnMouseDown(MouseEventArgs mea)
        {
            if (IsDrawing)
            {
                if (overlayArc != null)
                {
                    // The arc's domain length is in radians while the prompt works in degrees, so
                    // an arc of length π/2 is offered as 90 and the answer is converted back to
                    // radians. A null answer returns early and leaves the state drawing.
                    var value = State.Design.UserValueUpdate((decimal)Utility.RadToDeg(overlayArc.Domain.Length));
                    if (value == null)
                        return;
                    var fv = Utility.DegToRad(value.InputNumber);
                    State.Design.CurrentSketch.AddConstraintAngle(overlayArc, fv, value.Reference, mousePlnLoc)?.GConstraint.SolveForConnectedEntities();
                }
                else
                {
                    var (s1, s2) = GetSegments();
                    Segment2D.IntersectionLine(s1, s2, out Point2D portion);
                    // The clock picks the sector containing the direction from the lines'
                    // intersection to the mouse, so the proposed angle depends on which side of
                    // the corner is clicked.
                    var sector = _clock.Locate(mousePlnLoc - portion, out int index);
                    var value = State.Design.UserValueUpdate((decimal)Utility.RadToDeg(sector.Length));
                    if (value == null)
                        return;
                    var fv = Utility.DegToRad(value.InputNumber);

                    State.Design.CurrentSketch.AddConstraintAngle(_l1, _l2, mousePlnLoc, fv, value.Reference)?.GConstraint.SolveForConnectedEntities();
                }
                Init();
            }
            else
            {
                var pt = RenderContextUtility.ConvertPoint(State.Design.GetMousePosition(mea));
                Entity selectedEnt = State.Design.GetEntityByPosition(pt);

                if (selectedEnt is null)
                    return;

                if (!selectedEnt.IsSketchEntity())
                    return;

                // An arc passes only as the first pick; once a line is held, only another line is
                // accepted.
                if (selectedEnt is not Line && (_l1 is not null || selectedEnt is not Arc))
                    return;

                if (selectedEnt is Arc)
                {
                    overlayArc = selectedEnt as Arc;
                    IsDrawing = true;
                    State.Design.ActionMode = actionType.None;
                    return;
                }

                Line l = selectedEnt as Line;

                if (_l1 is null)
                    _l1 = l;
                else
                {
                    _l2 = l;

                    var (s1, s2) = GetSegments();
                    if (!Segment2D.IntersectionLine(s1, s2, out _))
                    {
                        // Of the second line's two ends, the one closer to the first line's start
                        // becomes that start. The sketch point is moved to match, and the segments
                        // are recomputed so the clock uses the moved geometry.
                        Point3D nstart = _l1.StartPoint.DistanceTo(_l2.StartPoint) < _l1.StartPoint.DistanceTo(_l2.EndPoint) ? _l2.StartPoint.Clone() as Point3D : _l2.EndPoint.Clone() as Point3D;
                        _l1.StartPoint = nstart;
                        State.Design.CurrentSketch.Move(State.Design.CurrentSketch.StartPoint(_l1), nstart);
                        (s1, s2) = GetSegments();
                    }

                    _clock =  new VectorClock(s1, s2);


                    _l1.Selected = false;
                    IsDrawing = true;
                    State.Design.ActionMode = actionType.None;
                }
            }
        }

        public override void DrawOverlay()
        {
            if (overlayArc is not null)
                UtilityEx.DrawAngularDimPreview(State.Design, overlayArc, mouseloc, PreviewDrawParams);
            else
                UtilityEx.DrawAngularDimPreview(State.Design, State.Design.CurrentSketch.Plane, _l1, _l2, mouseloc, PreviewDrawParams);
        }

        public override void Stop()
        {
            State.Design.ActionMode = actionType.None;
            base.Stop();
        }

        public override void Init()
        {
            // Clearing both lines and the arc keeps a restarted state from mixing picks from an
            // earlier constraint.
            State.Design.ActionMode = (actionType)10;
            IsDrawing = false;
            _l1 = _l2 = null;
            overlayArc = null;
            UIMessage = "Click an arc or a line";
            base.Init();
        }
    }
}
