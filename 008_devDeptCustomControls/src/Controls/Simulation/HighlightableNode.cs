/*
 * Base for tree nodes that show a translucent cyan copy of an entity when temporarily selected.
 * The constructor records the block being edited at creation. ShowTempSelection draws only while
 * that block is still current, transforming a clone of the entity by the block reference's
 * accumulated transform when inside a nested block.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls.Controls.Simulation
{
    public abstract class HighlightableNode : SimulationNode
    {
        protected Entity _entityToHighlight;
        string _parentBlockName;

        public HighlightableNode(string text, Eyeshot.Control.Simulation simulation) : base(text, simulation) 
        {
            var block = SimulationUtils.Simulation.CurrentBlock;

            if (block is not null)
                _parentBlockName = block.Name;
        }

        public override void ShowTempSelection()
        {
            base.ShowTempSelection();
            var sim = SimulationUtils.Simulation;
            sim.Entities.ClearSelection();

            if (_parentBlockName != sim.CurrentBlock.Name)
                return;

            Transformation transf = Transformation.CreateIdentity();
            if (sim.CurrentBlock != sim.RootBlock && sim.CurrentBlockReference != null)
                transf = sim.CurrentBlockReference.AccumulatedParentsTransform;

            // Cloned so the transform and line-weight changes never touch the stored entity.
            Entity entForHighlight = (Entity)_entityToHighlight.Clone();
            entForHighlight.TransformBy(transf);

			// Curves are thickened to weight 6 and regenerated so they stand out.
			if (entForHighlight is ICurve)
			{
				entForHighlight.LineWeight = 6;
                entForHighlight.LineWeightMethod = colorMethodType.byEntity;
                entForHighlight.Regen(.1);
            }

			sim.TempEntities.Add(entForHighlight, System.Drawing.Color.FromArgb(150, System.Drawing.Color.DarkCyan));
        }
    }
}
