/*
 * Moves a grabbed component with the mouse while the assembly solver keeps its mates satisfied.
 * Mouse down picks a block reference under the cursor and a grab point on its mesh. Each later
 * move projects the cursor onto its view ray at that point's depth and calls SolveWithDrag from
 * the old point to the new one. Mouse up releases the component. The handlers share _moveFrom and
 * _dragged with the workspace's EntityIndex, CurrentlyDragging and AlreadySolved flags, and a
 * timer limits how often the solver runs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Input;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using Design = devDept.Eyeshot.Control.Design;
using Point = System.Drawing.Point;

namespace devDept.CustomControls.Controls.Assembly;

public class DraggingState : State
{
    /// <summary>
    /// The grab point in world coordinates, set on mouse down and advanced after each solve, so
    /// every solve gets only the step since the last one.
    /// </summary>
    private Point3D _moveFrom;

    private BlockReference _dragged;
    private System.Windows.Forms.Timer _timer;

    /// <summary>
    /// Passed to the solver; it is reset to its default whenever the dragged component appears in
    /// any mate of the current block.
    /// </summary>
    public dragType DragMode { get; set; }

    public DraggingState(Design design) : base(design)
    {
        Init();

        // The timer runs on the UI thread every 25 ms while a component is grabbed and clears
        // AlreadySolved, so at most one solve happens per tick however fast mouse moves arrive.
        _timer = new System.Windows.Forms.Timer
        {
            Interval = 25,
            Enabled = false
        };
        _timer.Tick += _timer_Tick;
        _timer.Start();
    }

    public override void Init()
    {
        Workspace.ActionMode = actionType.None;
        ((Design)Workspace).WaitCursorMode = waitCursorType.Off;
        ((Design)Workspace).AssemblySelectionMode = Design.assemblySelectionType.Leaf;

        base.Init();
    }

    private void _timer_Tick(object sender, EventArgs e)
    {
        Workspace.AlreadySolved = false;
        // Once nothing is held, the timer stops itself; mouse down starts it again.
        if (_dragged == null) _timer.Stop();
    }

    /// <summary>
    /// Returns the point on the cursor's view ray nearest to from, so the drag moves parallel to
    /// the screen at the grab point's depth.
    /// </summary>
    private Point3D ProjectMousePosUsingRay(Point3D from, Point mousePos)
    {
        var ray = ((Design)Workspace).ActiveViewport.GetRayUnderCursor(mousePos);
        var t = ray.Project(from);
        return ray.PointAt(t);
    }

    public override void ProcessMouseDown(MouseEventArgs e)
    {
        // A drag already in progress keeps its grab point; a new press must not replace it.
        if (Workspace.CurrentlyDragging) return;

        var mouseLeftPressed = e.LeftButton == MouseButtonState.Pressed;
        var mousePos = ((Design)Workspace).GetMousePosition(e).ConvertPoint();

        if (Workspace.IsDragging && mouseLeftPressed
                                 && Workspace.ActionMode == actionType.None
                                 && !((Design)Workspace).ActiveViewport.ToolBar.Contains(mousePos))
        {
            // A negative index means no entity is under the cursor, and the press is ignored.
            Workspace.EntityIndex = ((Design)Workspace).GetEntityUnderMouseCursor(mousePos, true);
            if (Workspace.EntityIndex < 0) return;
            if (Workspace.Entities[Workspace.EntityIndex] is not BlockReference br)
            {
                Workspace.EntityIndex = -1;
                _dragged = null;
                return;
            }

            // The pick point on the mesh becomes the grab point; triangle index -1 means nothing
            // was hit, so the drag is cancelled.
            var closestItem = ((Design)Workspace).GetItemUnderMouseCursor(mousePos, true);

            var triangleIndex = 0;
            ((Design)Workspace).FindClosestTriangle(closestItem, mousePos, ref _moveFrom, ref triangleIndex);
            if (triangleIndex == -1)
            {
                Workspace.EntityIndex = -1;
                _dragged = null;
                return;
            }

            _dragged = br;
            _timer.Start();
        }
    }

    public override void ProcessMouseUp(MouseEventArgs e)
    {
        // The release resets dragging state whatever the button, so the next move cannot continue
        // an old drag.
        Workspace.CurrentlyDragging = false;
        ((Design)Workspace).Cursor = ((Design)Workspace).CursorTypes[cursorType.Standard];
        Workspace.EntityIndex = -1;
        _dragged = null;
    }

    public override void ProcessMouseMove(MouseEventArgs e)
    {
        var mouseLeftPressed = e.LeftButton == MouseButtonState.Pressed;
        var mousePos = ((Design)Workspace).GetMousePosition(e).ConvertPoint();

        if (!Workspace.IsDragging
            || !mouseLeftPressed
            || Workspace.ActionMode != actionType.None
            || ((Design)Workspace).ActiveViewport.ToolBar.Contains(mousePos)) return;

        // A move only drags if mouse down stored the index of a block reference.
        if ((Workspace.EntityIndex != -1 && Workspace.Entities[Workspace.EntityIndex] is BlockReference) &&
            mouseLeftPressed)
        {
            Workspace.CurrentlyDragging = true;
            HandleMouseMove(e);
        }
    }

    private void HandleMouseMove(MouseEventArgs e)
    {
        Point mousePos = ((Design)Workspace).GetMousePosition(e).ConvertPoint();

        var moveTo = ProjectMousePosUsingRay(_moveFrom, mousePos);

        // Only one solve runs per timer tick; moves between ticks update nothing and are not
        // stored.
        if (!Workspace.AlreadySolved)
        {
            var isLinkedToCurrentTransformation =
                Workspace.CurrentBlock.MatesList.Any(m => m.Component1 == _dragged || m.Component2 == _dragged);

            if (isLinkedToCurrentTransformation)
                DragMode = default;

            Workspace.CurrentBlock.SolveWithDrag(_dragged, Workspace.CurrentTransformation, _moveFrom, moveTo, DragMode);
            _moveFrom = moveTo;
            Workspace.Invalidate();
            Workspace.AlreadySolved = true;
        }
    }
}
