/// <summary>
/// Entity that parses a record line naming a curve id and a frame id, resolves both against an
/// entity dictionary, and writes geometry output. ResolveState works as a three-step state machine.
/// In Pending, it extracts the two ids from the text after the last '(' and moves to Parsed. In
/// Parsed, it looks up both ids and moves to Resolved only when both resolve to the expected types.
/// In Resolved, it only sets IsResolved. A Pending entry therefore needs at least two calls before
/// it resolves. The point-based constructors skip parsing entirely. Execute writes either a
/// standalone curve node between startPoint and endPoint, or a direction and a point followed by an
/// entity line that references them.
/// </summary>
internal sealed class SectionSolver : EntryBase {
  private int curveId;
  private int frameId;
  internal AssemblyNode Curve;
  internal FrameMapper Frame;

  private double[] startPoint;
  private double[] endPoint;
  internal SectionSolver(int id, string type, string line, System.Collections.Generic.Dictionary<int, EntryBase> entityDict, ref int k, bool use_int_units) : base (id, type, line, entityDict, ref k, use_int_units)
  {
    // Both ids start at -1, so a field that does not parse leaves a lookup that can never succeed.
    // The call below only advances Pending to Parsed, if the base left the entry Pending.
    this.curveId = -1;
    this.frameId = -1;
    this.ResolveState(entityDict, use_int_units);
  }
  public SectionSolver(double[] sa, double[] ea) {
    this.startPoint = sa;
    this.endPoint = ea;
  }
  internal SectionSolver(double[] sa, double lla, double[] ena) {
    this.Curve = new(sa);
    this.Frame = new(ref lla, ref ena);
  }
  internal override void ResolveState(System.Collections.Generic.Dictionary<int, EntryBase> entityDict, bool use_int_units)
  {
    this.IsResolved = false;
    string str, substring;
    int num;
    switch (this.State)
    {
      default:
        return;
      case ParseState.Pending:
        substring = this.RawLine;
        num = substring.LastIndexOf('(');
        // Only the text after the last '(' is parsed; anything before it, including earlier
        // parentheses, is ignored.
        if (num > -1) { substring = substring.Substring(num + 1); }
        substring = substring.Replace(StringTable.GetString(-1373338665), string.Empty);
        int num2;
        int startIndex = 0;
        str = string.Empty;
        StepTextUtil.ReadNextField(substring, ref startIndex, out str);
        str = str.Trim();
        // Each field loses its first character before integer parsing. A rest that is not numeric
        // gives -1.
        str = str.Remove(0, 1);
        if (int.TryParse(str, out num2))
        {
          this.curveId = num2;
        }
        else
        {
          this.curveId = -1;
        }
        StepTextUtil.ReadNextField(substring, ref startIndex, out str);
        str = str.Trim();
        str = str.Remove(0, 1);
        if (int.TryParse(str, out num2))
        {
          this.frameId = num2;
        }
        else
        {
          this.frameId = -1;
        }
        // The entry stays unresolved after parsing; the references are looked up on the next call.
        this.IsResolved = false;
        this.State = ParseState.Parsed;
        return;
      case ParseState.Parsed:
        this.Curve = Lookup(this.curveId, entityDict) as AssemblyNode;
        this.Frame = Lookup(this.frameId, entityDict) as FrameMapper;
        // If either lookup fails or returns the wrong type, State stays Parsed, so a later call
        // can retry once the dictionary holds the missing entries.
        if (this.Curve != null && this.Frame != null)
        {
          this.IsResolved = true;
          this.State = ParseState.Resolved;
          return;
        }
        return;
      case ParseState.Resolved:
        this.IsResolved = true;
        return;
    }
  }
  internal void SetPoints(double[] sa, double[] ea) {
    this.startPoint = sa;
    this.endPoint = ea;
  }
  internal int Execute(StepGeometryWriter output, bool elem) {
    int ret = -1;
    // With elem set, the whole output is one CurveNode marked Standalone, and its id is returned.
    if (elem) {
      ret = new CurveNode(new ComponentSource(this), this.startPoint, this.endPoint, true) { Standalone = true }.Write(output);
    }
    else {
      string message;
      int num = -1;
      double[] num3 = new double[3];
      // The direction is the unnormalized difference end minus start. For example, start (1,2,3)
      // and end (4,6,3) give (3,4,0). WriteDirection stores the direction's id in num.
      this.ComputeDirection(this.startPoint, this.endPoint, ref num3);
      FrameMapper.WriteDirection(num3, ref num, output);
      int num2 = AssemblyNode.WritePoint(this.startPoint, output);
      message = string.Empty;
      ret = output.WriteEntityLine(StringTable.GetString(-1373319213), ref message);
      // The entity line's parameter text is formatted from the start point's id and the
      // direction's id, in that order.
      string format = string.Format(StringTable.GetString(-1373323417), num2, num);
      message += format;
      output.GetWriter().WriteLine(message);
    }
    return ret;
  }
  private void ComputeDirection(double[] sa, double[] ea, ref double[] num) {
    double num2 = ea[0] - sa[0];
    double num3 = ea[1] - sa[1];
    double num4 = ea[2] - sa[2];
    num[0] = num2;
    num[1] = num3;
    num[2] = num4;
  }
}
