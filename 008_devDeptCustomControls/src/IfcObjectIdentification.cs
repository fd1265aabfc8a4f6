/*
 * Stores the row ID, GUID and type of an IFC object for read-only display in a property grid. Type
 * starts as Unknown, while ID and GUID stay null until set.
 */
using System.ComponentModel;

namespace devDept.CustomControls
{
    public class IfcObjectIdentification
    {

        #region Variables

        private IfcObjectType type;
        #endregion

        #region Properties

        [Category("Identification"), Description("Row ID"), ReadOnly(true)]
        public string ID { get; set; }

        [Category("Identification"), Description("Type"), ReadOnly(true)]
        public IfcObjectType Type
        {
            get { return type; }
            set { type = value; }
        }

        [Category("Identification"), Description("GUID"), ReadOnly(true)]
        public string GUID { get; set; }
        #endregion

        #region Constructors

        public IfcObjectIdentification()
        {
            type = IfcObjectType.Unknown;
        }
        #endregion

    }

}
