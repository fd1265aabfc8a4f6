/*
 * Parses its parameter text into a list of integers on the first call made in the initial stage,
 * and marks itself finished on every call. The constructor's single call therefore completes it,
 * and later calls leave indices unchanged.
 */
using System.Collections.Generic;

internal sealed partial class ConnectorItem : EntryBase
{
    internal List<int> indices = new List<int>();

    internal ConnectorItem(int value, string input, string parameterSeparators, Dictionary<int, EntryBase> dictionary, ref int version, bool isUndo)
        : base(value, input, parameterSeparators, dictionary, ref version, isUndo)
    {
        AdvanceState(dictionary, isUndo);
    }

    internal override void AdvanceState(Dictionary<int, EntryBase> dictionary, bool isUndo)
    {
        if (Stage == ParseState.Initial)
        {
            indices = TextParser.ParseIntegers(ParameterText);
            Stage = ParseState.Parsed;
        }

        Finished = true;
    }
}
