namespace devDept.CustomControls
{

    /// <summary>
    /// Class containing item properties
    /// </summary>
    public class IfcProject : IfcObject
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcProject()
        {

            // Type is stored in the identification that the IfcObject base constructor creates.
            Type = IfcObjectType.IfcProject;

            // The image key is the enum name, so an image list needs that exact key.
            ImageKey = Type.ToString();

        }
        #endregion
    }

}
