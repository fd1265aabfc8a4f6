namespace devDept.CustomControls
{

    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcBeam : IfcPart
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcBeam()
        {

            // Type is set through IfcObject, which writes it into the identification created by
            // the base constructor.
            Type = IfcObjectType.IfcBeam;

            // The image key is the enum name, so an image list must hold an entry with that exact
            // key.
            ImageKey = Type.ToString();

        }
        #endregion
    }

}
