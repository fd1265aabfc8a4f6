/// <summary>The names of the library's localized messages that its exceptions carry (looked up by <see cref="devDept.Geometry.Utility.RetriveLocalizedMessage"/>).</summary>
internal enum TranslationIds
{
    /// <summary>A face of the solid has no parametric surfaces (its convex hull cannot be made).</summary>
    netExceptionMsg2,
}
