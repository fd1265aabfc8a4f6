/*
 * Walks a document's sections and builds a tree from them: groups, batches, loops, contours, group
 * states, nodes, edges and vertices. Each link is found by following the section indexes held in a
 * section's long values and matching the target's tag or tag suffix. Nodes, edges and vertices are
 * cached by section index, so shared sections are built once and reference cycles end. usedRows
 * records every row already turned into a loop, which keeps the fallback pass in Build from
 * repeating it. Problems are recorded in result.Warnings instead of being thrown.
 */
using System;
using System.Collections.Generic;

internal sealed class ModelBuilder
{
  private readonly Document2 document;
  private readonly BuildResult result = new BuildResult();
  private readonly Dictionary<int, EdgeData> edges = new Dictionary<int, EdgeData>();
  private readonly Dictionary<int, VertexData2> vertices = new Dictionary<int, VertexData2>();
  private readonly Dictionary<int, ListNode> nodes = new Dictionary<int, ListNode>();
  private readonly HashSet<int> usedRows = new HashSet<int>();
  private readonly Dictionary<int, bool> compositeFlags = new Dictionary<int, bool>();

  public ModelBuilder(Document2 p_Db) => this.document = p_Db;

  public BuildResult Build()
  {
    // In the first pass, every section whose Tag equals the group tag becomes a full group.
    foreach (Section p_AssoAnn in this.document.Entries())
    {
      if (p_AssoAnn.Tag == StringTable.GetString(-1373243342))
        this.result.Groups.Add(this.BuildGroup(p_AssoAnn));
    }
    // When no group was found, loose sections with the loop tag are gathered into a single group
    // holding one batch. Sections already built into a loop are skipped.
    if (this.result.Groups.Count == 0)
    {
      SectionGroup group = null;
      foreach (Section p_AssoAnn in this.document.Entries())
      {
        if (!(p_AssoAnn.Tag != StringTable.GetString(-1373243351)) && !this.usedRows.Contains(p_AssoAnn.Index))
        {
          if (group == null)
          {
            group = new SectionGroup();
            group.Segments.Add(new ItemBatch());
            this.result.Groups.Add(group);
          }
          // EnumerateChain yields the starting section first and then follows same-tag children,
          // so one chain can cover sections the outer loop reaches later. usedRows keeps those
          // sections from being built twice.
          foreach (Section p_Row in this.EnumerateChain(p_AssoAnn, StringTable.GetString(-1373243351)))
          {
            if (!this.usedRows.Contains(p_Row.Index))
              group.Segments[0].Items.Add(this.BuildLoop(p_Row));
          }
        }
      }
    }
    return this.result;
  }

  private SectionGroup BuildGroup(Section p_AssoAnn)
  {
    SectionGroup created = new SectionGroup();
    created.Start = p_AssoAnn;
    SectionGroup group = created;
    // End is the first referenced section with the end tag suffix, or null.
    group.End = this.FindChild(p_AssoAnn, StringTable.GetString(-1373337218));
    // If no batch-tagged child exists, FindChild gives null and the chain is empty, which triggers
    // the warning below.
    foreach (Section p_Row in this.EnumerateChain(this.FindChild(p_AssoAnn, StringTable.GetString(-1373243363)), StringTable.GetString(-1373243363)))
      group.Segments.Add(this.BuildBatch(p_Row));
    if (group.Segments.Count == 0)
      this.result.Warnings.Add(StringTable.GetString(-1373244458) + p_AssoAnn.Index.ToString() + StringTable.GetString(-1373243376));
    return group;
  }

  private ItemBatch BuildBatch(Section p_RelAnn)
  {
    ItemBatch created = new ItemBatch();
    created.Header = p_RelAnn;
    ItemBatch batch = created;
    foreach (Section p_Row in this.EnumerateChain(this.FindChild(p_RelAnn, StringTable.GetString(-1373243351)), StringTable.GetString(-1373243351)))
      batch.Items.Add(this.BuildLoop(p_Row));
    return batch;
  }

