namespace devDept.CustomControls
{
    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcBeamFolder : IfcObject
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcBeamFolder()
        {

            // A folder carries the element type it groups but uses the shared "IfcElement" image.
            Type = IfcObjectType.IfcBeam;

            ImageKey = "IfcElement";

        }
        #endregion

    }
}
