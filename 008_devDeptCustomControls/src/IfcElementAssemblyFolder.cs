namespace devDept.CustomControls
{
    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcElementAssemblyFolder : IfcObject
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcElementAssemblyFolder()
        {

            // A folder carries the grouped element type but shows the shared "IfcElement" image
            // instead.
            Type = IfcObjectType.IfcElementAssembly;

            ImageKey = "IfcElement";

        }
        #endregion

    }
}
