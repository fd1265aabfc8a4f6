/*
 * Base for IFC objects that carry a material. It adds a Material object, created with an empty
 * name after the IfcObject constructor has set up the shared fields.
 */
using System.ComponentModel;

namespace devDept.CustomControls
{

    public class IfcPart : IfcObject
    {

        #region Variables

        private IfcPartMaterial material;
        #endregion

        #region Properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("Material")]
        public IfcPartMaterial Material
        {
            get { return material; }
            set { material = value; }
        }
        #endregion

        #region Constructors

        public IfcPart()
        {
            material = new IfcPartMaterial();
        }
        #endregion

    }

}
