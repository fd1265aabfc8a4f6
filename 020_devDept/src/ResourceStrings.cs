/*
 * Creates a ResourceManager on the first GetResourceManager call, from a StringTable base name
 * over this type's assembly, and reuses it afterwards. It also keeps a culture that SetCulture can
 * change. The two message getters look up StringTable keys with that culture; while the culture is
 * null, ResourceManager uses the current UI culture.
 */
using System.Globalization;

[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCode]
internal sealed class ResourceStrings
{
    private static global::System.Resources.ResourceManager resourceMan;

    private static CultureInfo resourceCulture;

    internal ResourceStrings()
    {
    }

    internal static global::System.Resources.ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceMan, null))
        {
            resourceMan = new global::System.Resources.ResourceManager(StringTable.GetString(-1373246176), typeof(ResourceStrings).Assembly);
        }
        return resourceMan;
    }

    internal static CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    internal static void SetCulture(CultureInfo culture)
    {
        resourceCulture = culture;
    }

    internal static string GetFirstMessage()
    {
        return GetResourceManager().GetString(StringTable.GetString(-1373245706), resourceCulture);
    }

    internal static string GetSecondMessage()
    {
        return GetResourceManager().GetString(StringTable.GetString(-1373245725), resourceCulture);
    }
}
