namespace devDept.Eyeshot
{
    public partial class RegenParams
    {
        /// <summary>The largest angle between neighbouring facets of the fine tessellation a section view cuts (π/10, 18 degrees).</summary>
        internal static double MaxSectionViewSlope = System.Math.PI / 10;
    }
}
