/*
 * Holds figures about a file load for display in a property grid under the Log category: the
 * detailed log text, an execution time, and counts of entities, blocks, layers and containers.
 * Each is a plain settable property, and ReadOnly only stops editing inside the grid.
 */
using System.ComponentModel;

namespace devDept.CustomControls
{

    public class IfcFileLogProperties
    {

        #region Properties

        [Category("Log"), Description("Detail Log"), ReadOnly(true), Editor(typeof(System.Drawing.Design.UITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Log { get; set; }

        [Category("Log"), Description("Execution Time"), ReadOnly(true)]
        public long ExecutionTime { get; set; }

        [Category("Log"), Description("Nb of entities"), ReadOnly(true)]
        public int EntitiesCount { get; set; }

        [Category("Log"), Description("Nb of blocks"), ReadOnly(true)]
        public int BlocksCount { get; set; }

        [Category("Log"), Description("Nb of layers"), ReadOnly(true)]
        public int LayersCount { get; set; }

        [Category("Log"), Description("Nb of containers"), ReadOnly(true)]
        public int ContainersCount { get; set; }
        #endregion

    }

}
