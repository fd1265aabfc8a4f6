/*
 * Drives parsing through base.Stage. The first AdvanceState call reads three fields from
 * ParameterText, keeps the second as an integer index and the third as a name, and moves to
 * Parsed. The next call finishes only if a name was stored, and Done then reports finished on
 * every call. The constructor makes the first call itself.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Parses a single section entry in steps. Finished turns true once parsing is complete.
/// </summary>
internal sealed class SectionParser : EntryBase
{
    private int sectionIndex;
    private string sectionName;
    internal SectionParser(int id, string name, string text, System.Collections.Generic.Dictionary<int, EntryBase> entries, ref int position, bool flag) : base(id, name, text, entries, ref position, flag)
    {
        // -1 and null mark values not yet read; a null name keeps Parsed from completing.
        this.sectionIndex = -1;
        this.sectionName = null;
        this.AdvanceState(entries, flag);
    }

    internal override void AdvanceState(System.Collections.Generic.Dictionary<int, EntryBase> entries, bool flag)
    {
        // Cleared on every call and set again only when the stage reaches or stays at Done.
        base.Finished = false;
        ParseState currentType = base.Stage;
        switch (currentType)
        {
            case ParseState.Initial:
                {
                    string line = base.ParameterText;
                    int currentPos = 0;
                    string currentWord = string.Empty;
                    int returnValue = -1;
                    // Each field is trimmed and loses its first character, so a field that trims
                    // to empty makes Remove throw; the first field's value is discarded by the
                    // next read.
                    StepTextUtil.ReadNextField(line, ref currentPos, out currentWord);
                    currentWord = currentWord.Trim();
                    currentWord = currentWord.Remove(0, 1);
                    StepTextUtil.ReadNextField(line, ref currentPos, out currentWord);
                    currentWord = currentWord.Trim();
                    currentWord = currentWord.Remove(0, 1);
                    // On a failed parse TryParse sets returnValue to 0, so sectionIndex becomes 0
                    // rather than staying -1; ' x12 ' gives 12.
                    int.TryParse(currentWord, out returnValue);
                    this.sectionIndex = returnValue;
                    StepTextUtil.ReadNextField(line, ref currentPos, out currentWord);
                    currentWord = currentWord.Trim();
                    currentWord = currentWord.Remove(0, 1);
                    this.sectionName = currentWord;
                    base.Finished = false;
                    base.Stage = ParseState.Parsed;
                    break;
                }
            case ParseState.Parsed:
                {
                    // Reading completes only after Initial has set a name. Otherwise the state
                    // stays in Parsed.
                    if (this.sectionName != null)
                    {
                        base.Finished = true;
                        base.Stage = ParseState.Done;
                    }

                    break;
                }
            case ParseState.Done:
                {
                    base.Finished = true;
                    break;
                }
        }
    }
}
