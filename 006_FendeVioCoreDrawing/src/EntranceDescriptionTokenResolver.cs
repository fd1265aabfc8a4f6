using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

using FendeVio.Core.Metadata;
using FendeVio.Models;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Drawing;

/// <summary>
/// Resolves entrance description templates. Each <c>{Token}</c> in a template is replaced with
/// a value read from the entrance, its door frame or its door leaf; unknown tokens render empty.
///
/// Host neutral: nothing here knows about Eyeshot or the UI. Adding a token is one table entry.
/// </summary>
public static class EntranceDescriptionTokenResolver
{
    /// <summary>Placeholder text standing in for an entrance's mark.</summary>
    public const string CatalogMarkPlaceholder = "Door Mark";

    /// <summary>
    /// \w+ accepts only letters, digits and underscores. A placeholder with a space, such as "{Door
    /// Mark}", is not a token and stays in the text as written.
    /// </summary>
    private static readonly Regex TokenRegex = new(@"\{(\w+)\}", RegexOptions.Compiled);

    /// <summary>
    /// Keys are compared ignoring case, so {mark}, {MARK} and {Mark} all resolve the same way.
    /// </summary>
    private static readonly Dictionary<string, Func<Context, string?>> Tokens =
        new(StringComparer.OrdinalIgnoreCase)
        {
            ["EntranceDescription"] = c => c.Entrance.System?.Description,
            ["Mark"] = c => c.Entrance.Command?.Code,
            ["HandingAcronym"] = c => Frame(c) is { } f
                ? DoorHanding.GetAcronym(c.Convention, f.Hand, f.Swing, f.ActiveLeaf)
                : null,
            ["Handing"] = c => Frame(c) is { } f
                ? (DoorHanding.Resolve(c.Convention, f.Hand, f.Swing, f.ActiveLeaf)?.Description
                    ?? GetDescription(f.Hand))
                : null,
            ["Swing"] = c => Frame(c) is { } f ? GetDescription(f.Swing) : null,
            ["Hinge"] = c => Frame(c) is { } f ? GetDescription(f.Pivot) : null,
            // A DBL door has no single active leaf — naming one would be wrong.
            ["ActiveLeaf"] = c => Frame(c) is { Hand: not Hand.DoubleDoor } f ? GetDescription(f.ActiveLeaf) : null,
            ["LeafDescription"] = c => c.Entrance.DoorLeaf1?.Description,
            ["FrameDescription"] = c => Frame(c)?.Description,
            ["Width"] = c => Frame(c) is { } f ? c.FormatLength(f.Width) : null,
            ["Height"] = c => Frame(c) is { } f ? c.FormatLength(f.Height) : null,
            ["DoorFrameNotes"] = c => Frame(c)?.Notes,
            ["DoorLeafNotes"] = c => c.Entrance.DoorLeaf1?.Notes,
        };

    /// <summary>
    /// Resolves the tokens of a template for an entrance; lengths are rendered with
    /// <paramref name="formatLength"/>, and blank lines are dropped from the result.
    /// </summary>
    public static string Resolve(string? template, MetaEntrance? entrance, HandingConvention convention, Func<double, string> formatLength)
    {
        // A blank template or a missing entrance gives an empty string; the table is never
        // consulted.
        if (string.IsNullOrWhiteSpace(template) || entrance is null) return string.Empty;

        Context context = new(entrance, convention, formatLength);

        // Unknown token → empty; empty lines collapse, leaving no stray blank in the cell.
        IEnumerable<string> lines = TokenRegex
            .Replace(template, m => Tokens.TryGetValue(m.Groups[1].Value, out Func<Context, string?>? read)
                ? read(context)?.Trim() ?? string.Empty
                : string.Empty)
            .Replace("\r\n", "\n")
            .Split('\n')
            .Select(line => line.Trim())
            .Where(line => line.Length > 0);

        return string.Join("\r\n", lines);
    }

    /// <summary>
    /// Convenience overload that builds an entrance from the given parts; an explicit frame or
    /// leaf takes precedence over the entrance's own, and the mark is passed alongside.
    /// </summary>
    public static string Resolve(string? template, Entrance? entrance, DoorFrame? frame, DoorLeaf? leaf,
        HandingConvention convention, Func<double, string> formatLength, string? mark = null)
    {
        if (string.IsNullOrWhiteSpace(template)) return string.Empty;

        // With no entrance, frame or leaf, there is nothing to read, so the result is empty
        // without building a model.
        if (entrance is null && frame is null && leaf is null) return string.Empty;

        // The template only reads the description, door frame and first leaf, so only these are
        // copied into the model.
        Entrance model = new()
        {
            Description = entrance?.Description,
            DoorFrame = frame ?? entrance?.DoorFrame,
            DoorLeaf1 = leaf ?? entrance?.DoorLeaf1,
        };

        // A null mark becomes an empty code, so {Mark} renders empty instead of throwing.
        return Resolve(template, new MetaEntrance(new EntranceCommand { Code = mark ?? string.Empty }, model), convention, formatLength);
    }

    /// <summary>
    /// Every frame-based token reads through here. A missing system or frame makes all of them
    /// render empty.
    /// </summary>
    private static DoorFrame? Frame(Context context) => context.Entrance.System?.DoorFrame;

    private static string GetDescription(Enum value)
    {
        // GetField finds no field for a value that is not a single named member, such as a
        // combined flags value. In that case the enum's ToString text is returned.
        FieldInfo? field = value.GetType().GetField(value.ToString());
        DescriptionAttribute? described = field?.GetCustomAttribute<DescriptionAttribute>();
        return described?.Description ?? value.ToString();
    }

    private sealed record Context(MetaEntrance Entrance, HandingConvention Convention, Func<double, string> FormatLength);
}
