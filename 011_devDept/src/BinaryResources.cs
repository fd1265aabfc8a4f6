using System.Reflection;


[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class BinaryResources {
    /// <summary>
    /// Built lazily by GetResourceManager and never reset, so the base name and assembly chosen on
    /// first use stay fixed for the life of the process.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;

    /// <summary>
    /// Null until SetResourceCulture is called. A null culture makes every lookup use the current
    /// UI culture of the calling thread. Two threads with different UI cultures can therefore get
    /// different bytes from the same accessor.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;

    /// <summary>
    /// All members are static and no instance state exists. The constructor is internal, so only
    /// this assembly can create an instance, and an instance adds nothing.
    /// </summary>
    internal BinaryResources() {
    }

    /// <summary>
    /// Returns the shared manager, creating it on the first call. Every accessor goes through this
    /// method, so no accessor needs its own setup.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        // There is no lock around this null check. Concurrent first calls can each build a
        // manager, and the later assignment replaces the earlier one. Every caller still gets a
        // manager with the same base name and assembly, so later lookups see the same entries.
        if (resourceMan == null) {
            // The base name comes from ResourceDecoder.Lookup and must equal the name under which
            // the resources were embedded. Constructing the manager does not open or check
            // anything. A wrong name only shows up on the first GetObject call, which throws
            // MissingManifestResourceException when no resource set can be found for that name.
            resourceMan = new global::System.Resources.ResourceManager(ResourceDecoder.Lookup(665500233), typeof(BinaryResources).Assembly);
        }
        return resourceMan;
    }

    /// <summary>
    /// Returns exactly what was last set, including null. Null means lookups follow each thread's
    /// current UI culture, not a fixed culture.
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }

    /// <summary>
    /// Changes the culture for every later lookup by every accessor on every thread, because the
    /// field is static. It does not affect byte arrays already returned. Passing null goes back to
    /// using the calling thread's UI culture. The value is stored as given, with no validation or
    /// copying of the CultureInfo reference.
    /// </summary>
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }

    /// <summary>
    /// Pattern shared by every GetBinaryResourceNNN accessor below. Each one decodes its own entry
    /// name with ResourceDecoder.Lookup and asks the shared manager for that entry under
    /// resourceCulture. If the culture-specific resources lack the entry, the manager falls back
    /// through parent cultures to the neutral resources.
    /// </summary>
    internal static byte[] GetBinaryResource001() {
        // If no resource set holds the name, GetObject returns null and the cast passes the null
        // through, so callers must handle a null array. If the entry exists but is not stored as a
        // byte array, the cast throws InvalidCastException. If the base name itself cannot be
        // resolved, the call throws MissingManifestResourceException before any cast happens.
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665500263), resourceCulture)));
    }

    /// <summary>
    /// Same lookup pattern as GetBinaryResource001. Only the number passed to
    /// ResourceDecoder.Lookup differs, and that number alone picks which entry is returned.
    /// </summary>
    internal static byte[] GetBinaryResource002() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665500293), resourceCulture)));
    }

    internal static byte[] GetBinaryResource003() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665500331), resourceCulture)));
    }

    internal static byte[] GetBinaryResource004() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665500362), resourceCulture)));
    }

    internal static byte[] GetBinaryResource005() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665500389), resourceCulture)));
    }

    internal static byte[] GetBinaryResource006() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665500416), resourceCulture)));
    }

    internal static byte[] GetBinaryResource007() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665500479), resourceCulture)));
    }

    internal static byte[] GetBinaryResource008() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665500511), resourceCulture)));
    }

    internal static byte[] GetBinaryResource009() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665500543), resourceCulture)));
    }

    internal static byte[] GetBinaryResource010() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665500573), resourceCulture)));
    }

    internal static byte[] GetBinaryResource011() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665500579), resourceCulture)));
    }

    internal static byte[] GetBinaryResource012() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665500636), resourceCulture)));
    }

    internal static byte[] GetBinaryResource013() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665500665), resourceCulture)));
    }

    internal static byte[] GetBinaryResource014() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494558), resourceCulture)));
    }

    internal static byte[] GetBinaryResource015() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494591), resourceCulture)));
    }

    internal static byte[] GetBinaryResource016() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494619), resourceCulture)));
    }

    internal static byte[] GetBinaryResource017() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494647), resourceCulture)));
    }

    internal static byte[] GetBinaryResource018() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494684), resourceCulture)));
    }

    internal static byte[] GetBinaryResource019() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494693), resourceCulture)));
    }

    internal static byte[] GetBinaryResource020() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494727), resourceCulture)));
    }

    internal static byte[] GetBinaryResource021() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494753), resourceCulture)));
    }

    internal static byte[] GetBinaryResource022() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494791), resourceCulture)));
    }

    internal static byte[] GetBinaryResource023() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494821), resourceCulture)));
    }

    internal static byte[] GetBinaryResource024() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494838), resourceCulture)));
    }

    internal static byte[] GetBinaryResource025() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494851), resourceCulture)));
    }

    internal static byte[] GetBinaryResource026() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494890), resourceCulture)));
    }

    internal static byte[] GetBinaryResource027() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494925), resourceCulture)));
    }

    internal static byte[] GetBinaryResource028() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494936), resourceCulture)));
    }

    internal static byte[] GetBinaryResource029() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494951), resourceCulture)));
    }

    internal static byte[] GetBinaryResource030() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494985), resourceCulture)));
    }

    internal static byte[] GetBinaryResource031() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494995), resourceCulture)));
    }

    internal static byte[] GetBinaryResource032() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495033), resourceCulture)));
    }

    internal static byte[] GetBinaryResource033() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495047), resourceCulture)));
    }

    internal static byte[] GetBinaryResource034() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495082), resourceCulture)));
    }

    internal static byte[] GetBinaryResource035() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495113), resourceCulture)));
    }

    internal static byte[] GetBinaryResource036() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495121), resourceCulture)));
    }

    internal static byte[] GetBinaryResource037() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495161), resourceCulture)));
    }

    internal static byte[] GetBinaryResource038() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495171), resourceCulture)));
    }

    internal static byte[] GetBinaryResource039() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495205), resourceCulture)));
    }

    internal static byte[] GetBinaryResource040() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495241), resourceCulture)));
    }

    internal static byte[] GetBinaryResource041() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495277), resourceCulture)));
    }

    internal static byte[] GetBinaryResource042() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495306), resourceCulture)));
    }

    internal static byte[] GetBinaryResource043() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495331), resourceCulture)));
    }

    internal static byte[] GetBinaryResource044() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495388), resourceCulture)));
    }

    internal static byte[] GetBinaryResource045() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495417), resourceCulture)));
    }

    internal static byte[] GetBinaryResource046() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495425), resourceCulture)));
    }

    internal static byte[] GetBinaryResource047() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495465), resourceCulture)));
    }

    internal static byte[] GetBinaryResource048() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495489), resourceCulture)));
    }

    internal static byte[] GetBinaryResource049() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495545), resourceCulture)));
    }

    /// <summary>
    /// Same lookup and null, cast and culture rules as GetBinaryResource001. Keep the number passed
    /// to Lookup paired with this accessor, because callers reach this entry only through this
    /// method's name.
    /// </summary>
    internal static byte[] GetBinaryResource050() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493532), resourceCulture)));
    }

    internal static byte[] GetBinaryResource051() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493539), resourceCulture)));
    }

    internal static byte[] GetBinaryResource052() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493599), resourceCulture)));
    }

    internal static byte[] GetBinaryResource053() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493627), resourceCulture)));
    }

    internal static byte[] GetBinaryResource054() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493634), resourceCulture)));
    }

    internal static byte[] GetBinaryResource055() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493669), resourceCulture)));
    }

    internal static byte[] GetBinaryResource056() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493719), resourceCulture)));
    }

    internal static byte[] GetBinaryResource057() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493761), resourceCulture)));
    }

    internal static byte[] GetBinaryResource058() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493822), resourceCulture)));
    }

    internal static byte[] GetBinaryResource059() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493847), resourceCulture)));
    }

    internal static byte[] GetBinaryResource060() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493893), resourceCulture)));
    }

    internal static byte[] GetBinaryResource061() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493947), resourceCulture)));
    }

    internal static byte[] GetBinaryResource062() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493972), resourceCulture)));
    }

    internal static byte[] GetBinaryResource063() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494001), resourceCulture)));
    }

    internal static byte[] GetBinaryResource064() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494076), resourceCulture)));
    }

    internal static byte[] GetBinaryResource065() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494123), resourceCulture)));
    }

    internal static byte[] GetBinaryResource066() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494173), resourceCulture)));
    }

    internal static byte[] GetBinaryResource067() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494199), resourceCulture)));
    }

    internal static byte[] GetBinaryResource068() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494246), resourceCulture)));
    }

    internal static byte[] GetBinaryResource069() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494289), resourceCulture)));
    }

    internal static byte[] GetBinaryResource070() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494351), resourceCulture)));
    }

    internal static byte[] GetBinaryResource071() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494373), resourceCulture)));
    }

    internal static byte[] GetBinaryResource072() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494446), resourceCulture)));
    }

    internal static byte[] GetBinaryResource073() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665494483), resourceCulture)));
    }

    internal static byte[] GetBinaryResource074() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496579), resourceCulture)));
    }

    internal static byte[] GetBinaryResource075() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496627), resourceCulture)));
    }

    internal static byte[] GetBinaryResource076() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496690), resourceCulture)));
    }

    internal static byte[] GetBinaryResource077() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496781), resourceCulture)));
    }

    internal static byte[] GetBinaryResource078() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496827), resourceCulture)));
    }

    internal static byte[] GetBinaryResource079() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496865), resourceCulture)));
    }

    internal static byte[] GetBinaryResource080() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496937), resourceCulture)));
    }

    internal static byte[] GetBinaryResource081() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496977), resourceCulture)));
    }

    internal static byte[] GetBinaryResource082() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665497028), resourceCulture)));
    }

    internal static byte[] GetBinaryResource083() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665497083), resourceCulture)));
    }

    internal static byte[] GetBinaryResource084() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665497145), resourceCulture)));
    }

    internal static byte[] GetBinaryResource085() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665497215), resourceCulture)));
    }

    internal static byte[] GetBinaryResource086() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665497256), resourceCulture)));
    }

    internal static byte[] GetBinaryResource087() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665497301), resourceCulture)));
    }

    internal static byte[] GetBinaryResource088() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665497373), resourceCulture)));
    }

    internal static byte[] GetBinaryResource089() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665497413), resourceCulture)));
    }

    internal static byte[] GetBinaryResource090() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665497464), resourceCulture)));
    }

    internal static byte[] GetBinaryResource091() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665497519), resourceCulture)));
    }

    internal static byte[] GetBinaryResource092() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665497563), resourceCulture)));
    }

    internal static byte[] GetBinaryResource093() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495559), resourceCulture)));
    }

    internal static byte[] GetBinaryResource094() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495614), resourceCulture)));
    }

    internal static byte[] GetBinaryResource095() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495633), resourceCulture)));
    }

    internal static byte[] GetBinaryResource096() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495706), resourceCulture)));
    }

    internal static byte[] GetBinaryResource097() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495775), resourceCulture)));
    }

    internal static byte[] GetBinaryResource098() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495823), resourceCulture)));
    }

    internal static byte[] GetBinaryResource099() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495871), resourceCulture)));
    }

    internal static byte[] GetBinaryResource100() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495908), resourceCulture)));
    }

    internal static byte[] GetBinaryResource101() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665495981), resourceCulture)));
    }

    internal static byte[] GetBinaryResource102() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496001), resourceCulture)));
    }

    internal static byte[] GetBinaryResource103() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496053), resourceCulture)));
    }

    internal static byte[] GetBinaryResource104() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496107), resourceCulture)));
    }

    internal static byte[] GetBinaryResource105() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496153), resourceCulture)));
    }

    internal static byte[] GetBinaryResource106() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496186), resourceCulture)));
    }

    internal static byte[] GetBinaryResource107() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496215), resourceCulture)));
    }

    internal static byte[] GetBinaryResource108() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496259), resourceCulture)));
    }

    internal static byte[] GetBinaryResource109() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496335), resourceCulture)));
    }

    internal static byte[] GetBinaryResource110() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496358), resourceCulture)));
    }

    internal static byte[] GetBinaryResource111() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496409), resourceCulture)));
    }

    internal static byte[] GetBinaryResource112() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496463), resourceCulture)));
    }

    internal static byte[] GetBinaryResource113() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496509), resourceCulture)));
    }

    internal static byte[] GetBinaryResource114() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496542), resourceCulture)));
    }

    internal static byte[] GetBinaryResource115() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665496571), resourceCulture)));
    }

    internal static byte[] GetBinaryResource116() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490477), resourceCulture)));
    }

    internal static byte[] GetBinaryResource117() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490503), resourceCulture)));
    }

    internal static byte[] GetBinaryResource118() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490532), resourceCulture)));
    }

    internal static byte[] GetBinaryResource119() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490565), resourceCulture)));
    }

    internal static byte[] GetBinaryResource120() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490612), resourceCulture)));
    }

    internal static byte[] GetBinaryResource121() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490663), resourceCulture)));
    }

    internal static byte[] GetBinaryResource122() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490717), resourceCulture)));
    }

    internal static byte[] GetBinaryResource123() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490747), resourceCulture)));
    }

    internal static byte[] GetBinaryResource124() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490798), resourceCulture)));
    }

    internal static byte[] GetBinaryResource125() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490845), resourceCulture)));
    }

    internal static byte[] GetBinaryResource126() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490879), resourceCulture)));
    }

    internal static byte[] GetBinaryResource127() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490905), resourceCulture)));
    }

    internal static byte[] GetBinaryResource128() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490950), resourceCulture)));
    }

    internal static byte[] GetBinaryResource129() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491023), resourceCulture)));
    }

    internal static byte[] GetBinaryResource130() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491043), resourceCulture)));
    }

    internal static byte[] GetBinaryResource131() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491095), resourceCulture)));
    }

    internal static byte[] GetBinaryResource132() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491162), resourceCulture)));
    }

    internal static byte[] GetBinaryResource133() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491225), resourceCulture)));
    }

    internal static byte[] GetBinaryResource134() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491275), resourceCulture)));
    }

    internal static byte[] GetBinaryResource135() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491317), resourceCulture)));
    }

    internal static byte[] GetBinaryResource136() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491362), resourceCulture)));
    }

    internal static byte[] GetBinaryResource137() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491435), resourceCulture)));
    }

    internal static byte[] GetBinaryResource138() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489439), resourceCulture)));
    }

    internal static byte[] GetBinaryResource139() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489459), resourceCulture)));
    }

    internal static byte[] GetBinaryResource140() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489532), resourceCulture)));
    }

    internal static byte[] GetBinaryResource141() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489577), resourceCulture)));
    }

    internal static byte[] GetBinaryResource142() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489601), resourceCulture)));
    }

    internal static byte[] GetBinaryResource143() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489657), resourceCulture)));
    }

    internal static byte[] GetBinaryResource144() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489704), resourceCulture)));
    }

    internal static byte[] GetBinaryResource145() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489755), resourceCulture)));
    }

    internal static byte[] GetBinaryResource146() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489777), resourceCulture)));
    }

    internal static byte[] GetBinaryResource147() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489839), resourceCulture)));
    }

    internal static byte[] GetBinaryResource148() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489858), resourceCulture)));
    }

    internal static byte[] GetBinaryResource149() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489905), resourceCulture)));
    }

    internal static byte[] GetBinaryResource150() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489939), resourceCulture)));
    }

    internal static byte[] GetBinaryResource151() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489997), resourceCulture)));
    }

    internal static byte[] GetBinaryResource152() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490042), resourceCulture)));
    }

    internal static byte[] GetBinaryResource153() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490083), resourceCulture)));
    }

    internal static byte[] GetBinaryResource154() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490135), resourceCulture)));
    }

    internal static byte[] GetBinaryResource155() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490187), resourceCulture)));
    }

    internal static byte[] GetBinaryResource156() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490254), resourceCulture)));
    }

    internal static byte[] GetBinaryResource157() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490317), resourceCulture)));
    }

    internal static byte[] GetBinaryResource158() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490367), resourceCulture)));
    }

    internal static byte[] GetBinaryResource159() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665490409), resourceCulture)));
    }

    internal static byte[] GetBinaryResource160() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492512), resourceCulture)));
    }

    internal static byte[] GetBinaryResource161() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492582), resourceCulture)));
    }

    internal static byte[] GetBinaryResource162() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492655), resourceCulture)));
    }

    internal static byte[] GetBinaryResource163() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492692), resourceCulture)));
    }

    internal static byte[] GetBinaryResource164() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492744), resourceCulture)));
    }

    internal static byte[] GetBinaryResource165() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492796), resourceCulture)));
    }

    internal static byte[] GetBinaryResource166() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492841), resourceCulture)));
    }

    internal static byte[] GetBinaryResource167() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492890), resourceCulture)));
    }

    internal static byte[] GetBinaryResource168() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492914), resourceCulture)));
    }

    internal static byte[] GetBinaryResource169() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492970), resourceCulture)));
    }

    internal static byte[] GetBinaryResource170() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493031), resourceCulture)));
    }

    internal static byte[] GetBinaryResource171() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493103), resourceCulture)));
    }

    internal static byte[] GetBinaryResource172() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493164), resourceCulture)));
    }

    internal static byte[] GetBinaryResource173() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493208), resourceCulture)));
    }

    internal static byte[] GetBinaryResource174() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493279), resourceCulture)));
    }

    internal static byte[] GetBinaryResource175() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493321), resourceCulture)));
    }

    internal static byte[] GetBinaryResource176() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493360), resourceCulture)));
    }

    internal static byte[] GetBinaryResource177() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493414), resourceCulture)));
    }

    internal static byte[] GetBinaryResource178() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665493475), resourceCulture)));
    }

    internal static byte[] GetBinaryResource179() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491499), resourceCulture)));
    }

    internal static byte[] GetBinaryResource180() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491533), resourceCulture)));
    }

    internal static byte[] GetBinaryResource181() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491543), resourceCulture)));
    }

    internal static byte[] GetBinaryResource182() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491570), resourceCulture)));
    }

    internal static byte[] GetBinaryResource183() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491604), resourceCulture)));
    }

    internal static byte[] GetBinaryResource184() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491638), resourceCulture)));
    }

    internal static byte[] GetBinaryResource185() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491679), resourceCulture)));
    }

    internal static byte[] GetBinaryResource186() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491696), resourceCulture)));
    }

    internal static byte[] GetBinaryResource187() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491728), resourceCulture)));
    }

    internal static byte[] GetBinaryResource188() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491780), resourceCulture)));
    }

    internal static byte[] GetBinaryResource189() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491815), resourceCulture)));
    }

    internal static byte[] GetBinaryResource190() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491849), resourceCulture)));
    }

    internal static byte[] GetBinaryResource191() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491859), resourceCulture)));
    }

    internal static byte[] GetBinaryResource192() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491918), resourceCulture)));
    }

    internal static byte[] GetBinaryResource193() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491941), resourceCulture)));
    }

    internal static byte[] GetBinaryResource194() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665491972), resourceCulture)));
    }

    internal static byte[] GetBinaryResource195() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492007), resourceCulture)));
    }

    internal static byte[] GetBinaryResource196() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492045), resourceCulture)));
    }

    internal static byte[] GetBinaryResource197() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492059), resourceCulture)));
    }

    internal static byte[] GetBinaryResource198() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492080), resourceCulture)));
    }

    internal static byte[] GetBinaryResource199() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492137), resourceCulture)));
    }

    internal static byte[] GetBinaryResource200() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492173), resourceCulture)));
    }

    internal static byte[] GetBinaryResource201() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492177), resourceCulture)));
    }

    internal static byte[] GetBinaryResource202() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492210), resourceCulture)));
    }

    internal static byte[] GetBinaryResource203() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492271), resourceCulture)));
    }

    internal static byte[] GetBinaryResource204() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492279), resourceCulture)));
    }

    internal static byte[] GetBinaryResource205() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492319), resourceCulture)));
    }

    internal static byte[] GetBinaryResource206() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492337), resourceCulture)));
    }

    internal static byte[] GetBinaryResource207() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492395), resourceCulture)));
    }

    internal static byte[] GetBinaryResource208() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492424), resourceCulture)));
    }

    internal static byte[] GetBinaryResource209() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665492457), resourceCulture)));
    }

    internal static byte[] GetBinaryResource210() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486343), resourceCulture)));
    }

    internal static byte[] GetBinaryResource211() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486397), resourceCulture)));
    }

    internal static byte[] GetBinaryResource212() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486406), resourceCulture)));
    }

    internal static byte[] GetBinaryResource213() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486443), resourceCulture)));
    }

    internal static byte[] GetBinaryResource214() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486491), resourceCulture)));
    }

    internal static byte[] GetBinaryResource215() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486539), resourceCulture)));
    }

    internal static byte[] GetBinaryResource216() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486566), resourceCulture)));
    }

    internal static byte[] GetBinaryResource217() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486621), resourceCulture)));
    }

    internal static byte[] GetBinaryResource218() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486667), resourceCulture)));
    }

    internal static byte[] GetBinaryResource219() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486705), resourceCulture)));
    }

    internal static byte[] GetBinaryResource220() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486762), resourceCulture)));
    }

    internal static byte[] GetBinaryResource221() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486815), resourceCulture)));
    }

    internal static byte[] GetBinaryResource222() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486860), resourceCulture)));
    }

    internal static byte[] GetBinaryResource223() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486909), resourceCulture)));
    }

    internal static byte[] GetBinaryResource224() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486937), resourceCulture)));
    }

    internal static byte[] GetBinaryResource225() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486965), resourceCulture)));
    }

    internal static byte[] GetBinaryResource226() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487022), resourceCulture)));
    }

    internal static byte[] GetBinaryResource227() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487043), resourceCulture)));
    }

    internal static byte[] GetBinaryResource228() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487075), resourceCulture)));
    }

    internal static byte[] GetBinaryResource229() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487107), resourceCulture)));
    }

    internal static byte[] GetBinaryResource230() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487177), resourceCulture)));
    }

    internal static byte[] GetBinaryResource231() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487202), resourceCulture)));
    }

    internal static byte[] GetBinaryResource232() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487273), resourceCulture)));
    }

    internal static byte[] GetBinaryResource233() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487316), resourceCulture)));
    }

    internal static byte[] GetBinaryResource234() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665485326), resourceCulture)));
    }

    internal static byte[] GetBinaryResource235() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665485344), resourceCulture)));
    }

    internal static byte[] GetBinaryResource236() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665485414), resourceCulture)));
    }

    internal static byte[] GetBinaryResource237() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665485476), resourceCulture)));
    }

    internal static byte[] GetBinaryResource238() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665485521), resourceCulture)));
    }

    internal static byte[] GetBinaryResource239() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665485608), resourceCulture)));
    }

    internal static byte[] GetBinaryResource240() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665485678), resourceCulture)));
    }

    internal static byte[] GetBinaryResource241() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665485712), resourceCulture)));
    }

    internal static byte[] GetBinaryResource242() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665485786), resourceCulture)));
    }

    internal static byte[] GetBinaryResource243() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665485835), resourceCulture)));
    }

    internal static byte[] GetBinaryResource244() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665485880), resourceCulture)));
    }

    internal static byte[] GetBinaryResource245() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665485926), resourceCulture)));
    }

    internal static byte[] GetBinaryResource246() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665485996), resourceCulture)));
    }

    internal static byte[] GetBinaryResource247() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486017), resourceCulture)));
    }

    internal static byte[] GetBinaryResource248() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486074), resourceCulture)));
    }

    internal static byte[] GetBinaryResource249() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486121), resourceCulture)));
    }

    internal static byte[] GetBinaryResource250() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486172), resourceCulture)));
    }

    internal static byte[] GetBinaryResource251() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486206), resourceCulture)));
    }

    internal static byte[] GetBinaryResource252() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486232), resourceCulture)));
    }

    internal static byte[] GetBinaryResource253() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486277), resourceCulture)));
    }

    internal static byte[] GetBinaryResource254() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665486326), resourceCulture)));
    }

    internal static byte[] GetBinaryResource255() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488430), resourceCulture)));
    }

    internal static byte[] GetBinaryResource256() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488454), resourceCulture)));
    }

    internal static byte[] GetBinaryResource257() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488503), resourceCulture)));
    }

    internal static byte[] GetBinaryResource258() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488548), resourceCulture)));
    }

    internal static byte[] GetBinaryResource259() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488576), resourceCulture)));
    }

    internal static byte[] GetBinaryResource260() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488636), resourceCulture)));
    }

    internal static byte[] GetBinaryResource261() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488657), resourceCulture)));
    }

    internal static byte[] GetBinaryResource262() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488714), resourceCulture)));
    }

    internal static byte[] GetBinaryResource263() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488746), resourceCulture)));
    }

    internal static byte[] GetBinaryResource264() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488778), resourceCulture)));
    }

    internal static byte[] GetBinaryResource265() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488817), resourceCulture)));
    }

    internal static byte[] GetBinaryResource266() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488892), resourceCulture)));
    }

    internal static byte[] GetBinaryResource267() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488918), resourceCulture)));
    }

    internal static byte[] GetBinaryResource268() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488968), resourceCulture)));
    }

    internal static byte[] GetBinaryResource269() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489023), resourceCulture)));
    }

    internal static byte[] GetBinaryResource270() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489042), resourceCulture)));
    }

    internal static byte[] GetBinaryResource271() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489100), resourceCulture)));
    }

    internal static byte[] GetBinaryResource272() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489134), resourceCulture)));
    }

    internal static byte[] GetBinaryResource273() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489153), resourceCulture)));
    }

    internal static byte[] GetBinaryResource274() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489208), resourceCulture)));
    }

    internal static byte[] GetBinaryResource275() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489246), resourceCulture)));
    }

    internal static byte[] GetBinaryResource276() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489276), resourceCulture)));
    }

    internal static byte[] GetBinaryResource277() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489324), resourceCulture)));
    }

    internal static byte[] GetBinaryResource278() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489372), resourceCulture)));
    }

    internal static byte[] GetBinaryResource279() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665489403), resourceCulture)));
    }

    internal static byte[] GetBinaryResource280() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487382), resourceCulture)));
    }

    internal static byte[] GetBinaryResource281() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487434), resourceCulture)));
    }

    internal static byte[] GetBinaryResource282() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487486), resourceCulture)));
    }

    internal static byte[] GetBinaryResource283() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487513), resourceCulture)));
    }

    internal static byte[] GetBinaryResource284() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487544), resourceCulture)));
    }

    internal static byte[] GetBinaryResource285() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487575), resourceCulture)));
    }

    internal static byte[] GetBinaryResource286() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487602), resourceCulture)));
    }

    internal static byte[] GetBinaryResource287() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487636), resourceCulture)));
    }

    internal static byte[] GetBinaryResource288() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487678), resourceCulture)));
    }

    internal static byte[] GetBinaryResource289() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487705), resourceCulture)));
    }

    internal static byte[] GetBinaryResource290() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487736), resourceCulture)));
    }

    internal static byte[] GetBinaryResource291() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487750), resourceCulture)));
    }

    internal static byte[] GetBinaryResource292() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487788), resourceCulture)));
    }

    internal static byte[] GetBinaryResource293() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487808), resourceCulture)));
    }

    internal static byte[] GetBinaryResource294() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487843), resourceCulture)));
    }

    internal static byte[] GetBinaryResource295() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487892), resourceCulture)));
    }

    internal static byte[] GetBinaryResource296() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487945), resourceCulture)));
    }

    internal static byte[] GetBinaryResource297() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665487977), resourceCulture)));
    }

    internal static byte[] GetBinaryResource298() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488009), resourceCulture)));
    }

    internal static byte[] GetBinaryResource299() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488033), resourceCulture)));
    }

    internal static byte[] GetBinaryResource300() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488068), resourceCulture)));
    }

    internal static byte[] GetBinaryResource301() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488113), resourceCulture)));
    }

    internal static byte[] GetBinaryResource302() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488169), resourceCulture)));
    }

    internal static byte[] GetBinaryResource303() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488180), resourceCulture)));
    }

    internal static byte[] GetBinaryResource304() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488195), resourceCulture)));
    }

    internal static byte[] GetBinaryResource305() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488252), resourceCulture)));
    }

    internal static byte[] GetBinaryResource306() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488260), resourceCulture)));
    }

    internal static byte[] GetBinaryResource307() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488312), resourceCulture)));
    }

    internal static byte[] GetBinaryResource308() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665488347), resourceCulture)));
    }

    /// <summary>
    /// Same pattern as the accessors above. The numbers passed to Lookup are not in ascending order
    /// across accessors, so an entry cannot be found by number order. Going by accessor name is the
    /// only reliable way to locate a resource.
    /// </summary>
    internal static byte[] GetBinaryResource309() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515022), resourceCulture)));
    }

    internal static byte[] GetBinaryResource310() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515048), resourceCulture)));
    }

    internal static byte[] GetBinaryResource311() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515056), resourceCulture)));
    }

    internal static byte[] GetBinaryResource312() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515096), resourceCulture)));
    }

    internal static byte[] GetBinaryResource313() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515164), resourceCulture)));
    }

    internal static byte[] GetBinaryResource314() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515200), resourceCulture)));
    }

    internal static byte[] GetBinaryResource315() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515251), resourceCulture)));
    }

    internal static byte[] GetBinaryResource316() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515298), resourceCulture)));
    }

    internal static byte[] GetBinaryResource317() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515370), resourceCulture)));
    }

    internal static byte[] GetBinaryResource318() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515410), resourceCulture)));
    }

    internal static byte[] GetBinaryResource319() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515457), resourceCulture)));
    }

    internal static byte[] GetBinaryResource320() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515508), resourceCulture)));
    }

    internal static byte[] GetBinaryResource321() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515569), resourceCulture)));
    }

    internal static byte[] GetBinaryResource322() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515641), resourceCulture)));
    }

    internal static byte[] GetBinaryResource323() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515668), resourceCulture)));
    }

    internal static byte[] GetBinaryResource324() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515699), resourceCulture)));
    }

    internal static byte[] GetBinaryResource325() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515733), resourceCulture)));
    }

    internal static byte[] GetBinaryResource326() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515775), resourceCulture)));
    }

    internal static byte[] GetBinaryResource327() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515806), resourceCulture)));
    }

    internal static byte[] GetBinaryResource328() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515833), resourceCulture)));
    }

    internal static byte[] GetBinaryResource329() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515847), resourceCulture)));
    }

    internal static byte[] GetBinaryResource330() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515885), resourceCulture)));
    }

    internal static byte[] GetBinaryResource331() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515905), resourceCulture)));
    }

    internal static byte[] GetBinaryResource332() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515936), resourceCulture)));
    }

    internal static byte[] GetBinaryResource333() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665515989), resourceCulture)));
    }

    internal static byte[] GetBinaryResource334() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513998), resourceCulture)));
    }

    internal static byte[] GetBinaryResource335() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514030), resourceCulture)));
    }

    internal static byte[] GetBinaryResource336() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514062), resourceCulture)));
    }

    internal static byte[] GetBinaryResource337() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514105), resourceCulture)));
    }

    internal static byte[] GetBinaryResource338() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514152), resourceCulture)));
    }

    internal static byte[] GetBinaryResource339() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514182), resourceCulture)));
    }

    internal static byte[] GetBinaryResource340() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514236), resourceCulture)));
    }

    internal static byte[] GetBinaryResource341() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514257), resourceCulture)));
    }

    internal static byte[] GetBinaryResource342() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514314), resourceCulture)));
    }

    internal static byte[] GetBinaryResource343() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514346), resourceCulture)));
    }

    internal static byte[] GetBinaryResource344() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514378), resourceCulture)));
    }

    internal static byte[] GetBinaryResource345() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514403), resourceCulture)));
    }

    internal static byte[] GetBinaryResource346() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514456), resourceCulture)));
    }

    internal static byte[] GetBinaryResource347() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514492), resourceCulture)));
    }

    internal static byte[] GetBinaryResource348() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514496), resourceCulture)));
    }

    internal static byte[] GetBinaryResource349() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514546), resourceCulture)));
    }

    internal static byte[] GetBinaryResource350() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514620), resourceCulture)));
    }

    internal static byte[] GetBinaryResource351() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514645), resourceCulture)));
    }

    internal static byte[] GetBinaryResource352() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514674), resourceCulture)));
    }

    internal static byte[] GetBinaryResource353() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514720), resourceCulture)));
    }

    internal static byte[] GetBinaryResource354() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514774), resourceCulture)));
    }

    internal static byte[] GetBinaryResource355() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514803), resourceCulture)));
    }

    internal static byte[] GetBinaryResource356() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514860), resourceCulture)));
    }

    internal static byte[] GetBinaryResource357() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514890), resourceCulture)));
    }

    internal static byte[] GetBinaryResource358() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514912), resourceCulture)));
    }

    internal static byte[] GetBinaryResource359() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514949), resourceCulture)));
    }

    internal static byte[] GetBinaryResource360() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665514990), resourceCulture)));
    }

    internal static byte[] GetBinaryResource361() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517064), resourceCulture)));
    }

    internal static byte[] GetBinaryResource362() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517098), resourceCulture)));
    }

    internal static byte[] GetBinaryResource363() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517107), resourceCulture)));
    }

    internal static byte[] GetBinaryResource364() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517144), resourceCulture)));
    }

    internal static byte[] GetBinaryResource365() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517198), resourceCulture)));
    }

    internal static byte[] GetBinaryResource366() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517244), resourceCulture)));
    }

    internal static byte[] GetBinaryResource367() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517273), resourceCulture)));
    }

    internal static byte[] GetBinaryResource368() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517306), resourceCulture)));
    }

    internal static byte[] GetBinaryResource369() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517356), resourceCulture)));
    }

    internal static byte[] GetBinaryResource370() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517382), resourceCulture)));
    }

    internal static byte[] GetBinaryResource371() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517415), resourceCulture)));
    }

    internal static byte[] GetBinaryResource372() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517444), resourceCulture)));
    }

    internal static byte[] GetBinaryResource373() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517491), resourceCulture)));
    }

    internal static byte[] GetBinaryResource374() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517541), resourceCulture)));
    }

    internal static byte[] GetBinaryResource375() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517585), resourceCulture)));
    }

    internal static byte[] GetBinaryResource376() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517661), resourceCulture)));
    }

    internal static byte[] GetBinaryResource377() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517684), resourceCulture)));
    }

    internal static byte[] GetBinaryResource378() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517743), resourceCulture)));
    }

    internal static byte[] GetBinaryResource379() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517763), resourceCulture)));
    }

    internal static byte[] GetBinaryResource380() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517815), resourceCulture)));
    }

    internal static byte[] GetBinaryResource381() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517846), resourceCulture)));
    }

    internal static byte[] GetBinaryResource382() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517873), resourceCulture)));
    }

    internal static byte[] GetBinaryResource383() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517923), resourceCulture)));
    }

    internal static byte[] GetBinaryResource384() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517997), resourceCulture)));
    }

    internal static byte[] GetBinaryResource385() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665518026), resourceCulture)));
    }

    internal static byte[] GetBinaryResource386() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665518051), resourceCulture)));
    }

    internal static byte[] GetBinaryResource387() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516055), resourceCulture)));
    }

    internal static byte[] GetBinaryResource388() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516107), resourceCulture)));
    }

    internal static byte[] GetBinaryResource389() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516138), resourceCulture)));
    }

    internal static byte[] GetBinaryResource390() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516165), resourceCulture)));
    }

    internal static byte[] GetBinaryResource391() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516221), resourceCulture)));
    }

    internal static byte[] GetBinaryResource392() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516245), resourceCulture)));
    }

    internal static byte[] GetBinaryResource393() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516280), resourceCulture)));
    }

    internal static byte[] GetBinaryResource394() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516319), resourceCulture)));
    }

    internal static byte[] GetBinaryResource395() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516341), resourceCulture)));
    }

    internal static byte[] GetBinaryResource396() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516371), resourceCulture)));
    }

    internal static byte[] GetBinaryResource397() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516404), resourceCulture)));
    }

    internal static byte[] GetBinaryResource398() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516441), resourceCulture)));
    }

    internal static byte[] GetBinaryResource399() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516475), resourceCulture)));
    }

    internal static byte[] GetBinaryResource400() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516501), resourceCulture)));
    }

    internal static byte[] GetBinaryResource401() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516514), resourceCulture)));
    }

    internal static byte[] GetBinaryResource402() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516555), resourceCulture)));
    }

    internal static byte[] GetBinaryResource403() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516604), resourceCulture)));
    }

    internal static byte[] GetBinaryResource404() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516625), resourceCulture)));
    }

    internal static byte[] GetBinaryResource405() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516657), resourceCulture)));
    }

    internal static byte[] GetBinaryResource406() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516689), resourceCulture)));
    }

    internal static byte[] GetBinaryResource407() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516750), resourceCulture)));
    }

    internal static byte[] GetBinaryResource408() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516775), resourceCulture)));
    }

    internal static byte[] GetBinaryResource409() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516811), resourceCulture)));
    }

    internal static byte[] GetBinaryResource410() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516847), resourceCulture)));
    }

    internal static byte[] GetBinaryResource411() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516894), resourceCulture)));
    }

    internal static byte[] GetBinaryResource412() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516937), resourceCulture)));
    }

    internal static byte[] GetBinaryResource413() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665516967), resourceCulture)));
    }

    internal static byte[] GetBinaryResource414() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665517021), resourceCulture)));
    }

    internal static byte[] GetBinaryResource415() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510922), resourceCulture)));
    }

    internal static byte[] GetBinaryResource416() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510974), resourceCulture)));
    }

    internal static byte[] GetBinaryResource417() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511019), resourceCulture)));
    }

    internal static byte[] GetBinaryResource418() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511043), resourceCulture)));
    }

    internal static byte[] GetBinaryResource419() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511110), resourceCulture)));
    }

    internal static byte[] GetBinaryResource420() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511152), resourceCulture)));
    }

    internal static byte[] GetBinaryResource421() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511206), resourceCulture)));
    }

    internal static byte[] GetBinaryResource422() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511252), resourceCulture)));
    }

    internal static byte[] GetBinaryResource423() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511281), resourceCulture)));
    }

    internal static byte[] GetBinaryResource424() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511314), resourceCulture)));
    }

    internal static byte[] GetBinaryResource425() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511364), resourceCulture)));
    }

    internal static byte[] GetBinaryResource426() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511422), resourceCulture)));
    }

    internal static byte[] GetBinaryResource427() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511455), resourceCulture)));
    }

    internal static byte[] GetBinaryResource428() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511484), resourceCulture)));
    }

    internal static byte[] GetBinaryResource429() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511529), resourceCulture)));
    }

    internal static byte[] GetBinaryResource430() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511578), resourceCulture)));
    }

    internal static byte[] GetBinaryResource431() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511602), resourceCulture)));
    }

    internal static byte[] GetBinaryResource432() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511658), resourceCulture)));
    }

    internal static byte[] GetBinaryResource433() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511707), resourceCulture)));
    }

    internal static byte[] GetBinaryResource434() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511752), resourceCulture)));
    }

    internal static byte[] GetBinaryResource435() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511780), resourceCulture)));
    }

    internal static byte[] GetBinaryResource436() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511808), resourceCulture)));
    }

    internal static byte[] GetBinaryResource437() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511873), resourceCulture)));
    }

    internal static byte[] GetBinaryResource438() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665509901), resourceCulture)));
    }

    internal static byte[] GetBinaryResource439() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665509942), resourceCulture)));
    }

    internal static byte[] GetBinaryResource440() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665509990), resourceCulture)));
    }

    internal static byte[] GetBinaryResource441() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510046), resourceCulture)));
    }

    internal static byte[] GetBinaryResource442() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510074), resourceCulture)));
    }

    internal static byte[] GetBinaryResource443() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510112), resourceCulture)));
    }

    internal static byte[] GetBinaryResource444() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510190), resourceCulture)));
    }

    internal static byte[] GetBinaryResource445() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510211), resourceCulture)));
    }

    internal static byte[] GetBinaryResource446() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510260), resourceCulture)));
    }

    internal static byte[] GetBinaryResource447() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510310), resourceCulture)));
    }

    internal static byte[] GetBinaryResource448() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510352), resourceCulture)));
    }

    internal static byte[] GetBinaryResource449() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510409), resourceCulture)));
    }

    internal static byte[] GetBinaryResource450() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510438), resourceCulture)));
    }

    internal static byte[] GetBinaryResource451() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510496), resourceCulture)));
    }

    internal static byte[] GetBinaryResource452() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510569), resourceCulture)));
    }

    internal static byte[] GetBinaryResource453() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510639), resourceCulture)));
    }

    internal static byte[] GetBinaryResource454() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510680), resourceCulture)));
    }

    internal static byte[] GetBinaryResource455() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510724), resourceCulture)));
    }

    internal static byte[] GetBinaryResource456() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510768), resourceCulture)));
    }

    internal static byte[] GetBinaryResource457() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510827), resourceCulture)));
    }

    internal static byte[] GetBinaryResource458() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665510850), resourceCulture)));
    }

    internal static byte[] GetBinaryResource459() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512964), resourceCulture)));
    }

    internal static byte[] GetBinaryResource460() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513013), resourceCulture)));
    }

    internal static byte[] GetBinaryResource461() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513059), resourceCulture)));
    }

    internal static byte[] GetBinaryResource462() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513108), resourceCulture)));
    }

    internal static byte[] GetBinaryResource463() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513172), resourceCulture)));
    }

    internal static byte[] GetBinaryResource464() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513219), resourceCulture)));
    }

    internal static byte[] GetBinaryResource465() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513271), resourceCulture)));
    }

    internal static byte[] GetBinaryResource466() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513323), resourceCulture)));
    }

    internal static byte[] GetBinaryResource467() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513354), resourceCulture)));
    }

    internal static byte[] GetBinaryResource468() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513381), resourceCulture)));
    }

    internal static byte[] GetBinaryResource469() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513431), resourceCulture)));
    }

    internal static byte[] GetBinaryResource470() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513473), resourceCulture)));
    }

    internal static byte[] GetBinaryResource471() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513534), resourceCulture)));
    }

    internal static byte[] GetBinaryResource472() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513559), resourceCulture)));
    }

    internal static byte[] GetBinaryResource473() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513621), resourceCulture)));
    }

    internal static byte[] GetBinaryResource474() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513670), resourceCulture)));
    }

    internal static byte[] GetBinaryResource475() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513722), resourceCulture)));
    }

    internal static byte[] GetBinaryResource476() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513774), resourceCulture)));
    }

    internal static byte[] GetBinaryResource477() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513801), resourceCulture)));
    }

    internal static byte[] GetBinaryResource478() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513832), resourceCulture)));
    }

    internal static byte[] GetBinaryResource479() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513856), resourceCulture)));
    }

    internal static byte[] GetBinaryResource480() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513912), resourceCulture)));
    }

    internal static byte[] GetBinaryResource481() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513951), resourceCulture)));
    }

    internal static byte[] GetBinaryResource482() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665513954), resourceCulture)));
    }

    internal static byte[] GetBinaryResource483() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665511978), resourceCulture)));
    }

    internal static byte[] GetBinaryResource484() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512025), resourceCulture)));
    }

    internal static byte[] GetBinaryResource485() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512069), resourceCulture)));
    }

    internal static byte[] GetBinaryResource486() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512124), resourceCulture)));
    }

    internal static byte[] GetBinaryResource487() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512174), resourceCulture)));
    }

    internal static byte[] GetBinaryResource488() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512199), resourceCulture)));
    }

    internal static byte[] GetBinaryResource489() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512245), resourceCulture)));
    }

    internal static byte[] GetBinaryResource490() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512278), resourceCulture)));
    }

    internal static byte[] GetBinaryResource491() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512350), resourceCulture)));
    }

    internal static byte[] GetBinaryResource492() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512397), resourceCulture)));
    }

    internal static byte[] GetBinaryResource493() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512423), resourceCulture)));
    }

    internal static byte[] GetBinaryResource494() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512452), resourceCulture)));
    }

    internal static byte[] GetBinaryResource495() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512509), resourceCulture)));
    }

    internal static byte[] GetBinaryResource496() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512538), resourceCulture)));
    }

    internal static byte[] GetBinaryResource497() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512574), resourceCulture)));
    }

    internal static byte[] GetBinaryResource498() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512578), resourceCulture)));
    }

    internal static byte[] GetBinaryResource499() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512639), resourceCulture)));
    }

    internal static byte[] GetBinaryResource500() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512664), resourceCulture)));
    }

    /// <summary>
    /// Last accessor of the set, using the same lookup, fallback and cast rules as
    /// GetBinaryResource001. An accessor added after it must use a name that resolves through
    /// ResourceDecoder.Lookup to an embedded byte-array entry. Otherwise it returns null or throws
    /// on the cast, as described for the first accessor.
    /// </summary>
    internal static byte[] GetBinaryResource501() {
        return ((byte[])(GetResourceManager().GetObject(ResourceDecoder.Lookup(665512672), resourceCulture)));
    }
}
