/*
 * Base for one-pick tools: each pick goes to EntitySelected(Entity), and the false return makes
 * the base clear its list, so every pick is handled on its own.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.CustomControls.Controls.Sketch
{
	public abstract class SingleSelectionState : MultipleSelectionState
	{
		protected override bool EntitySelected(Entity en, int index)
		{
			EntitySelected(en);
			return false;
		}

		protected abstract void EntitySelected(Entity en);
	}
}
