using System;

namespace devDept.Geometry
{
    /// <summary>
    /// An edge of a triangle mesh, filed under its lower vertex index: <see cref="V2"/> is the
    /// higher vertex, <see cref="Mum"/> the first triangle that uses it and <see cref="Dad"/> the
    /// second one, -1 when the edge is on an open border.
    /// </summary>
    public partial class SharedEdge
    {
        public int V2;
        public int Mum = -1;
        public int Dad = -1;

        public SharedEdge() { }

        public SharedEdge(int v2, int mum)
        {
            V2 = v2;
            Mum = mum;
        }

        public override string ToString() => "V2=" + V2 + " Mum=" + Mum + " Dad=" + Dad;
    }
}
