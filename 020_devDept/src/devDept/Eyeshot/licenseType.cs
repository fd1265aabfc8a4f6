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
        Fem = 4,
        /// <summary>No licence (the same as <see cref="None"/>): the controls' "licensed" branches test against it.</summary>
        Unlicensed = None,
        // The editions the controls name; their rank among the ones above is not stated, so each
        // stands apart and none is ever the product's edition here (it stays None).
        Basic = 5,
        LegacyMesh = 6,
        Representation = 7,
        StudentEdition = 8,
        Standard = 9,
        StandardEdition = 9,
        HD = 10
    }
}
