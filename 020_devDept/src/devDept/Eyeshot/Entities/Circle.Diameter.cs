/*
 * Gives the circle a read-only diameter derived from its radius.
 */
namespace devDept.Eyeshot.Entities
{
    public partial class Circle
    {
        /// <summary>Twice the radius.</summary>
        public double Diameter
        {
            // Computed on each read, so it follows any later Radius change.
            get { return 2 * Radius; }
        }
    }
}
