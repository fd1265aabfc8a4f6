namespace devDept.CustomControls
{

    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcDiscreteAccessory : IfcPart
    {


        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcDiscreteAccessory()
        {

            // Type is stored in the identification that the IfcObject base constructor creates.
            Type = IfcObjectType.IfcDiscreteAccessory;

            // The image key is the enum name, so an image list needs an entry with that exact key.
            ImageKey = Type.ToString();

        }
        #endregion
    }

}
