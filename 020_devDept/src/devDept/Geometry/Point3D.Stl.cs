using System.IO;

namespace devDept.Geometry
{
    public partial class Point3D
    {
        /// <summary>Writes X, Y and Z as single-precision floats (12 bytes), as binary STL stores them.</summary>
        public void WriteAsFloat(BinaryWriter writer)
        {
            writer.Write((float)X);
            writer.Write((float)Y);
            writer.Write((float)Z);
        }
    }
}
