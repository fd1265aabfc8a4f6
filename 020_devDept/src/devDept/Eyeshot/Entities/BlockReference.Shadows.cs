using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class BlockReference
    {
        /// <summary>
        /// Draws the block's triangles into the shadow map being made: each visible entity of the block (the
        /// nested references' in turn) drawn for the shadow, placed by this reference's transformation; true
        /// when every nested reference drew. A block the list does not hold draws nothing.
        /// </summary>
        internal bool DrawTrianglesForShadowMap(DrawEntitiesParams p)
        {
            if (p.Blocks == null || BlockName == null || !p.Blocks.TryGetValue(BlockName, out Block block))
                return true;
            var renderParams = (RenderParams)p.DrawParams;
            Transformation outer = renderParams.Transformation;
            renderParams.Transformation = outer == null || Transformation == null ? Transformation ?? outer : outer * Transformation;
            renderParams.Parents.Push(this);
            bool ok = true;
            foreach (Entity entity in block.Entities)
            {
                if (!entity.Visible)
                    continue;
                if (entity is BlockReference nested)
                    ok &= nested.DrawTrianglesForShadowMap(p);
                else
                    ((IEntityInternal)entity).DrawForShadow(renderParams);
            }
            renderParams.Parents.Pop();
            renderParams.Transformation = outer;
            return ok;
        }
    }
}
