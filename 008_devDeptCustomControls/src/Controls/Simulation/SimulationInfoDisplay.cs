using System;
using System.Collections.Generic;
using System.Windows.Forms;
using devDept.CustomControls.Controls.Simulation.Infos;

namespace devDept.CustomControls.Controls.Simulation
{
    /// <summary>
    /// The lower half of the simulation panel: the information page of the node selected in the
    /// study tree (one page per kind of node; a vertex size shows its solid's page).
    /// </summary>
    public class SimulationInfoDisplay : UserControl
    {
        private readonly Dictionary<Type, BaseInfo> _pages = new Dictionary<Type, BaseInfo>();

        public SimulationInfoDisplay()
        {
            var entityInfo = new EntityNodeInfo();
            _pages[typeof(EntityNode)] = entityInfo;
            _pages[typeof(VertexSizeNode)] = entityInfo;
            _pages[typeof(ConstraintNode)] = new ConstraintNodeInfo();
            _pages[typeof(LoadNode)] = new LoadNodeInfo();
            _pages[typeof(StaticMeshNode)] = new StaticMeshNodeInfo();
            _pages[typeof(ModalMeshNode)] = new ModalMeshNodeInfo();

            foreach (BaseInfo page in new HashSet<BaseInfo>(_pages.Values))
            {
                page.Dock = DockStyle.Fill;
                page.Visible = false;
                Controls.Add(page);
            }
        }

        /// <summary>
        /// Shows the page of the given kind of node and hides the others; a kind with no page hides
        /// them all and gives null.
        /// </summary>
        public BaseInfo ShowPageIfPresent(Type nodeType, SimulationNode node)
        {
            _pages.TryGetValue(nodeType, out BaseInfo shown);
            foreach (BaseInfo page in _pages.Values)
                page.Visible = page == shown;
            return shown;
        }

        /// <summary>Lists the natural frequencies of a modal analysis on the mode shape page.</summary>
        public void SetModes(double[] frequencies)
        {
            ((ModalMeshNodeInfo)_pages[typeof(ModalMeshNode)]).PopulateFrequencies(frequencies);
        }

        /// <summary>Enables or disables the amplification factor of both result pages.</summary>
        public void ToggleAmpFactorEnable(bool ampFactorEnable)
        {
            ((StaticMeshNodeInfo)_pages[typeof(StaticMeshNode)]).ToggleAmpFactorEnable(ampFactorEnable);
            ((ModalMeshNodeInfo)_pages[typeof(ModalMeshNode)]).ToggleAmpFactorEnable(ampFactorEnable);
        }
    }
}
