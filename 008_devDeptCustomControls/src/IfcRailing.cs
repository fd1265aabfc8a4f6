namespace devDept.CustomControls
{

    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcRailing : IfcPart
    {


        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcRailing()
        {

            // Type is stored in the identification created by the IfcObject base constructor.
            Type = IfcObjectType.IfcRailing;

            // The image key is the enum name, so an image list needs that exact key.
            ImageKey = Type.ToString();

        }
        #endregion
    }

}
