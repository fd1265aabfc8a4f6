namespace devDept.CustomControls
{

    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcElementAssembly : IfcObject
    {


        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcElementAssembly()
        {

            // Derives from IfcObject, not IfcPart, so this type carries no Material.
            Type = IfcObjectType.IfcElementAssembly;

            // The image key is the enum name, so an image list needs an entry with that exact key.
            ImageKey = Type.ToString();

        }
        #endregion
    }

}
