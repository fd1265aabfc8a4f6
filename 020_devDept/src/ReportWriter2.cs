/*
 * Prints the figures of a MeshingRun.StateRecord, with every label, separator and format string
 * taken from StringTable. The first WriteReport overload writes a header through the writer and
 * prints the full console block. It then writes the same fields to the file, and from the tme line
 * on writes each line to console and file in turn. The second overload prints to the console only,
 * using its own labels. Both end with at most one error or warning line. The header and the affix
 * strings are static state shared by every caller.
 */
using System;

internal static class ReportWriter2
{
    /// <summary>
    /// Read from StringTable once when the type initializes, and GetHeader returns this same string
    /// every time.
    /// </summary>
    private static string header = StringTable.GetString(-1373573092);

    public static string Prefix = string.Empty;

    private static string suffix = string.Empty;

    public static string GetHeader()
    {
        return header;
    }

    /// <summary>
    /// Each call inserts at index 0, so newer affixes end up in front. Starting from empty,
    /// AddAffixes("a", "x") followed by AddAffixes("b", "y") leaves Prefix "ba" and suffix "yx". A
    /// null argument makes string.Insert throw; if only suffixText is null, Prefix has already
    /// changed.
    /// </summary>
    public static void AddAffixes(string prefix, string suffixText)
    {
        Prefix = Prefix.Insert(0, prefix);
        suffix = suffix.Insert(0, suffixText);
    }

