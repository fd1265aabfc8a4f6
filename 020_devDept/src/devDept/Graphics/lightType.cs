namespace devDept.Graphics
{
    /// <summary>The kind of a light source.</summary>
    public enum lightType
    {

    }
}
