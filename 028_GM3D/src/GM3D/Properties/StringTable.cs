// Stand-in for the missing decoder of GM3D's hidden strings (Resources.Designer.cs reads its
// resource base name and keys through it). Nothing is decoded: a key comes back as its own number,
// and Resources.resx is keyed by those numbers (README, GM3D window).
namespace GM3D
{
    internal static class StringTable
    {
        internal static string Get(int key) => key.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