    public static void WriteReport(MeshingRun.StateRecord record, System.IO.StreamWriter writer)
    {
        string line = new string(new char[256]);
        // The header goes through the writer-taking WriteHeader overload, before any field is
        // printed.
        ReportHeader.WriteHeader(writer, StringTable.GetString(-1373575042), CollectionUtil.GetReportTime(), 40);
        // The whole console block is printed first, and the file receives the same fields only
        // afterwards. If a console write throws, the file gets none of them.
        System.Console.Write(StringTable.GetString(-1373575081) + record.SecondaryMarkedNodes.ToString() + StringTable.GetString(-1373310908) + record.PrimaryMarkedNodes.ToString() + StringTable.GetString(-1373575108));
        System.Console.Write(StringTable.GetString(-1373575120) + record.SecondaryMarkedPairs.ToString() + StringTable.GetString(-1373310908) + record.PrimaryMarkedPairs.ToString() + StringTable.GetString(-1373575108));
        System.Console.Write(StringTable.GetString(-1373575143) + record.tlp.ToString() + StringTable.GetString(-1373310908) + record.tlm.ToString() + StringTable.GetString(-1373575108));
        System.Console.Write(StringTable.GetString(-1373574658) + record.tli.ToString() + StringTable.GetString(-1373331775));
        System.Console.Write(StringTable.GetString(-1373574681) + record.tlh.ToString() + StringTable.GetString(-1373331775));
        System.Console.Write(StringTable.GetString(-1373574708) + record.NodeValues.GetLength().ToString() + StringTable.GetString(-1373331775));
        // tlx is printed through a uint cast and tlz, tma and tmb through float casts, so the text
        // shown is that of the cast values.
        System.Console.Write(StringTable.GetString(-1373574731) + ((uint)record.tlx).ToString() + StringTable.GetString(-1373331775));
        // tlr and tlt use the same StringTable format string before going into their templates.
        // tlu's text is appended to a template, and the combined string is itself passed to
        // string.Format as the format.
        line = string.Format(StringTable.GetString(-1373574781), record.tlr.ToString(StringTable.GetString(-1373248628)));
        System.Console.Write(line + StringTable.GetString(-1373331775));
        string line2 = string.Format(StringTable.GetString(-1373574826), record.tlt.ToString(StringTable.GetString(-1373248628)));
        line = string.Format(StringTable.GetString(-1373249126) + record.tlu.ToString(StringTable.GetString(-1373248628)) + StringTable.GetString(-1373338665));
        line = line2 + line;
        System.Console.Write(line + StringTable.GetString(-1373331775));
        System.Console.Write(StringTable.GetString(-1373574861) + record.tlq.ToString() + StringTable.GetString(-1373331775));
        System.Console.Write(StringTable.GetString(-1373573119) + ((float)record.tlz).ToString() + StringTable.GetString(-1373574416));
        System.Console.Write(StringTable.GetString(-1373572634) + ((float)record.tma).ToString() + StringTable.GetString(-1373574416));
        System.Console.Write(StringTable.GetString(-1373572657) + ((float)record.tmb).ToString() + StringTable.GetString(-1373574416));
        writer.Write(StringTable.GetString(-1373575081) + record.SecondaryMarkedNodes.ToString() + StringTable.GetString(-1373310908) + record.PrimaryMarkedNodes.ToString() + StringTable.GetString(-1373575108));
        writer.Write(StringTable.GetString(-1373575120) + record.SecondaryMarkedPairs.ToString() + StringTable.GetString(-1373310908) + record.PrimaryMarkedPairs.ToString() + StringTable.GetString(-1373575108));
        writer.Write(StringTable.GetString(-1373575143) + record.tlp.ToString() + StringTable.GetString(-1373310908) + record.tlm.ToString() + StringTable.GetString(-1373575108));
        writer.Write(StringTable.GetString(-1373574658) + record.tli.ToString() + StringTable.GetString(-1373331775));
        writer.Write(StringTable.GetString(-1373574681) + record.tlh.ToString() + StringTable.GetString(-1373331775));
        writer.Write(StringTable.GetString(-1373574708) + record.NodeValues.GetLength().ToString() + StringTable.GetString(-1373331775));
        writer.Write(StringTable.GetString(-1373574731) + ((uint)record.tlx).ToString() + StringTable.GetString(-1373331775));
        line = string.Format(StringTable.GetString(-1373574781), record.tlr.ToString(StringTable.GetString(-1373248628)));
        // The file copy ends the tlr line and the combined tlt and tlu line with WriteLine. The
        // console copy appends the StringTable terminator instead.
        writer.WriteLine(line);
        string value = string.Format(StringTable.GetString(-1373574826), record.tlt.ToString(StringTable.GetString(-1373248628)));
        line = string.Format(StringTable.GetString(-1373249126) + record.tlu.ToString(StringTable.GetString(-1373248628)) + StringTable.GetString(-1373338665));
        line = value + line;
        writer.WriteLine(line);
        writer.Write(StringTable.GetString(-1373574861) + record.tlq.ToString() + StringTable.GetString(-1373331775));
        writer.Write(StringTable.GetString(-1373573119) + ((float)record.tlz).ToString() + StringTable.GetString(-1373574416));
        writer.Write(StringTable.GetString(-1373572634) + ((float)record.tma).ToString() + StringTable.GetString(-1373574416));
        writer.Write(StringTable.GetString(-1373572657) + ((float)record.tmb).ToString() + StringTable.GetString(-1373574416));
        // tme is printed beside tmc only while it is below float.MaxValue. Otherwise only tmc is
        // printed, closed by a different StringTable string. From here each line goes to both
        // console and file before the next one.
        if (record.tme < float.MaxValue)
        {
            System.Console.Write(StringTable.GetString(-1373572684) + ((float)record.tmc).ToString() + StringTable.GetString(-1373249274) + ((float)record.tme).ToString() + StringTable.GetString(-1373574524));
            writer.Write(StringTable.GetString(-1373572684) + ((float)record.tmc).ToString() + StringTable.GetString(-1373249274) + ((float)record.tme).ToString() + StringTable.GetString(-1373574524));
        }
        else
        {
            System.Console.Write(StringTable.GetString(-1373572684) + ((float)record.tmc).ToString() + StringTable.GetString(-1373574537));
            writer.Write(StringTable.GetString(-1373572684) + ((float)record.tmc).ToString() + StringTable.GetString(-1373574537));
        }
        // Only one code is reported. ErrorCode takes precedence over WarningCode, and nothing is printed when
        // both are zero.
        if ((int)record.ErrorCode != 0)
        {
            // Error and warning lines share one layout and differ only in the leading StringTable
            // string. Both print CodeName and CodeText from the record.
            int code = (int)record.ErrorCode;
            System.Console.Write(StringTable.GetString(-1373248863) + code.ToString() + StringTable.GetString(-1373310908) + record.CodeName + StringTable.GetString(-1373574562));
            System.Console.Write(record.CodeText + StringTable.GetString(-1373331775));
            writer.Write(StringTable.GetString(-1373248863) + code.ToString() + StringTable.GetString(-1373310908) + record.CodeName + StringTable.GetString(-1373574562));
            writer.Write(record.CodeText + StringTable.GetString(-1373331775));
        }
        else if ((int)record.WarningCode != 0)
        {
            int code2 = (int)record.WarningCode;
            System.Console.Write(StringTable.GetString(-1373248877) + code2.ToString() + StringTable.GetString(-1373310908) + record.CodeName + StringTable.GetString(-1373574562));
            System.Console.Write(record.CodeText + StringTable.GetString(-1373331775));
            writer.Write(StringTable.GetString(-1373248877) + code2.ToString() + StringTable.GetString(-1373310908) + record.CodeName + StringTable.GetString(-1373574562));
            writer.Write(record.CodeText + StringTable.GetString(-1373331775));
        }
    }

