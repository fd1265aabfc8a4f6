namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// The block-editing state of a document that the writers' parameters read. A document of this
    /// build has no block editing: its model space is always the open space, and no block is open.
    /// </summary>
    internal static partial class DocumentBlockEditing
    {
        internal static bool IsModelSpaceOpen(this Document document) => true;

        extension(Document document)
        {
            /// <summary>The block being edited, null when the model space is open.</summary>
            internal Block OpenBlock => null;
        }
    }
}
