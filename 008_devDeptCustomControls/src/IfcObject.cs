/*
 * Abstract base for the IFC items, holding the general text fields, an image key and four owned
 * detail objects: identification, location, transformations and property sets. The constructor
 * creates all four and sets the strings to empty, so a fresh object has no null members. Type,
 * GUID and ID are not stored here but forwarded to the identification object, with a fallback to
 * Unknown or an empty string if it has been replaced with null. Derived constructors run after
 * this one and then set Type and ImageKey.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace devDept.CustomControls
{

    /// <summary>
    /// Class containing general object properties
    /// </summary>
    public abstract class IfcObject
    {

        #region Variables

        private string name;

        private string description;

        private string layer;

        /// <summary>
        /// Key that selects an image for the object. Derived classes set it either to their type
        /// name or to a shared key.
        /// </summary>
        private string imageKey;

        private IfcObjectIdentification identification;

        private IfcObjectLocation location;

        private IfcObjectTransformation transformations;

        /// <summary>
        /// Property sets keyed by string. The default comparer makes keys case-sensitive and
        /// unique.
        /// </summary>
        private Dictionary<string, IfcObjectPropertySet> propertySets;

        #endregion

        #region Properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ImageKey
        {
            get { return imageKey; }
            set { imageKey = value; }
        }

        [Category("General"), Description("Name"), ReadOnly(true)]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [Category("General"), Description("Description"), ReadOnly(true)]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        [Category("General"), Description("Layer"), ReadOnly(true)]
        public string Layer
        {
            get { return layer; }
            set { layer = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IfcObjectIdentification Identification
        {
            get { return identification; }
            set { identification = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IfcObjectType Type
        {
            get
            {
                // Only a null identification gives Unknown here. Otherwise the stored type is
                // returned, and that type also defaults to Unknown.
                if (identification == null)
                    return IfcObjectType.Unknown;

                return identification.Type;
            }
            // Writes are silently lost while identification is null, so assign Identification
            // before setting Type on an object whose identification was cleared.
            set
            {
                if (identification != null)
                    identification.Type = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string GUID
        {
            get
            {
                // The empty fallback applies only when identification is null. An identification
                // whose GUID was never set returns null here instead.
                if (identification == null)
                    return string.Empty;

                return identification.GUID;
            }
            set
            {
                if (identification != null)
                    identification.GUID = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ID
        {
            get
            {
                if (identification == null)
                    return string.Empty;

                return identification.ID;
            }
            set
            {
                if (identification != null)
                    identification.ID = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IfcObjectLocation Location
        {
            get { return location; }
            set { location = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IfcObjectTransformation Transformations
        {
            get { return transformations; }
            set { transformations = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<string, IfcObjectPropertySet> PropertySets
        {
            get { return propertySets; }
            set { propertySets = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcObject()
        {
            ImageKey = string.Empty;

            Name = string.Empty;
            Layer = string.Empty;
            Description = string.Empty;

            // This is created before any derived constructor body runs, so the Type assignments in
            // subclasses reach a live object.
            identification = new IfcObjectIdentification();

            location = new IfcObjectLocation();

            transformations = new IfcObjectTransformation();

            propertySets = new Dictionary<string, IfcObjectPropertySet>();

        }
        #endregion

    }

}
