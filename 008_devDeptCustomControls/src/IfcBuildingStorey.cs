namespace devDept.CustomControls
{

    /// <summary>
    /// Class containing part properties
    /// </summary>
    public class IfcBuildingStorey : IfcObject
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcBuildingStorey()
        {
            // Type is stored in the identification that the IfcObject base constructor creates.
            Type = IfcObjectType.IfcBuildingStorey;

            // The image key is the enum name, so an image list needs an entry with that exact key.
            ImageKey = Type.ToString();

        }
        #endregion

    }

}