  private Loop2 BuildLoop(Section p_Row)
  {
    // The row is marked before its contours are built, so Build's fallback pass never turns it
    // into a second loop.
    this.usedRows.Add(p_Row.Index);
    Loop2 created = new Loop2();
    created.Row = p_Row;
    Loop2 loop = created;
    foreach (Section p_Cell in this.EnumerateChain(this.FindChild(p_Row, StringTable.GetString(-1373242883)), StringTable.GetString(-1373242883)))
      loop.Contours.Add(this.BuildContour(p_Cell));
    return loop;
  }

  private Contour BuildContour(Section p_Cell)
  {
    Contour created = new Contour();
    created.Cell = p_Cell;
    Contour contour = created;
    // Surface comes from the first referenced section that IsSurfaceOrSolid accepts, passed
    // through document.FoldBlocks. A null result only adds a warning.
    contour.Surface = this.document.FoldBlocks(this.FindReferenced(p_Cell, IsSurfaceOrSolid));
    // The first two recognised flags of the cell fill FirstFlag and SecondFlag, and any missing
    // flag keeps its default.
    List<bool> cc = GetFlags(p_Cell);
    if (cc.Count > 0)
      contour.FirstFlag = cc[0];
    if (cc.Count > 1)
      contour.SecondFlag = cc[1];
    if (contour.Surface == null)
      this.result.Warnings.Add(StringTable.GetString(-1373244505) + p_Cell.Index.ToString() + StringTable.GetString(-1373242896));
    foreach (Section p_Curve in this.EnumerateChain(this.FindChild(p_Cell, StringTable.GetString(-1373242917)), StringTable.GetString(-1373242917)))
      contour.Groups.Add(this.BuildGroupState(p_Curve));
    return contour;
  }

  private GroupState BuildGroupState(Section p_Curve)
  {
    GroupState created = new GroupState();
    created.Root = p_Curve;
    GroupState state = created;
    Section p_FirstCurve = this.FindNextCurve(p_Curve);
    Section p_Curve1 = p_FirstCurve;
    Section p_NextCurve;
    // The walk ends when no next curve is referenced, when a curve index repeats, or when the next
    // curve is the first one again. For curves A→B→C→A the entries are A, B and C.
    for (HashSet<int> hashSet = new HashSet<int>(); p_Curve1 != null && hashSet.Add(p_Curve1.Index); p_Curve1 = p_NextCurve)
    {
      state.Entries.Add(this.BuildNode(p_Curve1));
      p_NextCurve = this.FindNextCurve(p_Curve1);
      if (p_NextCurve != null && p_NextCurve.Index == p_FirstCurve.Index)
        break;
    }
    if (state.Entries.Count == 0)
      this.result.Warnings.Add(StringTable.GetString(-1373242930) + p_Curve.Index.ToString() + StringTable.GetString(-1373242942));
    return state;
  }

  private ListNode BuildNode(Section p_Curve)
  {
    ListNode node;
    // Nodes are cached by section index and stored before recursing, so a reference cycle returns
    // the partly built node instead of recursing forever.
    if (this.nodes.TryGetValue(p_Curve.Index, out node))
      return node;
    ListNode created = new ListNode();
    created.item = p_Curve;
    node = created;
    this.nodes[p_Curve.Index] = node;
    Section p_Curve1 = this.FindChild(p_Curve, StringTable.GetString(-1373242963));
    if (p_Curve1 != null)
      node.owner = this.BuildEdge(p_Curve1);
    else
      this.result.Warnings.Add(StringTable.GetString(-1373242976) + p_Curve.Index.ToString() + StringTable.GetString(-1373242990));
    List<bool> cc = GetFlags(p_Curve);
    if (cc.Count > 0)
      node.marked = cc[0];
    List<TypedValue> valueList = GetLongValues(p_Curve);
    // next is found by scanning long values from the second one. At the first value that resolves
    // to an edge-tag section, the long value just before it must name a curve other than this one.
    // For longs [x, c5, e7], c5 becomes next, and the scan stops at that first match either way.
    for (int index = 1; index < valueList.Count; ++index)
    {
      Section p_Curve2 = this.document.EntryAt(valueList[index].longValue);
      if (p_Curve2 != null && p_Curve2.GetTagSuffix() == StringTable.GetString(-1373242963))
      {
        Section p_Curve3 = this.document.EntryAt(valueList[index - 1].longValue);
        if (p_Curve3 == null || !this.IsCurve(p_Curve3) || p_Curve3.Index == p_Curve.Index)
          break;
        node.next = this.BuildNode(p_Curve3);
        break;
      }
    }
    return node;
  }

