namespace devDept.CustomControls
{
    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcBuildingElementProxyFolder : IfcObject
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcBuildingElementProxyFolder()
        {

            // A folder carries the type of the elements it groups but shows the shared
            // "IfcElement" image.
            Type = IfcObjectType.IfcBuildingElementProxy;

            ImageKey = "IfcElement";

        }
        #endregion

    }
}
