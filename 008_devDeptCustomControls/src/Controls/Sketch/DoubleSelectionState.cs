/*
 * Base for tools that act on two picked sketch entities: the first pick is stored in firstEntity
 * and passed to FirstEntity, and the second is passed to SecondEntity.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.CustomControls.Controls.Sketch
{
	public abstract class DoubleSelectionState : MultipleSelectionState
	{
		protected Entity firstEntity;

		protected override bool EntitySelected(Entity en, int index)
		{
			if (index == 0)
			{
				firstEntity = en;
				FirstEntity(en);
				return true;
			}
			SecondEntity(en);
			// Returning false makes MultipleSelectionState call Init, which clears the picks, so
			// each pair is finished after two picks.
			return false;
		}

		protected abstract void FirstEntity(Entity en);

		protected abstract void SecondEntity(Entity en);
	}
}