  private EdgeData BuildEdge(Section p_ParamC)
  {
    EdgeData edge;
    // Edges are cached like nodes, so nodes pointing at the same edge section share one EdgeData.
    if (this.edges.TryGetValue(p_ParamC.Index, out edge))
      return edge;
    EdgeData created = new EdgeData();
    created.Curve = p_ParamC;
    edge = created;
    this.edges[p_ParamC.Index] = edge;
    List<Section> vectorList = this.FindChildren(p_ParamC, StringTable.GetString(-1373243010));
    // FindChildren's null placeholders are dropped here, so vectorList[0] and vectorList[1] are
    // the first two resolved vertex sections.
    vectorList.RemoveAll(p_Cell => p_Cell == null);
    if (vectorList.Count > 0)
    {
      edge.StartVertex = this.BuildVertex(vectorList[0]);
      // With a single vertex section, the edge starts and ends at the same VertexData2.
      edge.EndVertex = vectorList.Count > 1 ? this.BuildVertex(vectorList[1]) : edge.StartVertex;
    }
    edge.Surface = this.document.FoldBlocks(this.FindReferenced(p_ParamC, this.IsPlainSurface));
    List<bool> cc = GetFlags(p_ParamC);
    if (cc.Count > 0)
      edge.Reversed = cc[0];
    int num = 0;
    // FirstParameter and SecondParameter take the first two numeric entries in order, and any
    // further numerics are ignored.
    foreach (TypedValue value in p_ParamC.Entries)
    {
      if (value.IsNumeric())
      {
        if (num == 0)
        {
          edge.FirstParameter = value.AsDouble();
        }
        else if (num == 1)
        {
          edge.SecondParameter = value.AsDouble();
          break;
        }
        ++num;
      }
    }
    return edge;
  }

  private VertexData2 BuildVertex(Section p_Vector)
  {
    VertexData2 vertex;
    if (this.vertices.TryGetValue(p_Vector.Index, out vertex))
      return vertex;
    vertex = new VertexData2()
    {
      Vector = p_Vector
    };
    this.vertices[p_Vector.Index] = vertex;
    // For these two tags, Magnitude is read from the numeric entries after the last Long entry.
    // Each one overwrites the previous, so the last one wins, and negative values are clamped to
    // 0.
    if (p_Vector.Tag == StringTable.GetString(-1373243021) || p_Vector.Tag == StringTable.GetString(-1373243035))
    {
      int index1 = -1;
      for (int index2 = 0; index2 < p_Vector.Entries.Count; ++index2)
      {
        if (p_Vector.Entries[index2].valueKind == RecordKind.Long)
          index1 = index2;
      }
      for (int index3 = index1 + 1; index3 < p_Vector.Entries.Count; ++index3)
      {
        if (p_Vector.Entries[index3].IsNumeric())
          vertex.Magnitude = Math.Max(0.0, p_Vector.Entries[index3].AsDouble());
      }
    }
    Section p_DirectionRatio = this.FindChild(p_Vector, StringTable.GetString(-1373243058));
    if (p_DirectionRatio != null)
    {
      // Up to three numeric entries fill X, Y and Z. Missing components stay 0, and a warning
      // reports how many were found.
      double[] numArray = new double[3];
      int index = 0;
      foreach (TypedValue value in p_DirectionRatio.Entries)
      {
        if (value.IsNumeric() && index < 3)
          numArray[index++] = value.AsDouble();
      }
      vertex.X = numArray[0];
      vertex.Y = numArray[1];
      vertex.Z = numArray[2];
      if (index < 3)
        this.result.Warnings.Add(StringTable.GetString(-1373243070) + p_DirectionRatio.Index.ToString() + StringTable.GetString(-1373243081) + index.ToString() + StringTable.GetString(-1373243096));
    }
    else
      this.result.Warnings.Add(StringTable.GetString(-1373243113) + p_Vector.Index.ToString() + StringTable.GetString(-1373243127));
    return vertex;
  }

