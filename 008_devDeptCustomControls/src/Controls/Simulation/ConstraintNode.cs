/*
 * Represents one boundary condition in the simulation tree. The condition is a set of fixed axes
 * plus optional prescribed displacement amounts, tied to one selected vertex, edge or face. The
 * constructor builds a closure that takes a FEM mesh, asks the supplied node-selection delegate
 * for the mesh nodes of that item, and writes restraints and displacements into them; Apply runs
 * it. Each axis and amount setter rebuilds the node text through GetName. Right-clicking offers a
 * Remove item that detaches the node from its parent.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Simulation
{
	public class ConstraintNode : HighlightableNode
    {
        SimulationNode.FemOperationDelegate _femConstraint;
        bool _x, _y, _z;
        double _amountX, _amountY, _amountZ;

        /// <summary>
        /// Any non-zero amount makes the label a prescribed displacement; otherwise at least one
        /// fixed axis makes it Fixed. For example, x=true with all amounts zero, type "Edge" and
        /// index 3 gives "Fixed [Edge #3]". With no axis and no amount, a marker text is returned
        /// instead.
        /// </summary>
        private static string GetName(bool x, bool y, bool z, double amountX, double amountY, double amountZ, string selectedItemType, int selectedItemIx)
		{
			bool isDisplacement = amountX != 0 || amountY != 0 || amountZ != 0;

            if(!isDisplacement && !x && !y && !z)
			{
                return "!!!INVALID!!!"; 
            }

			string tempName = isDisplacement ? "Prescribed displacement" : "Fixed";
            return $"{tempName} [{selectedItemType} #{selectedItemIx}]";
        }

		public bool X 
        {
            get => _x;
            set
            {
                _x = value;
                Update();
            }
        }

		public bool Y
		{
			get => _y;
			set
			{
				_y = value;
				Update();
			}
		}

		public bool Z
		{
			get => _z;
			set
			{
				_z = value;
				Update();
			}
		}

		public double AmountX
		{
			get => _amountX;
			set
			{
				_amountX = value;
				Update();
			}
		}

		public double AmountY
		{
			get => _amountY;
			set
			{
				_amountY = value;
				Update();
			}
		}

		public double AmountZ
		{
			get => _amountZ;
			set
			{
				_amountZ = value;
				Update();
			}
		}

        string _selectedItemType;
        int _selectedItemIx;


		public ConstraintNode(SimulationNode.FemNodeOperationDelegate femNodeSelection, bool x, bool y, bool z, double amountX, double amountY, double amountZ, Entity entityForSelection, string selectedItemType, int selectedItemIx) 
            : base(GetName(x, y, z, amountX, amountY, amountZ, selectedItemType, selectedItemIx), null)
        {
            _x = x;
            _y = y;
            _z = z;
            _amountX = amountX;
            _amountY = amountY;
            _amountZ = amountZ;

			_selectedItemType = selectedItemType;
            _selectedItemIx = selectedItemIx;

            // The closure reads the X/Y/Z and Amount properties when it runs, not the constructor
            // arguments, so edits made through the setters after construction are applied.
            _femConstraint = (fm) =>
            {
				var nodesIx = femNodeSelection(fm, selectedItemIx);

				foreach (var nodeIx in nodesIx)
				{
					var node = (Node)fm.Vertices[nodeIx];

					// Nodes without restraints first get an all-false, zero restraint set, so the
					// indexing below has arrays to work on.
					if (node.Restraints == null)
						node.SetRestraint(false, false, false, 0, 0, 0);

					// Restraints are OR-ed, so a node reached by several constraints stays fixed
					// on every axis any of them fixes.
					node.Restraints[0] |= X;
					node.Restraints[1] |= Y;
					node.Restraints[2] |= Z;

					// Displacements are overwritten, so on shared nodes the amounts of the last
					// applied constraint win.
					node.Displacement[0] = AmountX;
					node.Displacement[1] = AmountY;
					node.Displacement[2] = AmountZ;
				}
			};

			// Clicks on this node build the Remove menu; the highlight entity is the one prepared
			// by the caller for this selection.
			MySimulationAction = Behavior;
            _entityToHighlight = entityForSelection;
		}

        /// <summary>
        /// Rebuilds the context menu on each click, disposing the previous one, with a Remove entry
        /// that takes this node out of its parent's node collection.
        /// </summary>
        private void Behavior(SimulationNode sender, TreeNodeMouseClickEventArgs tea)
        {
            sender.ContextMenuStrip?.Dispose();
            sender.ContextMenuStrip = new ContextMenuStrip();
            sender.ContextMenuStrip.Items.Add("Remove", null, (s, e) => { Parent.Nodes.Remove(this); });
		}

        /// <summary>
        /// The nodes affected come from femNodeSelection called with the stored item index,
        /// evaluated against the mesh passed in.
        /// </summary>
        public void Apply(FemMesh fm)
        {
            _femConstraint(fm);
        }

        private void Update()
        {
            Text = GetName(_x, _y, _z, _amountX, _amountY, _amountZ, _selectedItemType, _selectedItemIx);
        }
    }
}
