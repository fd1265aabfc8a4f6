namespace devDept.Eyeshot
{
    /// <summary>A drawing pass over a list of entities, handed down into the blocks they insert.</summary>
    public delegate void WorkspaceDrawCallback(DrawEntitiesParams drawEntitiesParams);
}

namespace devDept.Eyeshot
{
    /// <summary>The selection's drawing pass over a list of entities, handed down into the blocks they insert.</summary>
    public delegate void WorkspaceDrawForSelectionCallback(DrawEntitiesParams drawEntitiesParams);
}
