/*
 * Defines the category nodes of the simulation tree. Static and modal categories differ only by
 * type, which other code checks; EntityNode meshing tests for StaticCategoryNode. Each passes its
 * click action to the base. Clone builds a fresh node of the same type with the same text,
 * simulation and action.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;


namespace devDept.CustomControls.Controls.Simulation
{
	public class StaticCategoryNode : BaseCategoryNode
	{
		public StaticCategoryNode(string text, Eyeshot.Control.Simulation simulation, SimulationNode.SimulationAction simulationAction) : base(text, simulation, simulationAction)
		{
			MySimulationAction = simulationAction;
		}

		public override object Clone()
		{
			return new StaticCategoryNode(this.Text, this.Simulation, MySimulationAction);
		}
	}
	public class ModalCategoryNode : BaseCategoryNode
	{
		public ModalCategoryNode(string text, Eyeshot.Control.Simulation simulation, SimulationNode.SimulationAction simulationAction) : base(text, simulation, simulationAction)
		{
			MySimulationAction = simulationAction;
		}

		public override object Clone()
		{
			return new ModalCategoryNode(this.Text, this.Simulation, MySimulationAction);
		}
	}

	public class BaseCategoryNode: SimulationNode
	{
		public BaseCategoryNode(string text, Eyeshot.Control.Simulation simulation, SimulationNode.SimulationAction simulationAction) : base(text, simulation)
		{
			MySimulationAction = simulationAction;
		}

		public override object Clone()
		{
			return new BaseCategoryNode(this.Text, this.Simulation, MySimulationAction);
		}
	}
}
