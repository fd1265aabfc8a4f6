namespace devDept.CustomControls
{

    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcFastener : IfcObject
    {


        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcFastener()
        {

            // Derives from IfcObject, not IfcPart, so this type carries no Material.
            Type = IfcObjectType.IfcFastener;

            // The image key is the enum name, so an image list needs that exact key.
            ImageKey = Type.ToString();

        }
        #endregion
    }

}
