namespace devDept.Eyeshot
{
    public partial class Material
    {
        /// <summary>How the plane elements made of this material behave through their thickness.</summary>
        public elementType ElementType { get; set; } = elementType.PlaneStress;
    }
}
