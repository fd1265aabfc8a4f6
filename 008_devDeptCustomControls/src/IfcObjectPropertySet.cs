/*
 * A named group of string properties for one IFC object, shown read-only in a property grid. The
 * constructor gives an empty name and an empty dictionary, so entries can be added at once.
 * Dictionary.Add throws on a repeated key, while the indexer overwrites it.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace devDept.CustomControls
{
    public class IfcObjectPropertySet
    {

        #region Variables

        private string name;

        private Dictionary<string, string> properties;
        #endregion

        #region Properties

        [Category("PropertySet"), Description("Property set name"), ReadOnly(true)]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [Category("PropertySet"), Description("Property set values"), ReadOnly(true)]
        public Dictionary<string, string> Properties
        {
            get { return properties; }
            set { properties = value; }
        }
        #endregion

        #region Constructors

        public IfcObjectPropertySet()
        {
            properties = new Dictionary<string, string>();

            name = string.Empty;
        }
        #endregion

    }

}
