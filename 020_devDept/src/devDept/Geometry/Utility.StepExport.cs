using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>What the STEP writer asks of the units and the blocks of the document it writes.</summary>
    public static partial class Utility
    {
        /// <summary>The tolerance a block reference's transformation is checked with before the reference is exploded.</summary>
        public static double PrecisionForBlocks = 1e-6;

        /// <summary>The flag of <see cref="supportedLinearUnitsType"/> that stands for the units.</summary>
        public static supportedLinearUnitsType GetSupportedLinearUnits(linearUnitsType units)
        {
            return (supportedLinearUnitsType)(1 << (int)units);
        }

        /// <summary>
        /// The names of the blocks the entities reference, and those the referenced blocks reference
        /// in turn, added to <paramref name="names"/> (a new set when null), which is returned.
        /// </summary>
        public static HashSet<string> GetReferencedBlocksNames(IEnumerable<Entity> entities, IDictionary<string, Block> blocks, HashSet<string> names)
        {
            if (names == null)
                names = new HashSet<string>();

            foreach (Entity entity in entities)
            {
                BlockReference reference = entity as BlockReference;
                if (reference == null || reference.BlockName == null || !names.Add(reference.BlockName))
                    continue;

                Block block;
                if (blocks != null && blocks.TryGetValue(reference.BlockName, out block))
                    GetReferencedBlocksNames(block.Entities, blocks, names);
            }

            return names;
        }
    }
}
