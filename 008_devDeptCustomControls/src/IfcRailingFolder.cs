namespace devDept.CustomControls
{
    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcRailingFolder : IfcObject
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcRailingFolder()
        {

            // A folder carries the grouped element type but uses the shared "IfcElement" image.
            Type = IfcObjectType.IfcRailing;

            ImageKey = "IfcElement";

        }
        #endregion

    }
}
