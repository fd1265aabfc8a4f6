// Stand-ins for the missing decoders of GM3D's hidden strings, bc.hc(key) (the .gm3d writer's markers,
// file filters, print texts, borehole panel) and Code.G(key) (the soil archive's columns and icon).
// Nothing is decoded: a key comes back as its own number.
using System.Globalization;

public static class bc
{
    public static string hc(int key)
    {
        return key.ToString(CultureInfo.InvariantCulture);
    }
}

public static class Code
{
    public static string G(int key)
    {
        return key.ToString(CultureInfo.InvariantCulture);
    }
}
