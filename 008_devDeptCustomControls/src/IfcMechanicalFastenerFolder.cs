namespace devDept.CustomControls
{
    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcMechanicalFastenerFolder : IfcObject
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcMechanicalFastenerFolder()
        {

            // A folder carries the grouped element type but shows the shared "IfcElement" image.
            Type = IfcObjectType.IfcMechanicalFastener;

            ImageKey = "IfcElement";

        }
        #endregion

    }
}