  private IEnumerable<Section> EnumerateChain(Section p_Row, string p_ClassName)
  {
    // The chain is lazy, so FindChild runs only as the caller enumerates. The visited set ends the
    // chain when a section index repeats.
    Section p_Row1 = p_Row;
    HashSet<int> visited = new HashSet<int>();
    while (p_Row1 != null && visited.Add(p_Row1.Index))
    {
      yield return p_Row1;
      p_Row1 = this.FindChild(p_Row1, p_ClassName);
    }
  }

  private static bool IsSurfaceOrSolid(Section p_SurfaceOrSolid)
  {
    if (p_SurfaceOrSolid.GetTagSuffix() == StringTable.GetString(-1373242638))
      return true;
    string tag = p_SurfaceOrSolid.Tag;
    if (tag == null)
      return false;
    // The length switch and the single-character tests only narrow which table string gets
    // compared; a tag is accepted only on an exact match.
    switch (tag.Length)
    {
      case 4:
        return (tag[0] == 'c' && tag == StringTable.GetString(-1373243950))
          || (tag[0] == 'n' && tag == StringTable.GetString(-1373243707));
      case 5:
        return (tag[0] == 'n' && tag == StringTable.GetString(-1373243720))
          || (tag[0] == 'p' && tag == StringTable.GetString(-1373243906))
          || (tag[0] == 't' && tag == StringTable.GetString(-1373243918));
      case 6:
        return (tag[2] == 'h' && tag == StringTable.GetString(-1373243980))
          || (tag[2] == 'l' && tag == StringTable.GetString(-1373242652));
      default:
        return false;
    }
  }

  private static bool IsSurfaceOrShape(Section p_Candidate)
  {
    if (p_Candidate.GetTagSuffix() == StringTable.GetString(-1373316637))
      return true;
    string tag = p_Candidate.Tag;
    return tag == StringTable.GetString(-1373244311) || tag == StringTable.GetString(-1373244348) || tag == StringTable.GetString(-1373244381) || tag == StringTable.GetString(-1373242663);
  }

  /// <summary>
  /// FindReferenced, FindNextCurve and FindChild each return the first match in EnumerateLongValues
  /// order, or null.
  /// </summary>
  private Section FindReferenced(Section p_From, Func<Section, bool> p_Condition)
  {
    foreach (long p_Refering in p_From.EnumerateLongValues())
    {
      Section p_Referenced = this.document.EntryAt(p_Refering);
      if (p_Referenced != null && p_Condition(p_Referenced))
        return p_Referenced;
    }
    return null;
  }

  private Section FindNextCurve(Section p_Curve)
  {
    foreach (long p_Refering in p_Curve.EnumerateLongValues())
    {
      Section p_Referenced = this.document.EntryAt(p_Refering);
      if (p_Referenced != null && this.IsCurve(p_Referenced))
        return p_Referenced;
    }
    return null;
  }

