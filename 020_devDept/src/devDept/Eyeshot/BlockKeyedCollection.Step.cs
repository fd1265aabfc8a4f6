using System;
using System.Collections.Generic;

namespace devDept.Eyeshot
{
    public partial class BlockKeyedCollection
    {
        /// <summary>The blocks by name (an empty table while there are none).</summary>
        public IDictionary<string, Block> BaseDictionary => Dictionary ?? new Dictionary<string, Block>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Whether the block is the model space: the root block, over the document's own entities.</summary>
        internal bool IsModelSpaceBlock(Block block) => block != null && ReferenceEquals(block, rootBlock);
    }
}
