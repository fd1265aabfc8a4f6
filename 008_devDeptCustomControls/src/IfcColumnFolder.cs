namespace devDept.CustomControls
{
    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcColumnFolder : IfcObject
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcColumnFolder()
        {

            // A folder carries the grouped element type but uses the shared "IfcElement" image.
            Type = IfcObjectType.IfcColumn;

            ImageKey = "IfcElement";

        }
        #endregion

    }
}
