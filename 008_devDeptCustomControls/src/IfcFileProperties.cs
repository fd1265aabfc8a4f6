/*
 * Holds the name, path and units of an IFC file for read-only display in a property grid. IfcFile
 * forwards its FileName and FilePath to this object.
 */
using System.ComponentModel;

namespace devDept.CustomControls
{

    public class IfcFileProperties
    {

        #region Properties

        [Category("IFC File"), Description("IFC file name"), ReadOnly(true)]
        public string FileName { get; set; }

        [Category("IFC File"), Description("IFC file path"), ReadOnly(true)]
        public string FilePath { get; set; }

        [Category("IFC File"), Description("IFC file units"), ReadOnly(true)]
        public string Units { get; set; }
        #endregion

    }

}
