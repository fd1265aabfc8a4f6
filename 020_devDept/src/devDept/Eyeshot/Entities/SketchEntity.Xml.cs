using System.Xml;

namespace devDept.Eyeshot.Entities
{
    public partial class SketchEntity
    {
        /// <summary>Writes the sketch to the file, for <see cref="Geometry.ConstraintSolver.Sketch.Read"/>.</summary>
        public void Write(string fileName, Formatting formatting)
        {
            Sketch.Write(fileName, formatting);
        }
    }
}
