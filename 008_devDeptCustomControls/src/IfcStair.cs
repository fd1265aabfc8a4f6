namespace devDept.CustomControls
{

    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcStair : IfcPart
    {


        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcStair()
        {

            // Type is stored in the identification created by the IfcObject base constructor.
            Type = IfcObjectType.IfcStair;

            // The image key is the enum name, so an image list needs that exact key.
            ImageKey = Type.ToString();

        }
        #endregion
    }

}
