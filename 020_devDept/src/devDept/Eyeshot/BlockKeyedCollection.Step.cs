using System;
using System.Collections.Generic;

namespace devDept.Eyeshot
{
    public partial class BlockKeyedCollection
    {
        /// <summary>The blocks by name (an empty table while there are none).</summary>
        public IDictionary<string, Block> BaseDictionary => Dictionary ?? new Dictionary<string, Block>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Whether the block is the model space. The document keeps the model's entities apart from
        /// its blocks (Document.Entities), so none of the collection's blocks is the model space.
        /// </summary>
        internal bool IsModelSpaceBlock(Block block) => false;
    }
}
