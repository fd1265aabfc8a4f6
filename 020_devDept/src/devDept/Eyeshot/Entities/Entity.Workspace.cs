namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity : IEntityInternal
    {
        /// <summary>True for the entities drawn as shaded polygons (polygons, solids, meshes) rather than as wires or points.</summary>
        public bool IsPolygonal()
        {
            return entityNature == entityNatureType.Polygon || entityNature == entityNatureType.RichPolygon
                || entityNature == entityNatureType.Solid || entityNature == entityNatureType.Mesh;
        }

        /// <summary>Draws the entity in the fast pass (while the view moves); the base draws it as usual.</summary>
        protected internal virtual void DrawFast(DrawParams data) => Draw(data);
        /// <summary>Draws the selected entity in wireframe; the base draws it selected.</summary>
        protected internal virtual void DrawWireframeSelected(DrawParams data) => DrawSelected(data);
        /// <summary>Draws the entity's vertices (the base entity shows none).</summary>
        protected internal virtual void DrawVertices(DrawParams data) { }
        /// <summary>Advances the entity's animation (the base entity is not animated).</summary>
        protected internal virtual void Animate(int frame) { }

        void IEntityInternal.Draw(DrawParams data) => Draw(data);
        void IEntityInternal.DrawSelected(DrawParams data) => DrawSelected(data);
        void IEntityInternal.DrawFast(DrawParams data) => DrawFast(data);
        void IEntityInternal.DrawFlat(DrawParams data) => DrawFlat(data);
        void IEntityInternal.DrawFlatSelected(DrawParams data) => DrawFlatSelected(data);
        void IEntityInternal.DrawWireframe(DrawParams data) => DrawWireframe(data);
        void IEntityInternal.DrawWireframeSelected(DrawParams data) => DrawWireframeSelected(data);
        void IEntityInternal.DrawEdges(DrawParams data) => DrawEdges(data);
        void IEntityInternal.DrawHiddenLines(DrawParams data) => DrawHiddenLines(data);
        void IEntityInternal.DrawForDepthPass(DrawParams data) => DrawForDepthPass(data);
        void IEntityInternal.DrawNormals(DrawParams data) => DrawNormals(data);
        void IEntityInternal.DrawVertices(DrawParams data) => DrawVertices(data);
        void IEntityInternal.DrawForSelection(DrawForSelectionParams data) => DrawForSelection(data);
        void IEntityInternal.SetShader(DrawParams data) => SetShader(data);
        void IEntityInternal.Render(RenderParams data) => Render(data);
        void IEntityInternal.RenderFast(RenderParams data) => Render(data);
        void IEntityInternal.DrawSilhouettes(DrawSilhouettesParams data) => DrawSilhouettes(data);
        void IEntityInternal.DrawIsocurves(DrawParams data) => DrawIsocurves(data);
        void IEntityInternal.DrawForShadow(RenderParams data) => DrawForShadow(data);
        void IEntityInternal.Animate(int frame) => Animate(frame);
        bool IEntityInternal.IsCrossing(FrustumParams data) => InsideOrCrossingFrustum(data);
    }
}
