namespace devDept.CustomControls
{
    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcStairFolder : IfcObject
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcStairFolder()
        {

            // A folder carries the grouped element type but uses the shared "IfcElement" image.
            Type = IfcObjectType.IfcStair;

            ImageKey = "IfcElement";

        }
        #endregion

    }
}
