using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>Draws one entity (or its faces, edges, vertices...) in the selection pick's colors.</summary>
    internal delegate void WorkspaceDrawForSelectionEntityDelegate(Entity entity, DrawForSelectionParams drawForSelectionParams);
}
