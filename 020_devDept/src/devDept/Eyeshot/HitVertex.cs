using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>A vertex found near the mouse: the entity and, for a solid, the face and shell it belongs to.</summary>
    public partial class HitVertex
    {
        public Point3D Vertex { get; set; }
        public int VertexIndex { get; set; }
        public int EntityIndex { get; set; }
        public int FaceIndex { get; set; }
        public int ShellOrElementIndex { get; set; }
        public Stack<BlockReference> Parents { get; set; }
    }
}
