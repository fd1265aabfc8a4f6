using System.Drawing;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The 2-D drawing workspace: the workspace with the sheet shown. Waits with the workspace's pieces.
    /// </summary>
    public partial class Drawing : Workspace
    {
        /// <summary>The sheet shown (null when none).</summary>
        public Sheet ActiveSheet { get; set; }

        /// <summary>The drawing workspace starts with a document of its own.</summary>
        private protected override void OnNativeInitialize()
        {
            SetDocument(new Document());
        }

        /// <summary>
        /// Adds to a pick the hits the drawing's own z-buffer holds for the hidden-line parts of its vector
        /// views; they are drawn by the renderer, so without it there are none and the selection stays.
        /// </summary>
        internal void drawingZBufferParse(Rectangle selectionBox, bool firstOnly, bool selectableOnly, bool temporarySelection, ref SelectedItem[] selection) { }
    }
}
