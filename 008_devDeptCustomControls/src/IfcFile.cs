/*
 * Represents a loaded IFC file as an object node, adding file details and log figures to the
 * common object data. FileName and FilePath read and write through the Properties object. The
 * constructor creates both Properties and Logs, so they start non-null, but a caller may later
 * replace either with null.
 */
using System.ComponentModel;

namespace devDept.CustomControls
{

    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcFile : IfcObject
    {

        #region Variables

        private IfcFileProperties properties;

        private IfcFileLogProperties logs;

        #endregion

        #region Properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("IFC File")]
        public IfcFileProperties Properties
        {
            get { return properties; }
            set { properties = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FileName
        {
            get
            {
                // With no Properties object, the name reads as an empty string. The setter
                // likewise drops writes in that case, and FilePath follows the same rule.
                if (properties == null)
                    return string.Empty;

                return properties.FileName;
            }
            set
            {
                if (properties != null)
                    properties.FileName = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FilePath
        {
            get
            {
                if (properties == null)
                    return string.Empty;

                return properties.FilePath;
            }
            set
            {
                if (properties != null)
                    properties.FilePath = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("Log")]
        public IfcFileLogProperties Logs
        {
            get { return logs; }
            set { logs = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcFile()
        {

            // The base constructor has already created the identification object, so this Type
            // assignment is stored rather than ignored. ImageKey then becomes the enum member
            // name, here "IfcFile".
            Type = IfcObjectType.IfcFile;

            ImageKey = Type.ToString();

            properties = new IfcFileProperties();

            logs = new IfcFileLogProperties();

        }
        #endregion

    }

}
