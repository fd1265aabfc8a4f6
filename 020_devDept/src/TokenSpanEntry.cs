/*
 * Entry that keeps the first and last token of its parameter text. Tokens are parsed once, in
 * stage 0, and a single token leaves LastToken empty. Every Resolve call sets Finished without any
 * lookup in entries.
 */
using System.Collections.Generic;

internal sealed class TokenSpanEntry : EntryBase
{
    internal string FirstToken = string.Empty;

    internal string LastToken = string.Empty;

    internal TokenSpanEntry(int id, string keyword, string text, Dictionary<int, EntryBase> entries, ref int position, bool strict)
        : base(id, keyword, text, entries, ref position, strict)
    {
        Resolve(entries, strict);
    }

    internal override void Resolve(Dictionary<int, EntryBase> entries, bool strict)
    {
        if (Stage == (ParseState)0)
        {
            List<string> list = TextParser.ParseTokens(ParameterText);
            if (list.Count > 0)
            {
                FirstToken = list[0];
            }
            if (list.Count > 1)
            {
                LastToken = list[list.Count - 1];
            }
            Stage = (ParseState)1;
        }
        Finished = true;
    }
}
