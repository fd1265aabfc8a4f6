namespace devDept.CustomControls
{

    /// <summary>
    /// Class containing part properties
    /// </summary>
    public class IfcSite : IfcObject
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcSite()
        {
            // Type is stored in the identification created by the IfcObject base constructor.
            Type = IfcObjectType.IfcSite;

            // The image key is the enum name, so an image list needs that exact key.
            ImageKey = Type.ToString();

        }
        #endregion

    }

}
