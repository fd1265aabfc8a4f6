namespace devDept.Eyeshot.Fem
{
    public abstract partial class Element
    {
        /// <summary>The value the last plot gave each face of the element (<see cref="Entities.FemMesh.ComputePlotValues"/>).</summary>
        public float[] PlotValues { get; set; }
    }
}
