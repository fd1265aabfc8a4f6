/*
 * GetDefaults returns one shared static list that holds a single DefaultStyle. Every caller
 * receives the same instance, so anything added to or removed from it is seen by all later
 * callers.
 */
using System.Collections.Generic;

internal sealed class DefaultStyles
{
    public DefaultStyles()
    {
    }
    private static readonly List<DefaultStyle> ColumnEntries = new List<DefaultStyle>()
    {
        new DefaultStyle("DesignationData.GeneraldesignationName", "TitleEN", "DesignationDataGeneraldesignationName", "ADB0C14A", StringTable.GetString(-1373289500)),
    };
    public static List<DefaultStyle> GetDefaults()
    {
        return ColumnEntries;
    }
}
