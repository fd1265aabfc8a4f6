using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public abstract partial class ReadFileAsync
    {
        /// <summary>The path of the file read; null when a stream is read.</summary>
        public string FilePath { get; }

        /// <summary>
        /// Turns all that was read by the angle (radians) about the X axis through the origin: a
        /// drawing made with Y up then lies in the XY plane.
        /// </summary>
        public void RotateEverythingAroundX(double angle)
        {
            var rotation = new Rotation(angle, Vector3D.AxisX);
            foreach (var entity in Entities)
                entity.TransformBy(rotation);
        }
    }
}
