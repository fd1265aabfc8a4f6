namespace devDept.Eyeshot.Translators
{
    public abstract partial class ReadFileAsync
    {
        /// <summary>
        /// Adds what was read to <paramref name="workspace"/>'s document: the materials and (for the
        /// readers of blocks) the blocks, those of a name already there excepted, then the entities;
        /// the document's entities that need it are regenerated with <paramref name="regenOptions"/>
        /// (the default chordal error when null).
        /// </summary>
        public void AddTo(IWorkspace workspace, RegenOptions regenOptions = null)
        {
            Document document = workspace.Document;
            Document.mergeCollections(Materials, document.Materials, conflictPolicy.KeepExisting, out _, null);
            if (this is ReadFileAsyncWithBlocks withBlocks)
                Document.mergeCollections(withBlocks.Blocks, document.Blocks, conflictPolicy.KeepExisting, out _, null);
            document.Entities.AddRange(Entities);
            document.Entities.Regen(regenOptions);
        }
    }
}
