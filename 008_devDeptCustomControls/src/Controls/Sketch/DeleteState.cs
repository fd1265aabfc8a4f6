/*
 * Deletes the item picked under the cursor. While the tool is active the design uses pick-box
 * selection, and Stop sets the action mode back to none.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Drawing;
using devDept.Graphics;
using System.Windows.Input;
using Point = System.Drawing.Point;

namespace devDept.CustomControls.Controls.Sketch
{
	public class DeleteState : State
	{
		public override void OnMouseDown(MouseEventArgs mea)
		{
			Point location = RenderContextUtility.ConvertPoint(State.Design.GetMousePosition(mea));

			Entity target = State.Design.GetEntityByPosition(location);
			if (target == null)
				return;

			// A click on empty space has already returned. A hit that is not a sketch entity goes
			// to DeleteConstraint, and a sketch entity goes to DeleteEntity.
			if (!target.IsSketchEntity())
				State.Design.CurrentSketch.DeleteConstraint(target);
			else
				State.Design.CurrentSketch.DeleteEntity(target);
		}

		public override void Stop()
		{
			State.Design.ActionMode = actionType.None;
		}

		public override void Init()
		{
			State.Design.ActionMode = actionType.SelectVisibleByPickBox;
			UIMessage = "Select an entity to delete";
		}
	}
}