  private bool IsCurve(Section p_Candidate)
  {
    return p_Candidate.GetTagSuffix() == StringTable.GetString(-1373242675) || p_Candidate.Tag == StringTable.GetString(-1373242690) || p_Candidate.GetTagSuffix() == StringTable.GetString(-1373242705) || this.IsCompositeCurve(p_Candidate);
  }

  private bool IsCompositeCurve(Section p_Curve)
  {
    bool flag;
    // Results are cached per section index, false results included.
    if (this.compositeFlags.TryGetValue(p_Curve.Index, out flag))
      return flag;
    flag = false;
    List<TypedValue> valueList = GetLongValues(p_Curve);
    // Scanning starts at the fourth long value. At the first one naming an edge-tag section, the
    // curve counts as composite only if the following long value names a section with the suffix
    // BuildContour chains into group states. An edge reference in last place gives false.
    for (int index = 3; index < valueList.Count; ++index)
    {
      Section p_Referenced = this.document.EntryAt(valueList[index].longValue);
      if (p_Referenced != null && !(p_Referenced.GetTagSuffix() != StringTable.GetString(-1373242963)))
      {
        if (index + 1 >= valueList.Count)
          break;
        Section p_Following = this.document.EntryAt(valueList[index + 1].longValue);
        flag = p_Following != null && p_Following.GetTagSuffix() == StringTable.GetString(-1373242917);
        break;
      }
    }
    this.compositeFlags[p_Curve.Index] = flag;
    return flag;
  }

  private Section FindChild(Section p_Parent, string p_ClassName)
  {
    foreach (long p_Refering in p_Parent.EnumerateLongValues())
    {
      Section p_Referenced = this.document.EntryAt(p_Refering);
      if (p_Referenced != null && p_Referenced.GetTagSuffix() == p_ClassName)
        return p_Referenced;
    }
    return null;
  }

  private List<Section> FindChildren(Section p_Parent, string p_ClassName)
  {
    List<Section> sectionList = new List<Section>();
    foreach (TypedValue value in p_Parent.Entries)
    {
      // A negative long value that does not resolve to a matching section adds a null placeholder,
      // while other non-matches add nothing.
      if (value.valueKind == RecordKind.Long)
      {
        Section p_Referenced = this.document.EntryAt(value.longValue);
        if (p_Referenced != null && p_Referenced.GetTagSuffix() == p_ClassName)
          sectionList.Add(p_Referenced);
        else if (value.longValue < 0L)
          sectionList.Add(null);
      }
    }
    return sectionList;
  }

  private static List<TypedValue> GetLongValues(Section p_Parent)
  {
    List<TypedValue> valueList = new List<TypedValue>();
    foreach (TypedValue value in p_Parent.Entries)
    {
      if (value.valueKind == RecordKind.Long)
        valueList.Add(value);
    }
    return valueList;
  }

  private static List<bool> GetFlags(Section p_Parent)
  {
    List<bool> flagList = new List<bool>();
    foreach (TypedValue value in p_Parent.Entries)
    {
      // Bool entries map to longValue != 0, and Enum entries map to true or false only for two
      // table strings each. All other entries are skipped, so list positions count recognised
      // flags only.
      if (value.valueKind == RecordKind.Bool)
        flagList.Add(value.longValue != 0L);
      else if (value.valueKind == RecordKind.Enum && (value.stringValue == StringTable.GetString(-1373243746) || value.stringValue == StringTable.GetString(-1373242719)))
        flagList.Add(true);
      else if (value.valueKind == RecordKind.Enum && (value.stringValue == StringTable.GetString(-1373243732) || value.stringValue == StringTable.GetString(-1373242734)))
        flagList.Add(false);
    }
    return flagList;
  }

  private bool IsPlainSurface(Section p_SurfaceOrShape)
  {
    // Accepts surface-like sections that are not also curves.
    return IsSurfaceOrShape(p_SurfaceOrShape) && !this.IsCurve(p_SurfaceOrShape);
  }
}
