namespace devDept.Geometry
{
    public partial class Transformation
    {
        /// <summary>The scale along Y: the length of the image of the Y axis.</summary>
        public double ScaleFactorY => new Vector3D(_matrix[0, 1], _matrix[1, 1], _matrix[2, 1]).Length;

        /// <summary>The scale along Z: the length of the image of the Z axis.</summary>
        public double ScaleFactorZ => new Vector3D(_matrix[0, 2], _matrix[1, 2], _matrix[2, 2]).Length;

        /// <summary>
        /// The image of the origin and the images of the three axes (the matrix's columns; they
        /// carry the scale).
        /// </summary>
        public void GetFrame(out Point3D origin, out Vector3D xAxis, out Vector3D yAxis, out Vector3D zAxis)
        {
            origin = new Point3D(_matrix[0, 3], _matrix[1, 3], _matrix[2, 3]);
            xAxis = new Vector3D(_matrix[0, 0], _matrix[1, 0], _matrix[2, 0]);
            yAxis = new Vector3D(_matrix[0, 1], _matrix[1, 1], _matrix[2, 1]);
            zAxis = new Vector3D(_matrix[0, 2], _matrix[1, 2], _matrix[2, 2]);
        }
    }
}