    /// <summary>
    /// Console-only variant with its own labels for the same fields. tlr, tlt and tlu use plain
    /// ToString instead of the shared format string, and no line here goes through string.Format.
    /// </summary>
    public static void WriteReport(MeshingRun.StateRecord record)
    {
        ReportHeader.WriteHeader(StringTable.GetString(-1373575042), CollectionUtil.GetReportTime(), 40);
        System.Console.Write(StringTable.GetString(-1373572707) + record.SecondaryMarkedNodes.ToString() + StringTable.GetString(-1373310908) + record.PrimaryMarkedNodes.ToString() + StringTable.GetString(-1373575108));
        System.Console.Write(StringTable.GetString(-1373572738) + record.SecondaryMarkedPairs.ToString() + StringTable.GetString(-1373310908) + record.PrimaryMarkedPairs.ToString() + StringTable.GetString(-1373575108));
        System.Console.Write(StringTable.GetString(-1373572765) + record.tlp.ToString() + StringTable.GetString(-1373310908) + record.tlm.ToString() + StringTable.GetString(-1373575108));
        System.Console.Write(StringTable.GetString(-1373572796) + record.tli.ToString() + StringTable.GetString(-1373331775));
        System.Console.Write(StringTable.GetString(-1373572823) + record.tlh.ToString() + StringTable.GetString(-1373331775));
        System.Console.Write(StringTable.GetString(-1373572854) + record.NodeValues.GetLength().ToString() + StringTable.GetString(-1373331775));
        System.Console.Write(StringTable.GetString(-1373572369) + ((uint)record.tlx).ToString() + StringTable.GetString(-1373331775));
        System.Console.Write(StringTable.GetString(-1373572400) + record.tlr.ToString() + StringTable.GetString(-1373331775));
        System.Console.Write(StringTable.GetString(-1373572427) + record.tlt.ToString() + StringTable.GetString(-1373572458) + record.tlu.ToString() + StringTable.GetString(-1373331775));
        System.Console.Write(StringTable.GetString(-1373572478) + record.tlq.ToString() + StringTable.GetString(-1373331775));
        System.Console.Write(StringTable.GetString(-1373572505) + ((float)record.tlz).ToString() + StringTable.GetString(-1373574416));
        System.Console.Write(StringTable.GetString(-1373572536) + ((float)record.tma).ToString() + StringTable.GetString(-1373574416));
        System.Console.Write(StringTable.GetString(-1373572563) + ((float)record.tmb).ToString() + StringTable.GetString(-1373574416));
        // Applies the same tme rule and the same error-over-warning rule as the writer overload.
        if (record.tme < float.MaxValue)
        {
            System.Console.Write(StringTable.GetString(-1373572591) + ((float)record.tmc).ToString() + StringTable.GetString(-1373249274) + ((float)record.tme).ToString() + StringTable.GetString(-1373574524));
        }
        else
        {
            System.Console.Write(StringTable.GetString(-1373572591) + ((float)record.tmc).ToString() + StringTable.GetString(-1373574537));
        }
        if ((int)record.ErrorCode != 0)
        {
            int code = (int)record.ErrorCode;
            System.Console.Write(StringTable.GetString(-1373248863) + code.ToString() + StringTable.GetString(-1373310908) + record.CodeName + StringTable.GetString(-1373574562));
            System.Console.Write(record.CodeText + StringTable.GetString(-1373331775));
        }
        else if ((int)record.WarningCode != 0)
        {
            int code2 = (int)record.WarningCode;
            System.Console.Write(StringTable.GetString(-1373248877) + code2.ToString() + StringTable.GetString(-1373310908) + record.CodeName + StringTable.GetString(-1373574562));
            System.Console.Write(record.CodeText + StringTable.GetString(-1373331775));
        }
    }
}
