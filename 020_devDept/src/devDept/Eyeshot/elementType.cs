namespace devDept.Eyeshot
{
    /// <summary>How a plane finite element of a material behaves through its thickness.</summary>
    public enum elementType
    {
        /// <summary>A thin plate: no stress across it, the material's element thickness applies.</summary>
        PlaneStress,
        /// <summary>A long body: no strain across it.</summary>
        PlaneStrain,
        /// <summary>A section of a body of revolution about the Y axis (X is the radius).</summary>
        Axisymmetric
    }
}
