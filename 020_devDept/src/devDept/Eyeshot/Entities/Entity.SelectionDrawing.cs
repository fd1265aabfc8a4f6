namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>Draws the entity in its false color, for selection; the base draws it as it is drawn.</summary>
        protected internal virtual void DrawForSelection(DrawForSelectionParams data) => Draw(data);

        /// <summary>Draws the entity's wires in its false color, for selection in wireframe.</summary>
        protected internal virtual void DrawForSelectionWireframe(DrawForSelectionParams data) => DrawWireframe(data);

        /// <summary>Draws the silhouettes of the entity; an entity without surfaces has none.</summary>
        protected internal virtual void DrawSilhouettes(DrawSilhouettesParams data) { }

        /// <summary>Sets the silhouettes' line weight and draws them.</summary>
        protected internal virtual void SetLineWeightForSilhouettes(DrawSilhouettesParams data)
        {
            data.RenderContext?.SetLineSize(data.SilhoThickness);
            DrawSilhouettes(data);
        }
    }
}
