using System.Drawing;

namespace devDept.Eyeshot
{
    /// <summary>What the workspace that shows a document keeps on it.</summary>
    public partial class Document
    {
        /// <summary>The workspace showing the document (null when none).</summary>
        internal IWorkspace workspace;

        /// <summary>Shows the document in the workspace, which opens the document's root block.</summary>
        internal void SetWorkspace(IWorkspace value)
        {
            workspace = value;
            (value as IWorkspaceInternal)?.InitializeRootBlock();
        }

        /// <summary>The layer of the workspace's own elements (clipping planes' meshes, icons, manipulator).</summary>
        internal string internalElementsLayerName = LayerKeyedCollection.DefaultLayerName;

        /// <summary>The color of the entities whose color comes from a parent when there is none.</summary>
        public Color DefaultColor { get; set; } = Color.Black;

        /// <summary>Set when the entities changed and their box has to be computed again.</summary>
        internal bool isBoundingBoxDirty = true;

        /// <summary>The most repetitions of a line type's pattern drawn on one curve.</summary>
        public int MaxPatternRepetitions { get; set; } = 10000;

        /// <summary>The most lines a hatch pattern is drawn with.</summary>
        public int MaxHatchPatternLines { get; set; } = 10000;

        /// <summary>The scale of all line types' patterns.</summary>
        public float LineTypeScale { get; set; } = 1;
    }
}
