/*
 * Default sketch tool for picking and dragging. On mouse-down it resolves the target under the
 * cursor: on empty space it pans, on a stacked constraint label it switches to label picking, and
 * on an entity it starts a sketch drag of that entity or of the whole selection. During a drag,
 * mouse moves feed DragTo, and a 40 ms timer raises a flag that limits how often the sketch is
 * re-solved and redrawn. Mouse-up ends the drag, stores history if NeedToSaveHistory is set, and
 * disposes the timer.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Drawing;
using devDept.Graphics;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using Point = System.Drawing.Point;

namespace devDept.CustomControls.Controls.Sketch
{
	public class SelectState : State
	{
		private ISelectableItem _target;
		private Point2D _start;
		private bool _dragging;
		/// <summary>
		/// Set from outside; it is read and reset only when a drag ends in OnMouseUp.
		/// </summary>
		internal bool NeedToSaveHistory;

		public override void OnMouseDown(MouseEventArgs mea)
		{
			Point location = RenderContextUtility.ConvertPoint(State.Design.GetMousePosition(mea));
			UpdateTarget(location);

			if (_target is Dimension)
				IsDrawing = true;

			if (_target == null)
			{
				State.Design.Labels.ClearSelection();
				State.Design.ActionMode = actionType.PanByMouse;
				State.Design.Cursor = null;
				return;
			}

			if (_target is StackedLabel)
			{
				if (State.Design.ActionMode != actionType.SelectVisibleByPickLabel)
				{
					State.Design.Entities.ClearSelection();
					State.Design.ActionMode = actionType.SelectVisibleByPickLabel;
					State.Design.Cursor = null;
				}

				return;
			}

			// A target that is not an Entity leaves here without starting a drag.
			if (!(_target is Entity target))
				return;

			if (State.Design.ActionMode != actionType.SelectVisibleByPickBox)
			{
				State.Design.Labels.ClearSelection();
				State.Design.ActionMode = actionType.SelectVisibleByPickBox;
				State.Design.Cursor = null;
			}

			// The drag start is the screen point projected onto the sketch drawing plane, in 2D
			// plane coordinates.
			State.Design.ScreenToPlane(location, State.Design.CurrentSketch.DrawingPlane, out Point3D tmpStart);
			_start = State.Design.CurrentSketch.DrawingPlane.Project(tmpStart);
			_dragging = true;

			_solveTimer?.Dispose();
			// Any earlier timer is disposed first, so only one runs. It fires at once and then
			// every 40 ms, and it only sets _solve.
			_solveTimer = new Timer(OnTimerTick, this, 0, 40);

			// An unselected target is dragged alone. If the target is selected, the action mode is
			// cleared and every selected entity is dragged together.
			if (!_target.Selected)
			{
				State.Design.CurrentSketch.DragStart(_start, new[] { target });
				return;
			}

			State.Design.ActionMode = actionType.None;
			State.Design.CurrentSketch.DragStart(_start, State.Design.Entities.Where(en => en.Selected).ToArray());
		}

		private bool _solve;
		private Timer _solveTimer;

		/// <summary>
		/// Runs on a thread-pool thread and only raises the flag that OnMouseMove reads and clears.
		/// </summary>
		private void OnTimerTick(object stateInfo)
		{
			_solve = true;
		}

		public override void OnMouseMove(MouseEventArgs mea)
		{
			Point location = RenderContextUtility.ConvertPoint(State.Design.GetMousePosition(mea));
			// When no drag is active, the move is a hover: the hand cursor shows over a target,
			// and a hovered stacked label displays its constraint's entities in TempEntities,
			// which are cleared on every move.
			if (!_dragging)
			{
				UpdateTarget(location);

				State.Design.Cursor = _target != null ? Cursors.Hand : null;

				State.Design.TempEntities.Clear();
				if (_target is StackedLabel)
				{
					State.Design.CurrentSketch.DisplayConstraintEntities(((StackedLabel)_target).Constraint);
				}

				State.Design.Invalidate();

				return;
			}

			State.Design.ScreenToPlane(location, State.Design.CurrentSketch.DrawingPlane, out Point3D tmp);
			Point2D mouse = State.Design.CurrentSketch.DrawingPlane.Project(tmp);

			if (_target is Entity)
				State.Design.CurrentSketch.DragTo(mouse);
			_start = mouse;

			// Dragging can continue without the left button, but the re-solve below runs only
			// while it is pressed.
			if (mea.LeftButton != MouseButtonState.Pressed)
				return;

			// A dragged Dimension is deselected and only the entities are regenerated, with no
			// solve.
			if (_target is Dimension)
			{
				_target.Selected = false;
				//Only regen entities
				State.Design.Entities.Regen();
				State.Design.Invalidate();

				return; //Don't solve for this case
			}

			// Nothing is solved once the sketch has no degrees of freedom left, that is, DOF of
			// zero or below.
			if (State.Design.CurrentSketch.DOF <= 0)
			{
				return;
			}

			// Each solve clears _solve, so UpdateAndInvalidate runs at most once per 40 ms tick,
			// about 25 times per second.
			if (!_solve)
			{
				return;
			}
			_solve = false;
			State.Design.UpdateAndInvalidate((_target as Entity)?.GetSketchItem());
		}

		private void UpdateTarget(Point location)
		{
			_target = State.Design.GetEntityByPosition(location);
			int LabelAtPosition = State.Design.GetLabelUnderMouseCursor(location);
			// A stacked label under the cursor replaces the entity target unless that entity is a
			// sketch Point. A label index below zero means no label was found.
			if (!(_target is devDept.Eyeshot.Entities.Point) && LabelAtPosition >= 0 && State.Design.Labels[LabelAtPosition] as StackedLabel != null)
			{
				var sl = (StackedLabel)State.Design.Labels[LabelAtPosition];
				_target = sl;
			}
		}

		public override void OnMouseUp(MouseEventArgs e)
		{
			// Mouse-ups after a pan, a label pick or a hover are ignored.
			if (!_dragging)
				return;

			State.Design.CurrentSketch.DragEnd();

			if (NeedToSaveHistory)
			{
				State.Design.CurrentSketch.StoreHistory();
				NeedToSaveHistory = false;
			}

			_solveTimer?.Dispose();
			_solveTimer = null;
			_dragging = false;
		}

		public override void Init()
		{
			_dragging = false;
			_start = null;
			State.Design.ActionMode = actionType.SelectVisibleByPickBox;
			State.Design.Cursor = null;
		}

		public override void Stop()
		{
			_solveTimer?.Dispose();
			_solveTimer = null;
			State.Design.ActionMode = actionType.None;
			State.Design.Cursor = null;
		}
	}
}
