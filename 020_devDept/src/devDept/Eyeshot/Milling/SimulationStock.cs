using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Milling
{
    /// <summary>The stock as the milling simulation cuts it: the material left, kept as a mesh.</summary>
    public partial class SimulationStock : Entity
    {
        private readonly Mesh material;

        public SimulationStock(Mesh material) : base(entityNatureType.Polygon)
        {
            this.material = material;
            _vertices = material.Vertices;
        }

        protected SimulationStock(SimulationStock another) : base(another)
        {
            material = (Mesh)another.material.Clone();
            _vertices = material.Vertices;
        }

        /// <summary>The material left, as a copy of the given nature (welded when <paramref name="weld"/> is set); it is a mesh already, so deviation and angle change nothing.</summary>
        public Mesh ConvertToMesh(double deviation, double angle, Mesh.natureType nature, bool weld) => material.ConvertToMesh(deviation, angle, nature, weld);

        public override object Clone() => new SimulationStock(this);
    }
}
