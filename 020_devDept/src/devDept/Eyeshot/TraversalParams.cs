using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>
    /// What a walk through the entities and the blocks they insert carries from level to level:
    /// the block definitions and the transformation accumulated so far (null at the top).
    /// </summary>
    public partial class TraversalParams
    {
        internal TraversalParams(BlockKeyedCollection blocks)
        {
            Blocks = blocks;
        }

        internal TraversalParams(BlockKeyedCollection blocks, Transformation transformation) : this(blocks)
        {
            Transformation = transformation;
        }

        internal TraversalParams(Document document, Transformation transformation) : this(document?.Blocks, transformation)
        {
        }

        internal TraversalParams(IWorkspace workspace) : this(workspace.Document?.Blocks)
        {
        }

        internal TraversalParams(IWorkspace workspace, BlockKeyedCollection blocks) : this(blocks)
        {
        }

        internal TraversalParams(BlockReference parent, BlockKeyedCollection blocks, IWorkspace workspace) : this(blocks, parent.Transformation)
        {
        }

        /// <summary>The block definitions.</summary>
        internal BlockKeyedCollection Blocks { get; }

        /// <summary>The transformation accumulated by the block references walked through.</summary>
        internal Transformation Transformation { get; set; }
    }
}
