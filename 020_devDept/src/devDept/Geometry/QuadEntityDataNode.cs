using devDept.Eyeshot;

namespace devDept.Geometry
{
    /// <summary>
    /// A node of a spatial tree over the elements (triangles) of an entity. A node holds the
    /// indices of the elements that lie wholly in its box and in none of its children's boxes;
    /// its children split its box.
    /// </summary>
    internal partial class QuadEntityDataNode
    {
        protected Point2D min, max;

        internal QuadEntityDataNode(Octree treeSource)
        {
            TreeSource = treeSource;
        }

        /// <summary>The tree this node belongs to.</summary>
        internal Octree TreeSource { get; }

        /// <summary>Indices of the elements held by this node.</summary>
        internal int[] ElementsIndices = new int[0];

        /// <summary>The nodes that split this node's box, or null.</summary>
        internal QuadEntityDataNode[] Children;

        internal bool HasChildren => Children != null && Children.Length > 0;

        internal void GetBoudingBox(out Point2D min, out Point2D max)
        {
            min = this.min;
            max = this.max;
        }
    }
}
