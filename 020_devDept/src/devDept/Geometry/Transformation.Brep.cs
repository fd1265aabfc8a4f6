namespace devDept.Geometry
{
    public partial class Transformation
    {
        /// <summary>True when the matrix is the identity (each entry within 1e-12 of it), so that points keep their place.</summary>
        public bool IsIdentity()
        {
            for (int row = 0; row < 4; row++)
            {
                for (int column = 0; column < 4; column++)
                {
                    if (System.Math.Abs(_matrix[row, column] - (row == column ? 1 : 0)) > 1e-12)
                        return false;
                }
            }
            return true;
        }
    }
}
