using devDept.Geometry;

namespace devDept.Eyeshot
{
    public partial interface IWorkspace
    {
        /// <summary>What a mouse action in the viewport does.</summary>
        actionType ActionMode { get; set; }

        /// <summary>The entities of the document.</summary>
        EntityList Entities { get; }

        /// <summary>The block being edited (the one of the current block reference, or the open one).</summary>
        Block CurrentBlock { get; }

        /// <summary>The placement of the current block reference; null when none is current.</summary>
        Transformation CurrentTransformation { get; }

        /// <summary>Redraws the viewports.</summary>
        void Invalidate();
    }
}
