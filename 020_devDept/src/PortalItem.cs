/*
 * Records a link from one entry to a TerrainItem by id, together with a flag read from the entry's
 * text. The text constructor passes its arguments to EntryBase and runs ResolveStep once, so the
 * text is parsed during construction and the lookup waits for a later call. The second constructor
 * sets the id and flag directly from values.
 */
using System.Collections.Generic;

/// <summary>
/// Resolves in stages. Each ResolveStep call advances at most one state: Pending parses the text,
/// Parsed looks up the reference, and Resolved only reports completion through Finished.
/// </summary>
internal sealed class PortalItem : EntryBase
  {
      internal int Ordinal;
      internal int ReferenceId;
      internal bool Inverted;

      internal TerrainItem Resolved;

      public PortalItem(int id, string type, string text, Dictionary<int, EntryBase> entries, ref int index, bool resolve)
          : base(id, type, text, entries, ref index, resolve)
      {
          ReferenceId = -1;
          Inverted = false;
          Resolved = null;
          ResolveStep(entries, resolve);
      }

      public PortalItem(int ordinal, int referenceId, bool inverted)
      {
          Ordinal = ordinal;
          ReferenceId = referenceId;
          Inverted = inverted;
      }

      internal override void ResolveStep(Dictionary<int, EntryBase> entries, bool resolve)
      {
          // Cleared first so Finished is true only when this call ends in the resolved state.
          Finished = false;
          int num;
          switch (Stage)
          {
              case ParseState.Pending:
                  {
                      // Only the text after the last '(' is read, with one StringTable constant
                      // removed. Of the first three fields read, only the third is kept.
                      string text2 = ParameterText;
                      int num2 = text2.LastIndexOf('(');
                      if (num2 > -1)
                      {
                          text2 = text2.Substring(num2 + 1);
                      }

                      text2 = text2.Replace(StringTable.GetString(-1373338665), string.Empty);
                      num = 0;
                      string text = string.Empty;
                      StepTextUtil.ReadNextField(text2, ref num, out text);
                      StepTextUtil.ReadNextField(text2, ref num, out text);
                      StepTextUtil.ReadNextField(text2, ref num, out text);
                      text = text.Trim();
                      // The field's first character is dropped before the id is parsed. If parsing
                      // fails, int.TryParse sets ReferenceId to 0, not -1.
                      text = text.Remove(0, 1);
                      int.TryParse(text, out ReferenceId);
                      StepTextUtil.ReadNextField(text2, ref num, out text);
                      text = text.Trim();
                      // Inverted is true only when the fourth field equals the same constant that
                      // ObjectData reads as a true logical.
                      if (text == StringTable.GetString(-1373325654))
                      {
                          Inverted = true;
                      }
                      else
                      {
                          Inverted = false;
                      }

                      Finished = false;
                      Stage = ParseState.Parsed;
                      break;
                  }
              case ParseState.Parsed:
                  {
                      // The as cast turns a missing entry, or one of another type, into null. The
                      // item then stays in Parsed, and the lookup repeats on the next call.
                      Resolved = EntryBase.Lookup(ReferenceId, entries) as TerrainItem;
                      if (Resolved != null)
                      {
                          Finished = true;
                          Stage = ParseState.Resolved;
                      }
                      break;
                  }
              case ParseState.Resolved:
                  Finished = true;
                  break;
          }
      }
  }
