/*
 * Resolves a reference to a curve entry in two steps of AdvanceState, which the constructor
 * starts. The first call only reads two integer ids out of the parameter text. A later call looks
 * up the reference id in the dictionary and finishes once the entry is a CurveEdge or a ShiftNode.
 */
using System;
using System.Collections.Generic;

internal sealed class HookItem : EntryBase
{
    private int referenceId;
    private int ownId;
    internal CurveEdge? primaryCurve;
    internal ShiftNode? secondaryCurve;

    internal HookItem(int value, string input, string parameterSeparators, Dictionary<int, EntryBase> dictionary, ref int version, bool isUndo)
        : base(value, input, parameterSeparators, dictionary, ref version, isUndo)
    {
        ownId = -1;
        secondaryCurve = null;
        AdvanceState(dictionary, isUndo);
    }

    internal override void AdvanceState(Dictionary<int, EntryBase> dictionary, bool isUndo)
    {
        Finished = false;
        string firstHalf, secondHalf;
        int tempInt;

        switch (Stage)
        {
            case ParseState.Initial:
            firstHalf = ParameterText;
            secondHalf = string.Empty;
            string temp = string.Empty;
            tempInt = -1;

            // The text is split around parentheses. Each id is its remaining text, trimmed, with
            // the first character dropped. A failed parse leaves the id at 0, because TryParse
            // writes 0 on failure.
            StepTextUtil.ReadBeforeOpenParen(ref firstHalf, ref secondHalf);

            int i = 0;
            StepTextUtil.ReadNextField(firstHalf, ref i, out temp);

            StepTextUtil.ReadBeforeCloseParen(ref temp, ref secondHalf);
            secondHalf = secondHalf.Trim();
            secondHalf = secondHalf.Remove(0, 1);
            int.TryParse(secondHalf, out tempInt);
            referenceId = tempInt;

            firstHalf = firstHalf.Trim();
            firstHalf = firstHalf.Remove(0, 1);
            int.TryParse(firstHalf, out tempInt);
            ownId = tempInt;

            Finished = false;
            Stage = ParseState.Parsed;
            break;

            // If the reference resolves to neither type, the state stays Parsed and Finished stays
            // false, so a later call can retry.
            case ParseState.Parsed:
            primaryCurve = Lookup(referenceId, dictionary) as CurveEdge;

            if (primaryCurve != null)
            {
                Finished = true;
                Stage = ParseState.Resolved;
            }

            // Both lookups run on each call, so secondaryCurve is set back to null when the entry
            // is a CurveEdge and not a ShiftNode.
            secondaryCurve = Lookup(referenceId, dictionary) as ShiftNode;

            if (secondaryCurve != null)
            {
                Finished = true;
                Stage = ParseState.Resolved;
            }

            break;

            case ParseState.Resolved:
            Finished = true;
            break;
        }
    }
}
