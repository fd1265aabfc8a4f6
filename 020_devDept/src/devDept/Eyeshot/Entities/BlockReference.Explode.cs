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

        /// <summary>
        /// As <see cref="Explode(BlockKeyedCollection, bool)"/>; with <paramref name="explodeHatches"/>
        /// each hatch comes out as the mesh of the area it fills.
        /// </summary>
        public Entity[] Explode(BlockKeyedCollection blocks, bool deepExplode, bool explodeHatches)
        {
            Entity[] result = Explode(blocks, deepExplode);
            for (int i = 0; explodeHatches && i < result.Length; i++)
                if (result[i] is Hatch hatch)
                    result[i] = hatch.ConvertToMesh();
            return result;
        }
    }
}
