/*
 * Base for tools that pick existing sketch entities one at a time while the design is in dynamic
 * pick selection. Each accepted pick is appended to entities and passed to EntitySelected with its
 * index. A false return, or pressing Return or Escape, calls Init, which empties the list and
 * restores the selection mode.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Collections.Generic;
using devDept.Graphics;
using System.Windows.Input;

namespace devDept.CustomControls.Controls.Sketch
{
	public abstract class MultipleSelectionState : State
	{
		protected List<Entity> entities = new List<Entity>();

		public MultipleSelectionState()
		{
			// Init is virtual, so an override runs here, before any derived constructor body.
			Init();
		}

		public override void OnMouseDown(MouseEventArgs mea)
		{
			var location = RenderContextUtility.ConvertPoint(State.Design.GetMousePosition(mea));

			Entity entity = State.Design.GetEntityByPosition(location);
			// A click on empty space or on a non-sketch entity is ignored, as is one rejected by
			// ValidForSelection. ValidForSelection receives the index the entity would take.
			if (entity == null || !entity.IsSketchEntity() || !ValidForSelection(entity, entities.Count)) return;

			entities.Add(entity);
			if (!EntitySelected(entity, entities.Count - 1)) Init();
		}

		public override void OnKeyDown(KeyEventArgs kea)
        {
			if (kea.Key == Key.Return || kea.Key == Key.Escape)
			{
				Init();
			}
		}

		protected abstract bool EntitySelected(Entity en, int index);

		protected virtual bool ValidForSelection(Entity en, int index)
		{
			return true;
		}

		public override void Stop()
		{
			State.Design.ActionMode = actionType.None;
		}

		public override void Init()
		{
			entities.Clear();
			State.Design.ActionMode = actionType.SelectVisibleByPickDynamic;
		}
	}
}
