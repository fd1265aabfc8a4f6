/*
 * Entry that refers by numeric id to a target entry and to a parenthesised list of argument
 * entries, resolved in stages. The constructor runs only the first stage, which parses
 * ParameterText into ids and a variadic flag. A later Resolve, once the dictionary holds the other
 * entries, looks the ids up and sets Finished only when the target resolves and there is at least
 * one argument id.
 */
using System;
using System.Collections.Generic;

internal sealed class IndexedEntry : EntryBase
{
    private List<int> argumentIds;

    private int targetId;

    internal EntryBase Target;

    private bool isVariadic;

    internal List<GearItem> Arguments;

    internal IndexedEntry(int id, string keyword, string text, Dictionary<int, EntryBase> entries, ref int position, bool strict)
        : base(id, keyword, text, entries, ref position, strict)
    {
        argumentIds = null;
        Arguments = null;
        Target = null;
        targetId = -1;
        isVariadic = false;
        ColourRgb = new double[3] { -1.0, -1.0, -1.0 };
        Resolve(entries, strict);
    }

    public bool IsVariadic()
    {
        return isVariadic;
    }

    internal override void Resolve(Dictionary<int, EntryBase> entries, bool strict)
    {
        Finished = false;
        ParseState state = Stage;
        if ((int)state == 0)
        {
            string text = ParameterText;
            int startIndex = 0;
            string field = string.Empty;
            int result = -1;
            // The first character of each field is dropped before parsing, so '#12' yields 12, and
            // a field that does not parse gives -1. After trimming, each field needs at least one
            // character, or Remove throws.
            StepTextUtil.ReadNextField(text, ref startIndex, out field);
            field = field.Trim();
            field = field.Remove(0, 1);
            if (int.TryParse(field, out result))
            {
                targetId = result;
            }
            else
            {
                targetId = -1;
            }
            // Only the first '(' and the first ')' count, so the argument list is the text between
            // them.
            int open = text.IndexOf('(');
            int close = text.IndexOf(')');
            argumentIds = new List<int>();
            string[] array = StepTextUtil.SplitFields(text.Substring(open + 1, close - open - 1));
            foreach (string part in array)
            {
                field = part;
                field = field.Trim();
                field = field.Remove(0, 1);
                int parsedId;
                int item = (int.TryParse(field, out parsedId) ? parsedId : (-1));
                argumentIds.Add(item);
            }
            // Drops everything through ')' plus one more character before comparing the rest with
            // the variadic marker.
            text = text.Remove(0, close + 1);
            text = text.Remove(0, 1);
            text = text.Trim();
            if (text == StringTable.GetString(-1373325654))
            {
                isVariadic = true;
            }
            else
            {
                isVariadic = false;
            }
            Finished = false;
            Stage = (ParseState)1;
        }
        else if ((int)state == 1)
        {
            Arguments = new List<GearItem>();
            for (int i = 0; i < argumentIds.Count; i++)
            {
                int argumentId = argumentIds[i];
                // An id whose entry is not a GearItem is stored as null, keeping positions aligned
                // with argumentIds.
                GearItem argument = EntryBase.Lookup(argumentId, entries) as GearItem;
                Arguments.Add(argument);
            }
            Target = EntryBase.Lookup(targetId, entries);
            // Otherwise Stage stays 1, so a later Resolve repeats the lookups.
            if (argumentIds.Count > 0 && Target != null)
            {
                Finished = true;
                Stage = (ParseState)2;
            }
        }
        else if ((int)state == 2)
        {
            Finished = true;
        }
    }
}
