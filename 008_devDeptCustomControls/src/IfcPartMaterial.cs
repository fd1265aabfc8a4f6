/*
 * Holds a part's material name for read-only display in a property grid. The name starts as an
 * empty string, not null.
 */
using System.ComponentModel;

namespace devDept.CustomControls
{

    public class IfcPartMaterial
    {

        #region Properties

        [Category("Material"), Description("Material name"), ReadOnly(true)]
        public string Name { get; set; }
        #endregion

        #region Constructors

        public IfcPartMaterial()
        {
            Name = string.Empty;
        }
        #endregion

    }

}
