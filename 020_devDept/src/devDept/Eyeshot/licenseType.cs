namespace devDept.Eyeshot
{
    /// <summary>The editions of the CAD library's licence.</summary>
    public enum licenseType
    {
        /// <summary>No licence.</summary>
        None = 0,
        /// <summary>The trial; the edition rules compare only the editions above it, so no feature is refused to it by its edition.</summary>
        Trial = 1,
        Pro = 2,
        ProEdition = 2,
        Ultimate = 3,
        UltimateEdition = 3,
        PlusEdition = 4,
        /// <summary>The highest edition; the runtime mode of the licence checker always gives it.</summary>
        Fem = 4
    }
}
