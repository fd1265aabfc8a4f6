namespace devDept.CustomControls
{

    /// <summary>
    /// Class containing part properties
    /// </summary>
    public class IfcBuilding : IfcObject
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcBuilding()
        {
            // The image key is the enum name, so an image list needs an entry with that exact key.
            Type = IfcObjectType.IfcBuilding;

            ImageKey = Type.ToString();

        }
        #endregion

    }

}
