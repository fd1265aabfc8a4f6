namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Reads sketch points in a frame.
    /// </summary>
    internal static class PointMath
    {
        /// <summary>
        /// The point in the frame's axes (its direction as x, its binormal as y), or as it is with
        /// no frame.
        /// </summary>
        public static ExpVector InFrame(IVectorSource frame, ExpVector point)
        {
            if (frame == null)
                return point;
            var xAxis = frame.GetDirection();
            var yAxis = frame.GetBinormal();
            var zAxis = frame.GetNormal();
            return new ExpVector(Along(point, xAxis), Along(point, yAxis), Along(point, zAxis));
        }

        private static Scalar Along(ExpVector point, Vector3D axis)
        {
            return point.x * axis.X + point.y * axis.Y + point.z * axis.Z;
        }
    }
}
