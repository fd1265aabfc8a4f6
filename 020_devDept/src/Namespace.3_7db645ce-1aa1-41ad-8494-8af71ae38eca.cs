/*
 * STEP entry that wraps a VertexData curve. The parsing constructor runs ResolveCurveReference
 * once. That method is a state machine that moves at most one state per call: Initial pulls the
 * first reference number out of the father text, ResolveNextArgument looks that number up in the
 * entity map, and Ended only reports success. Callers must therefore call it again until resolved
 * is true. WriteSummary writes the curve's own record first and then writes a line that refers to
 * it.
 */
using System.Collections.Generic;
using devDept.Geometry;

internal sealed class NurbsCurveEntity : EntryBase
{
    internal VertexData Curve;
    private int nextArgument;
    internal NurbsCurveEntity(int id, string theName, string ext, Dictionary<int, EntryBase> ptrToEntities, ref int freeArg, bool metric)
        : base(id, theName, ext, ptrToEntities, ref freeArg, metric)
    {
        nextArgument = -1;
        ResolveCurveReference(ptrToEntities, metric);
    }
    /// <summary>
    /// These constructors build the curve directly and never use the resolution states; this one
    /// passes null as the third VertexData argument.
    /// </summary>
    public NurbsCurveEntity(double[] pnt, double[] dir)
    {
        Curve = new VertexData(pnt, dir, (double[])null);
    }
    public NurbsCurveEntity(double[] pnt, double[] dir, double[] krv)
    {
        Curve = new VertexData(pnt, dir, krv);
    }
    internal override void ResolveCurveReference(Dictionary<int, EntryBase> ptrToEntities, bool metric)
    {
        // Cleared on each call, so resolved is true only on a call that finds the curve or is
        // already in Ended.
        resolved = false;
        switch (CurState)
        {
            case ParseState.Initial:
            {
                string father = this.father;
                int index = father.LastIndexOf('(');
                if (index > -1)
                {
                    // If the text ends with "(#12,#13))", this keeps "#12,#13))", and removing ')'
                    // leaves "#12,#13". If the first field read is "#12", dropping its first
                    // character gives "12".
                    father = father.Substring(index + 1);
                }
                father = father.Replace(")", string.Empty);
                int pos = 0;
                string pointer = string.Empty;
                StepTextUtil.ReadNextField(father, ref pos, out pointer);
                pointer = pointer.Trim();
                // An empty field makes Remove throw ArgumentOutOfRangeException.
                pointer = pointer.Remove(0, 1);
                int tmpNumeric;
                if (int.TryParse(pointer, out tmpNumeric))
                {
                    nextArgument = tmpNumeric;
                }
                else
                {
                    // A non-numeric id stores -1, and the next state looks up -1 as a key.
                    nextArgument = -1;
                }
                resolved = false;
                CurState = ParseState.ResolveNextArgument;
                break;
            }
            case ParseState.ResolveNextArgument:
                // The 'as' cast yields null when the entry is not VertexData; the state then stays
                // the same and a later call tries again.
                Curve = EntryBase.GetValueAssumeKeyExists(nextArgument, ptrToEntities) as VertexData;
                if (Curve != null)
                {
                    resolved = true;
                    CurState = ParseState.Ended;
                }
                break;
            case ParseState.Ended:
                resolved = true;
                break;
        }
    }
    internal int WriteSummary(StepGeometryWriter writer)
    {
        int result = 0;
        string line = string.Empty;
        // The curve record is written first so that its id exists for the reference appended
        // below. WriteEntityLine fills line through ref, and its return value is what this method
        // returns.
        int recordId = Curve.WriteRecord(writer);
        string reference = string.Format(StringTable.GetString(-1373319370), recordId);
        result = writer.WriteEntityLine(StringTable.GetString(-1373319381), ref line);
        line += reference;
        writer.GetWriter().WriteLine(line);
        return result;
    }
}
