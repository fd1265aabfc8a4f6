namespace devDept.Serialization
{
    /// <summary>
    /// The versions of the saved data: each surrogate records the version it was written with, and
    /// reading asks here what that version holds.
    /// </summary>
    internal static class Serializer
    {
        /// <summary>From this version on a revolved cylindrical surface keeps its radius in its primitive.</summary>
        internal const int RevolvedCylindricalSurfaceV2 = 2;

        /// <summary>The version written now.</summary>
        internal const int CurrentVersion = RevolvedCylindricalSurfaceV2;

        internal static bool SupportsRevolvedCylindricalSurfaceV2(int version)
        {
            return version >= RevolvedCylindricalSurfaceV2;
        }
    }
}
