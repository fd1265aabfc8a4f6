namespace devDept.Eyeshot
{
    /// <summary>The workspace's selection settings, as the library reads them.</summary>
    public interface ISelectionSettings
    {
    }
}
