using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Meshing
{
    /// <summary>A mesher: <see cref="DoWork"/> fills <see cref="Result"/>.</summary>
    public abstract class Mesher
    {
        /// <summary>The mesh made by the last <see cref="DoWork"/>.</summary>
        public FemMesh Result { get; protected set; }

        public abstract void DoWork();
    }
}
