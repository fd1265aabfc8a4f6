namespace devDept.Eyeshot
{
    /// <summary>Where the flat display mode takes colours from.</summary>
    public enum flatColorMethodType
    {
        ByMaterial
    }
}
