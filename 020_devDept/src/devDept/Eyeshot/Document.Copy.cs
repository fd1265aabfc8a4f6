using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public partial class Document
    {
        /// <summary>
        /// Copies the document's contents into another: the layers, materials, line types, text styles and
        /// hatch patterns the destination lacks, the blocks (a block of the same name replaced), and the top
        /// entities (their selection kept), in place of the destination's when <paramref name="replaceRootBlock"/>
        /// is set, else added to them. The entities are shallow copies (<see cref="Entity.Clone"/>); without
        /// <paramref name="keepTessellation"/> they are marked to be tessellated again.
        /// </summary>
        public void CopyTo(Document destination, bool replaceRootBlock, bool keepTessellation)
        {
            mergeCollections(Layers, destination.Layers, conflictPolicy.KeepExisting, out _, null);
            mergeCollections(Materials, destination.Materials, conflictPolicy.KeepExisting, out _, null);
            mergeCollections(LineTypes, destination.LineTypes, conflictPolicy.KeepExisting, out _, null);
            mergeCollections(TextStyles, destination.TextStyles, conflictPolicy.KeepExisting, out _, null);
            mergeCollections(HatchPatterns, destination.HatchPatterns, conflictPolicy.KeepExisting, out _, null);
            foreach (Block block in Blocks)
            {
                if (ReferenceEquals(block, Blocks.RootBlock))
                    continue;
                if (destination.Blocks.Contains(block.Name))
                    destination.Blocks.Remove(block.Name);
                destination.Blocks.Add(block);
            }
            if (replaceRootBlock)
                destination.Entities.Clear();
            foreach (Entity entity in Entities)
            {
                var copy = (Entity)entity.Clone();
                copy.Selected = entity.Selected;
                if (!keepTessellation)
                    copy.RegenMode = regenType.RegenAndCompile;
                destination.Entities.Add(copy);
            }
        }
    }
}
