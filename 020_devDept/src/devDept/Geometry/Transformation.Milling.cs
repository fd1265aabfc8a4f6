namespace devDept.Geometry
{
    public partial class Transformation
    {
        /// <summary>The inverse transformation, as a new one (this one is left as it is).</summary>
        internal Transformation Inverse
        {
            get
            {
                var inverse = (Transformation)Clone();
                inverse.Invert();
                return inverse;
            }
        }
    }
}
