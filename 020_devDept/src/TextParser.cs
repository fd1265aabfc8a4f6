/*
 * Extracts lists and leading numbers from text with regular expressions built from StringTable
 * patterns, and maps upper-cased text to small integer codes. The list parsers return capture
 * group 1 of every match. The number parsers try only the first match under the invariant culture
 * and otherwise return the caller's default. The two keyword methods share one ordered list, one
 * matching exactly and the other by containment.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;

internal static class TextParser
{
    /// <summary>
    /// Compiled once when the class is first used and shared by every call.
    /// </summary>
    static readonly Regex _anonBlockId = new Regex(StringTable.GetString(-1373319397), RegexOptions.Compiled);
    static readonly Regex _fontFileNames = new Regex(StringTable.GetString(-1373319412), RegexOptions.Compiled);
    static readonly Regex _fontFileFamily = new Regex(StringTable.GetString(-1373318921), RegexOptions.Compiled);
    static readonly Regex rxDouble = new Regex(StringTable.GetString(-1373318952), RegexOptions.Compiled);
    static readonly Regex rxInteger = new Regex(StringTable.GetString(-1373319003), RegexOptions.Compiled);

    /// <summary>
    /// Group 1 of each match is parsed as an int, and values that fail or overflow Int32 are
    /// skipped. Order and duplicates are kept, and null or empty input gives an empty list.
    /// </summary>
    internal static List<int> ParseIntegers(string textValue)
    {
        List<int> ids = new List<int>();

        if (string.IsNullOrEmpty(textValue))
            return ids;

        foreach (Match m in _anonBlockId.Matches(textValue))
        {
            int id;
            if (Int32.TryParse(m.Groups[1].Value, out id))
                ids.Add(id);
        }

        return ids;
    }

    internal static List<string> ParseTokens(string textValue)
    {
        List<string> files = new List<string>();
        if (string.IsNullOrEmpty(textValue))
            return files;

        foreach (Match m in _fontFileNames.Matches(textValue))
            files.Add(m.Groups[1].Value.Replace(StringTable.GetString(-1373319040), StringTable.GetString(-1373338595)));
        return files;
    }

    internal static List<string> ParseNames(string textValue)
    {
        List<string> families = new List<string>();
        if (string.IsNullOrEmpty(textValue))
            return families;

        foreach (Match m in _fontFileFamily.Matches(textValue))
            families.Add(m.Groups[1].Value);

        return families;
    }

    /// <summary>
    /// Only the first match is tried: if it fails to parse, the default is returned even when a
    /// later match would parse.
    /// </summary>
    internal static double ParseFirstDouble(string textValue, double defaultValue)
    {
        if (!string.IsNullOrEmpty(textValue))
        {
            Match m = rxDouble.Match(textValue);

            double num;
            if (m.Success && double.TryParse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out num))
                return num;
        }

        return defaultValue;
    }

    /// <summary>
    /// Works like ParseFirstDouble for Int32, so a match beyond the Int32 range also returns the
    /// default.
    /// </summary>
    internal static int ParseFirstInt(string textValue, int defaultValue)
    {
        if (!string.IsNullOrEmpty(textValue))
        {
            Match m = rxInteger.Match(textValue);

            int num;
            if (m.Success && Int32.TryParse(m.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out num))
                return num;
        }

        return defaultValue;
    }

    #region "feature handles"

    /// <summary>
    /// Uses ordinal, case-sensitive equality against fourteen table strings, returning 0 to 13 in
    /// test order; no case folding is done, so the caller must upper-case the text.
    /// </summary>
    internal static int GetKeywordIndex( string textValueUpper)
    {
        if (string.IsNullOrEmpty(textValueUpper))
            return -1;

        if (textValueUpper == StringTable.GetString(-1373319047))
            return 0;
        if (textValueUpper == StringTable.GetString(-1373319163))
            return 1;
        if (textValueUpper == StringTable.GetString(-1373318728))
            return 2;
        if (textValueUpper == StringTable.GetString(-1373319078))
            return 3;
        if (textValueUpper == StringTable.GetString(-1373319105))
            return 4;
        if (textValueUpper == StringTable.GetString(-1373318754))
            return 5;
        if (textValueUpper == StringTable.GetString(-1373318818))
            return 6;
        if (textValueUpper == StringTable.GetString(-1373318843))
            return 7;
        if (textValueUpper == StringTable.GetString(-1373318878))
            return 8;
        if (textValueUpper == StringTable.GetString(-1373318678))
            return 9;
        if (textValueUpper == StringTable.GetString(-1373318906))
            return 10;
        if (textValueUpper == StringTable.GetString(-1373318701))
            return 11;
        if (textValueUpper == StringTable.GetString(-1373318786))
            return 12;
        if (textValueUpper == StringTable.GetString(-1373319136))
            return 13;

        return -1;
    }

    internal static int FindKeywordIndex( string textValueUpper)
    {
        if (string.IsNullOrEmpty(textValueUpper))
            return -1;

        // Holds the same strings in the same order as GetKeywordIndex, so the returned code is the
        // position of the first keyword found; the array is rebuilt on every call.
        string[] features = new string[]
        {
            StringTable.GetString(-1373319047),
            StringTable.GetString(-1373319163),
            StringTable.GetString(-1373318728),
            StringTable.GetString(-1373319078),
            StringTable.GetString(-1373319105),
            StringTable.GetString(-1373318754),
            StringTable.GetString(-1373318818),
            StringTable.GetString(-1373318843),
            StringTable.GetString(-1373318878),
            StringTable.GetString(-1373318678),
            StringTable.GetString(-1373318906),
            StringTable.GetString(-1373318701),
            StringTable.GetString(-1373318786),
            StringTable.GetString(-1373319136),
        };

        for (int i = 0; i < features.Length; i++)
        {
            // Containment is ordinal and checked in array order, so the earlier entry wins when
            // the text holds several keywords.
            if (textValueUpper.Contains(features[i]))
                return GetKeywordIndex(features[i]);
        }

        return -1;
    }

    /// <summary>
    /// Tests three table strings by containment in priority order, so text holding both the first
    /// and the second returns 1; no match or empty input returns 0.
    /// </summary>
    internal static int GetStyleCode( string textValueUpper)
    {
        if (!string.IsNullOrEmpty(textValueUpper))
        {
            if (textValueUpper.Contains(StringTable.GetString(-1373318424)))
                return 1;

            if (textValueUpper.Contains(StringTable.GetString(-1373318445)))
                return 2;

            if (textValueUpper.Contains(StringTable.GetString(-1373318468)))
                return 3;
        }

        return 0;
    }
    #endregion
}
