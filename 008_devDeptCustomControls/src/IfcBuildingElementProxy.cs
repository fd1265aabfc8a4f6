namespace devDept.CustomControls
{

    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcBuildingElementProxy : IfcPart
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcBuildingElementProxy()
        {

            // Type is stored in the identification created by the IfcObject base constructor.
            Type = IfcObjectType.IfcBuildingElementProxy;

            // The image key is the enum name, so an image list needs an entry with that exact key.
            ImageKey = Type.ToString();

        }
        #endregion
    }

}
