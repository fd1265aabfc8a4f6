namespace devDept.CustomControls
{

    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcColumn : IfcPart
    {


        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcColumn()
        {

            // Type is stored in the identification created by the IfcObject base constructor.
            Type = IfcObjectType.IfcColumn;

            // The image key is the enum name, so an image list needs that exact key.
            ImageKey = Type.ToString();

        }
        #endregion
    }

}
