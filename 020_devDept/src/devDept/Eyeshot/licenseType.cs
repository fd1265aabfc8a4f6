namespace devDept.Eyeshot
{
    /// <summary>The editions of the CAD library's licence.</summary>
    public enum licenseType
    {
        /// <summary>No licence.</summary>
        None = 0,
        ProEdition = 2,
        UltimateEdition = 3,
        PlusEdition = 4
    }
}
