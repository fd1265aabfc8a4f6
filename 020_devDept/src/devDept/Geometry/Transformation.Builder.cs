namespace devDept.Geometry
{
    public partial class Transformation
    {
        /// <summary>The reflection across a plane.</summary>
        public static Transformation CreateReflection(Plane plane) => new Mirror(plane);
    }
}
