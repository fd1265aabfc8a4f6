using devDept.Eyeshot;
using FendeVio.Models;

namespace FendeVio.Core.Drawing;

/// <summary>
/// Catalogue of named line types. Each has a dash/gap pattern in which positive values are dashes,
/// negative values are gaps and zero is a dot. CadLineType values map to these names through
/// NameFor, and DefinitionFor finds the matching built-in by name. PreviewDashes turns a pattern
/// into on-screen preview lengths, and EnsureAll adds scaled copies of the non-continuous built-ins
/// to a document collection. The strings in NameFor must match the names in BuiltIns, or
/// DefinitionFor throws.
/// </summary>
public static class LineTypeCatalog {
    public const string ContinuousName = "Continuous";
    public const string DashedName = "DASHED";
    public const string HiddenName = "HIDDEN";
    public const string CenterName = "CENTER";
    public const string PhantomName = "PHANTOM";
    public const string DotName = "DOT";
    public const string DashDotName = "DASHDOT";

    /// <summary>
    /// The empty pattern together with the name "Continuous" makes IsContinuous true for this
    /// definition.
    /// </summary>
    public static readonly LineTypeDefinition Continuous = new(
        ContinuousName,
        "Solid line",
        []);

    /// <summary>
    /// EnsureAll adds these in list order; only the first entry is continuous, and it is skipped.
    /// </summary>
    public static IReadOnlyList<LineTypeDefinition> BuiltIns { get; } = [
        Continuous,
        new(DashedName, "Dashed __ __ __", [.5f, -.25f]),
        new(HiddenName, "Hidden __ __ __", [.25f, -.125f]),
        new(CenterName, "Center ____ _ ____", [1.25f, -.25f, .25f, -.25f]),
        new(PhantomName, "Phantom ______  __  __", [1.25f, -.25f, .25f, -.25f, .25f, -.25f]),
        new(DotName, "Dot . . . .", [0.0f, -.25f]),
        new(DashDotName, "Dash dot __ . __ .", [.5f, -.25f, 0.0f, -.25f]),
        new("ShortDash", "Short dash", [.4f, -.6f]),
        new("Dash", "Dash", [.6f, -1.0f]),
        new("LongDash", "Long dash", [2.0f, -2.0f]),
        new("SSGDash", "SSG dash", [.7f, -.6f])
    ];

    /// <summary>
    /// A blank name, "Continuous" or "ByLayer", in any case, counts as continuous.
    /// </summary>
    public static bool IsContinuous(string? name) =>
        string.IsNullOrWhiteSpace(name) ||
        string.Equals(name, ContinuousName, StringComparison.OrdinalIgnoreCase) ||
        string.Equals(name, "ByLayer", StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// Continuous maps to null rather than a name, so callers get no line-type name for a solid
    /// line. Undefined enum values throw.
    /// </summary>
    public static string? NameFor(CadLineType lineType) => lineType switch {
        CadLineType.Continuous => null,
        CadLineType.Dashed => DashedName,
        CadLineType.Hidden => HiddenName,
        CadLineType.Center => CenterName,
        CadLineType.Phantom => PhantomName,
        CadLineType.Dot => DotName,
        CadLineType.DashDot => DashDotName,
        CadLineType.ShortDash => "ShortDash",
        CadLineType.Dash => "Dash",
        CadLineType.LongDash => "LongDash",
        CadLineType.SsgDash => "SSGDash",
        _ => throw new ArgumentOutOfRangeException(nameof(lineType), lineType, null)
    };

    /// <summary>
    /// Continuous returns early because NameFor gives null for it, which would match no built-in.
    /// Names are compared without regard to case.
    /// </summary>
    public static LineTypeDefinition DefinitionFor(CadLineType lineType) {
        if (lineType == CadLineType.Continuous) {
            return Continuous;
        }

        string? name = NameFor(lineType);
        foreach (LineTypeDefinition definition in BuiltIns) {
            if (string.Equals(definition.Name, name, StringComparison.OrdinalIgnoreCase)) {
                return definition;
            }
        }
        // Reached only when a name produced by NameFor has no entry in BuiltIns.
        throw new ArgumentOutOfRangeException(nameof(lineType), lineType, null);
    }

    /// <summary>
    /// Each value becomes its absolute value times 9, with a minimum of 0.4, and a near-zero value
    /// (a dot) becomes 0.5. A pattern that starts with a gap gets a leading 0 dash. For example,
    /// DOT [0, -.25] gives [0.5, 2.25], and DASHED [.5, -.25] gives [4.5, 2.25].
    /// </summary>
    public static IReadOnlyList<double> PreviewDashes(float[]? pattern) {
        if (pattern is null || pattern.Length == 0) {
            return [];
        }

        List<double> dashes = new(pattern.Length + 1);
        if (pattern[0] < 0) {
            dashes.Add(0);
        }
        foreach (float value in pattern) {
            double length = Math.Abs(value) < 0.000001F
                ? 0.5
                : Math.Abs(value) * 9.0;
            dashes.Add(Math.Max(0.4, length));
        }
        return dashes;
    }

    /// <summary>
    /// A null value returns the fallback. A value of Continuous returns null, because NameFor gives
    /// null for it, not the fallback.
    /// </summary>
    public static string? Resolve(CadLineType? value, string? historicalFallback) =>
        value.HasValue ? NameFor(value.Value) : historicalFallback;

    /// <summary>
    /// A null collection does nothing, and a zero scale becomes 1/32. Names already in the
    /// collection are left as they are, never overwritten. With scale 0.5, DASHED is added as [.25,
    /// -.125].
    /// </summary>
    public static void EnsureAll(LineTypeKeyedCollection collection, float scaleDown = 1.0f) {
        if (collection is null) {
            return;
        }
        if (scaleDown == 0f) {
            scaleDown = 1f / 32f;
        }

        foreach (LineTypeDefinition definition in BuiltIns) {
            if (definition.IsContinuous || collection.Contains(definition.Name)) {
                continue;
            }
            collection.Add(definition.Name, ScalePattern(
                definition.Pattern, scaleDown));
        }
    }

    /// <summary>
    /// Scales every dash and gap of a line-type pattern by
    /// <paramref name="scaleDown"/>; zero falls back to 1/32nd.
    /// </summary>
    public static float[] ScalePattern(float[] pattern, float scaleDown) {
        if (scaleDown == 0f) {
            scaleDown = 1f / 32f;
        }
        // Writes into a new array so that the shared BuiltIns patterns are never changed, even
        // when the scale is 1.
        float[] scaled = new float[pattern.Length];
        for (int i = 0; i < pattern.Length; ++i) {
            scaled[i] = pattern[i] * scaleDown;
        }
        return scaled;
    }
}
