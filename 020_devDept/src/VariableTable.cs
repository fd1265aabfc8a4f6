/*
 * Copies the process environment variables into a fresh dictionary on each call; the indexer
 * assignment replaces rather than throws on a repeated key.
 */
using System.Collections;
using System.Collections.Generic;

/// <summary>The process's environment variables, for the usage report.</summary>
internal static class VariableTable
{
    internal static Dictionary<string, string> gfc()
    {
        var variables = new Dictionary<string, string>();
        foreach (DictionaryEntry entry in System.Environment.GetEnvironmentVariables())
            variables[(string)entry.Key] = (string)entry.Value;
        return variables;
    }
}
