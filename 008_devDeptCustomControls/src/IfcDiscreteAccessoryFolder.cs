namespace devDept.CustomControls
{
    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcDiscreteAccessoryFolder : IfcObject
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcDiscreteAccessoryFolder()
        {

            // A folder carries the type of the elements it groups but shows the shared
            // "IfcElement" image.
            Type = IfcObjectType.IfcDiscreteAccessory;

            ImageKey = "IfcElement";

        }
        #endregion

    }
}
