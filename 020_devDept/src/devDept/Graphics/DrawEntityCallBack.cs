namespace devDept.Graphics
{
    /// <summary>Draws an entity's primitives on a render context, with the state it was compiled with.</summary>
    public delegate void DrawEntityCallBack(RenderContextBase context, object myParams);
}
