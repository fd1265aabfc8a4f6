namespace devDept.Eyeshot
{
    /// <summary>The drawing steps the workspace asks of an entity (the entity's own are protected).</summary>
    internal interface IEntityInternal
    {
        void Draw(DrawParams data);
        void DrawSelected(DrawParams data);
        void DrawFast(DrawParams data);
        void DrawFlat(DrawParams data);
        void DrawFlatSelected(DrawParams data);
        void DrawWireframe(DrawParams data);
        void DrawWireframeSelected(DrawParams data);
        void DrawEdges(DrawParams data);
        void DrawHiddenLines(DrawParams data);
        void DrawForDepthPass(DrawParams data);
        void DrawNormals(DrawParams data);
        void DrawVertices(DrawParams data);
        void DrawForSelection(DrawForSelectionParams data);
        void SetShader(DrawParams data);
        void Render(RenderParams data);
        /// <summary>The rendered pass's fast drawing (the entity's Render).</summary>
        void RenderFast(RenderParams data);
        void DrawSilhouettes(DrawSilhouettesParams data);
        void DrawIsocurves(DrawParams data);
        void DrawForShadow(RenderParams data);
        /// <summary>Advances the entity's animation to the given frame.</summary>
        void Animate(int frame);
        /// <summary>Whether the entity is inside or crosses the pick's frustum.</summary>
        bool IsCrossing(FrustumParams data);
    }
}
