namespace devDept.CustomControls
{
    /// <summary>
    /// Class containing element properties
    /// </summary>
    public class IfcMemberFolder : IfcObject
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IfcMemberFolder()
        {

            // A folder carries the grouped element type but uses the shared "IfcElement" image.
            Type = IfcObjectType.IfcMember;

            ImageKey = "IfcElement";

        }
        #endregion

    }
}
