namespace devDept.CustomControls
{
    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcFastenerFolder : IfcObject
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcFastenerFolder()
        {

            // A folder carries the grouped element type but uses the shared "IfcElement" image.
            Type = IfcObjectType.IfcFastener;

            ImageKey = "IfcElement";

        }
        #endregion

    }
}
