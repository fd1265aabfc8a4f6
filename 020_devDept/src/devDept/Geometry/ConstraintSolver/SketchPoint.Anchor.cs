namespace devDept.Geometry.ConstraintSolver
{
    public partial class SketchPoint
    {
        /// <summary>
        /// The point in the model: its position on the sketch's work plane, where the labels and
        /// preview lines of its constraints are anchored.
        /// </summary>
        public Point3D AnchorPoint
        {
            get { return GetSketch().WorkPlane.PointAt(Position); }
        }
    }
}
