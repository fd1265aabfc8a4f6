namespace devDept.Eyeshot
{
    /// <summary>A drawing pass over a list of entities, handed down into the blocks they insert.</summary>
    public delegate void WorkspaceDrawCallback(DrawEntitiesParams drawEntitiesParams);
}
