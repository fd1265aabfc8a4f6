using System.Collections.Generic;

namespace devDept.Eyeshot.Entities
{
    public partial class BlockReference
    {
        /// <summary>
        /// The block's entities, each a transformed copy, as they stand in the drawing; with
        /// <paramref name="deepExplode"/> nested references are exploded too, else they are kept as
        /// references, placed.
        /// </summary>
        public Entity[] Explode(BlockKeyedCollection blocks, bool deepExplode)
        {
            if (deepExplode)
                return Explode(blocks);
            if (!blocks.TryGetValue(BlockName, out Block block)) return new Entity[0];
            var placement = GetFullTransformation(blocks);
            var result = new List<Entity>();
            foreach (var e in block.Entities)
            {
                var clone = (Entity)e.Clone();
                clone.TransformBy(placement);
                result.Add(clone);
            }
            return result.ToArray();
        }
    }
}
