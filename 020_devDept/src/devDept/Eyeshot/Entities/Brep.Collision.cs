namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>
        /// Gives the faces of <paramref name="target"/>, a copy of this solid with the same
        /// faces, copies of this solid's face tessellations.
        /// </summary>
        internal void CopyTessellationTo(Brep target)
        {
            CopyTessellation(baseFaces, target.baseFaces);
            for (int i = 0; i < innerFaces.Length && i < target.innerFaces.Length; i++)
                CopyTessellation(innerFaces[i], target.innerFaces[i]);
        }

        private static void CopyTessellation(Face[] source, Face[] target)
        {
            if (source == null || target == null || source.Length != target.Length)
                return;
            for (int i = 0; i < source.Length; i++)
            {
                if (source[i].Tessellation != null)
                    target[i].Tessellation = (FastMesh)source[i].Tessellation.CloneWithTessellation();
            }
        }
    }
}
