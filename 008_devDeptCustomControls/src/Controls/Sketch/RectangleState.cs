/*
 * Lets the user draw an axis-aligned rectangle from two opposite corner clicks. The second click
 * is dropped while it shares an X or Y coordinate with the first, so a flat rectangle is never
 * made. The rectangle is added from its minimum corner and its size, and GetIndices then picks
 * which side's start point lies at each clicked corner, so snapped entities can be joined there.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Linq;

namespace devDept.CustomControls.Controls.Sketch
{
    public class RectangleState : SnapState
    {
        public RectangleState()
        {
            IsDrawing = true;

            Init();
        }

        public override void OnMouseDown(System.Windows.Input.MouseEventArgs mea)
        {
            base.OnMouseDown(mea);

            if (Clicks.Count < 2)
            {
                UIMessage = "Click again to add a rectangle";
                return;
            }

            var p1 = Clicks[0].Position;
            var p2 = Clicks[1].Position;

            if (p1.X == p2.X || p1.Y == p2.Y)
            {
                // Only the bad second click is dropped, so the first corner stays and the tool
                // waits for another second click.
                Clicks.RemoveAt(1);
                return;
            }

            var width = Math.Abs(p1.X - p2.X);
            var height = Math.Abs(p1.Y - p2.Y);

            var tlx = Math.Min(p1.X, p2.X);
            var tly = Math.Min(p1.Y, p2.Y);

            var rect = State.Design.CurrentSketch.AddRectangle(tlx, tly, width, height);

            GetIndices(p1, p2, out var idx0, out var idx1);

            AddCornerJoint(Clicks[0].Entity, rect, idx0);
            AddCornerJoint(Clicks[1].Entity, rect, idx1);

            Init();
        }

        /// <summary>
        /// Joins the start point of side ixS to the snapped entity, if there is one; the side must
        /// be a Line.
        /// </summary>
        private static void AddCornerJoint(Entity point, Entity[] lines, int ixS)
        {
            if (point != null)
                State.Design.CurrentSketch.AddConstraintJoin(State.Design.CurrentSketch.StartPoint((Line)lines[ixS]), point)?.GConstraint.SolveForConnectedEntities();
        }

        /// <summary>
        /// Maps the relative position of the two clicks to side indices, treating side 0 as
        /// starting at (minX,minY), side 1 at (maxX,minY), side 2 at (maxX,maxY) and side 3 at
        /// (minX,maxY). For example, first (0,5) and second (4,1) give 3 and 1. Ties cannot reach
        /// here because OnMouseDown rejects equal coordinates.
        /// </summary>
        private static void GetIndices(Point2D first, Point2D second, out int ixS0, out int ixS1)
        {
            var xCompare = first.X < second.X;
            var yCompare = first.Y < second.Y;

            if (xCompare)
            {
                if (yCompare)
                {
                    ixS0 = 0;
                    ixS1 = 2;
                }
                else
                {
                    ixS0 = 3;
                    ixS1 = 1;
                }
            }
            else if (yCompare)
            {
                ixS0 = 1;
                ixS1 = 3;
            }
            else
            {
                ixS0 = 2;
                ixS1 = 0;
            }
        }


        public override void DrawOverlay()
        {
            base.DrawOverlay();

            if (Clicks.Count < 1) return;
            var pnt = Clicks.First().Position;
            // The preview draws the four sides from the first corner to the mouse, even when one
            // side has zero length.
            State.Design.Draw(new Line(State.Design.CurrentSketch.DrawingPlane, pnt.X, pnt.Y, mousePlnLoc.X, pnt.Y));
            State.Design.Draw(new Line(State.Design.CurrentSketch.DrawingPlane, mousePlnLoc.X, pnt.Y, mousePlnLoc.X, mousePlnLoc.Y));
            State.Design.Draw(new Line(State.Design.CurrentSketch.DrawingPlane, mousePlnLoc.X, mousePlnLoc.Y, pnt.X, mousePlnLoc.Y));
            State.Design.Draw(new Line(State.Design.CurrentSketch.DrawingPlane, pnt.X, mousePlnLoc.Y, pnt.X, pnt.Y));

        }

        public override void Init()
        {
            UIMessage = "Click to add the first rectangle point";

            base.Init();
        }
    }
}
