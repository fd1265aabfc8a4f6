namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>The boolean operation between two solids.</summary>
        internal enum BooleanMode
        {
            Union,
            Intersection,
            Difference
        }
    }
}
