/*
 * Writes a geometry model as numbered text records to a caller-supplied StreamWriter, where later
 * records refer to earlier ones by number. Callers store input lists through the Set methods and
 * then call Export. Export checks the settings, writes a header and runs the body writers in a
 * fixed order: assemblies, proxy records, hooks, source groups, datum region curves and then entry
 * records. The footer is written in a finally block, so it is written even when a body step
 * throws. Each small writer takes an id from NextId, builds one line from string-table fragments
 * and referenced ids, writes it and returns the id. Several hashtables keyed by names or ids carry
 * ids from one pass of SoilExport into the later passes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using devDept.Geometry;
using StepTranslator;

#nullable disable
internal sealed class StepGeometryWriter : EntityReaderBase
{
  /// <summary>
  /// Replaced in ValidateSettings by a table string that matches the reason the export was refused.
  /// </summary>
  private string DefaultHeader = StringTable.GetString(-1373316687);
  /// <summary>
  /// Every record goes through this writer. This class writes to it but never closes or disposes
  /// it.
  /// </summary>
  private StreamWriter m_sw;
  /// <summary>
  /// Assemblies handled by SoilExport. PruneEmpty receives this field by ref, so the list can be
  /// replaced before the passes read it.
  /// </summary>
  private List<AssemblyNode2> m_BRepEntSolI;
  /// <summary>
  /// Hooks that each write their own records through this writer in ExportAdvancedFaces.
  /// </summary>
  private List<ExportHook> m_BRepEntExtrusionsI;
  /// <summary>
  /// Each inner list is one group of sources that ExportLinearSolids hands to
  /// ArrowItem.WriteSources in a single call.
  /// </summary>
  private List<List<ComponentSource>> collEdgesI;
  /// <summary>
  /// Datum entries that ExportRegions writes as curves. SetPoints fills this field.
  /// </summary>
  private List<DatumEntry> m_BRepEntRegionsI;
  /// <summary>
  /// Proxies whose child records WriteGeo copies into m_BRepModelsI.
  /// </summary>
  private List<EntryBase> m_BRepProxiesI;
  /// <summary>
  /// Starts as an empty list, can be replaced by SetEntriesList, and grows in GetEntities before
  /// OtherModelExport iterates it.
  /// </summary>
  private List<EntryRecord> m_BRepModelsI;
  /// <summary>
  /// Next record number. NextId post-increments it, so the first id handed out is 1.
  /// </summary>
  private int m_entityID;
  /// <summary>
  /// The constructor's file name. WriteHeader passes it to the header writer together with the name
  /// given to Export.
  /// </summary>
  private string fileName;
  /// <summary>
  /// Maps the name of an assembly without instances to its shell id. Only this table compares names
  /// case-insensitively, while soilsInModel and tempSoilList are compared with ==, which is
  /// case-sensitive.
  /// </summary>
  private Hashtable entSoil;
  /// <summary>
  /// Maps a shell id to the ids written into that shell. The second pass of SoilExport reads it
  /// when it writes the shell definition for the first placement of that shell.
  /// </summary>
  private Hashtable entExtrusions;
  /// <summary>
  /// Passed to every UnitsResolver.WriteShell call. Its contents are managed there.
  /// </summary>
  private Hashtable points;
  /// <summary>
  /// Maps a transformation id to the shell id of the instance it places. FindPlacement searches it
  /// in reverse, and each entry is removed once it has been used.
  /// </summary>
  private Hashtable placements;
  /// <summary>
  /// Maps an entity id to its report id. ReportWriter.WriteReport fills it through a ref parameter,
  /// and WriteComplement reads two entries from it.
  /// </summary>
  private Hashtable regionReports;
  /// <summary>
  /// Maps a transformation id to a key built from the assembly name, the instance name and that id.
  /// It is used only for instances that name another instancing assembly.
  /// </summary>
  private Hashtable entLinearSolids;
  /// <summary>
  /// Maps the name of an instancing assembly to the representation id written for it in the second
  /// pass.
  /// </summary>
  private Hashtable entRegions;
  /// <summary>
  /// Maps the name of an instancing assembly to the shell id built from its own containers and
  /// meshes.
  /// </summary>
  private Hashtable entBaseSoil;
  /// <summary>
  /// Report id returned by the most recent AddReport call.
  /// </summary>
  private int reportID;
  /// <summary>
  /// Id of the last shell or representation written. Later calls reuse it, such as the pointID
  /// passed to ExportPmi.
  /// </summary>
  private int curveID;
  /// <summary>
  /// Names whose shell definition has already been written in the second pass. tempSoil_Add creates
  /// it the first time it is needed.
  /// </summary>
  private List<string> tempSoilList;
  /// <summary>
  /// Names of assemblies that have instances, in the order the first pass of SoilExport met them.
  /// </summary>
  private List<string> soilsInModel;

  public StepGeometryWriter(string fileName, StreamWriter sw)
  {
    this.fileName = fileName;
    this.m_sw = sw;
    this.entSoil = new Hashtable((IEqualityComparer) StringComparer.InvariantCultureIgnoreCase);
    this.entExtrusions = new Hashtable();
    this.points = new Hashtable();
    this.placements = new Hashtable();
    this.regionReports = new Hashtable();
    this.entLinearSolids = new Hashtable();
    this.entRegions = new Hashtable();
    this.entBaseSoil = new Hashtable();
    this.soilsInModel = new List<string>();
    // Left null on purpose. tempSoil_Add treats null as "no names recorded yet".
    this.tempSoilList = (List<string>) null;
    this.m_BRepModelsI = new List<EntryRecord>();
    // Record ids start at 1 for each writer instance.
    this.m_entityID = 1;
  }

  private List<EntryRecord> m_BRepModelsExport => this.m_BRepModelsI;

  private void m_BRepModelsExport_Set(List<EntryRecord> value)
  {
    this.m_BRepModelsI = value;
  }

  public void SetAssemblies(List<AssemblyNode2> value) => this.m_BRepEntSolI = value;

  /// <summary>
  /// Stores the datum entries that ExportRegions writes as curves.
  /// </summary>
  public void SetPoints(List<DatumEntry> value) => this.m_BRepEntRegionsI = value;

  private void m_BRepEntExtrusionsExport_Set(List<ExportHook> value)
  {
    this.m_BRepEntExtrusionsI = value;
  }

  private void m_BRepProxiesI_Set(List<EntryBase> value) => this.m_BRepProxiesI = value;

  /// <summary>
  /// Replaces the list the constructor created, so any record gathered before this call is dropped.
  /// </summary>
  public void SetEntriesList(List<EntryRecord> value) => this.m_BRepModelsI = value;

  public void collEdgesExport_Set2(List<List<ComponentSource>> value) => this.collEdgesI = value;

  /// <summary>
  /// Returns false without writing a header or footer when ValidateSettings refuses. The file name
  /// given here reaches only the header.
  /// </summary>
  public bool Export(
    string fileName,
    string originatingSystemName,
    string authorName,
    string organizationName,
    linearUnitsType linearUnits,
    angularUnitsType angularUnits,
    bool exportSoilsAsComponents)
  {
    return this.DoWriteSTEP(fileName, originatingSystemName, authorName, organizationName, linearUnits, angularUnits, exportSoilsAsComponents);
  }

  private bool DoWriteSTEP(
    string fileName,
    string originatingSystemName,
    string authorName,
    string organizationName,
    linearUnitsType linearUnits,
    angularUnitsType angularUnits,
    bool exportSoilsAsComponents)
  {
    // Validation comes before any output, so a refused export leaves the stream untouched.
    if (!this.ValidateSettings())
      return false;
    try
    {
      this.WriteHeader(fileName, originatingSystemName, authorName, organizationName);
      this.ExportBody(linearUnits, angularUnits, exportSoilsAsComponents);
    }
    finally
    {
      // Inside finally, so a footer follows the header even when a body writer throws. A failed
      // validation never reaches this block.
      ExportLogger.WriteFooter(this.GetWriter());
    }
    return true;
  }

  private void ExportBody(
    linearUnitsType linearUnits,
    angularUnitsType angularUnits,
    bool exportSoilsAsComponents)
  {
    // SoilExport must run first, because it fills the name and id tables that other writers reuse.
    if (this.m_BRepEntSolI != null && this.m_BRepEntSolI.Count > 0)
      this.SoilExport(linearUnits, angularUnits, exportSoilsAsComponents);
    // WriteGeo fills m_BRepModelsI. ExportRegions checks whether that list is empty and
    // OtherModelExport iterates it, so this call has to come before both.
    this.WriteGeo(linearUnits, angularUnits);
    this.ExportAdvancedFaces();
    this.ExportLinearSolids();
    this.ExportRegions(linearUnits, angularUnits);
    // Runs last, so the aggregate lines it writes can refer to every entry record gathered so far.
    this.OtherModelExport(linearUnits, angularUnits, exportSoilsAsComponents);
  }

  /// <summary>
  /// Makes a first pass over the entry records that writes their curves and polylines, then writes
  /// one aggregate for all polyline ids and one for all curve ids. A second pass writes the linked
  /// items. Each record with output also gets a line built from its Id, its Name and the tuple of
  /// its item ids.
  /// </summary>
  private void OtherModelExport(
    linearUnitsType linearUnits,
    angularUnitsType angularUnits,
    bool exportSoilsAsComponents)
  {
    // Nothing is written when there are no entry records.
    if (this.m_BRepModelsI.Count <= 0)
      return;
    List<int> ints1 = new List<int>();
    List<int> edgeIDs = new List<int>();
    foreach (EntryRecord model in this.m_BRepModelsI)
    {
      if (model.Curves != null)
      {
        List<int> curveIDs = this.WriteLinkItems(model.Curves);
        if (curveIDs.Count > 0)
        {
          int num;
          for (num = 0; num < curveIDs.Count; ++num)
          {
            ints1.Add(curveIDs[num]);
            // A false return ends the whole method, so the records and aggregates after this point
            // are not written.
            if (!this.ReportProgress(num, curveIDs.Count))
              return;
          }
          // Makes the tuple of this record's curve ids, then fills one record line with the
          // model's Id, Name and that tuple.
          string str1 = string.Empty;
          StepTextUtil.AppendReferenceTuple(curveIDs, ref str1);
          string str2 = string.Empty;
          this.WriteEntityLine(StringTable.GetString(-1373324945), ref str2);
          str2 += string.Format(StringTable.GetString(-1373316308), (object) model.Id, (object) model.Name, (object) str1);
          string str3 = str2 + StringTable.GetString(-1373325836);
          this.m_sw.WriteLine(str3);
          this.ReportProgress(100, 100);
        }
      }
      if (model.Polylines != null)
      {
        // Despite its name, WritePoints writes each datum entry as a polyline curve and returns
        // those curve ids.
        List<int> polylineCurveIDs = this.WritePoints(model.Polylines);
        if (polylineCurveIDs.Count > 0)
        {
          int num;
          for (num = 0; num < polylineCurveIDs.Count; ++num)
          {
            edgeIDs.Add(polylineCurveIDs[num]);
            if (!this.ReportProgress(num, polylineCurveIDs.Count))
              return;
          }
          string str4 = string.Empty;
          StepTextUtil.AppendReferenceTuple(polylineCurveIDs, ref str4);
          string str5 = string.Empty;
          this.WriteEntityLine(StringTable.GetString(-1373324945), ref str5);
          str5 += string.Format(StringTable.GetString(-1373316308), (object) model.Id, (object) model.Name, (object) str4);
          string str6 = str5 + StringTable.GetString(-1373325836);
          this.m_sw.WriteLine(str6);
          this.ReportProgress(100, 100);
        }
      }
    }
    // Written once, after every record, so the representation lists the polyline curves of all
    // records.
    if (edgeIDs.Count > 0)
    {
      List<int> pointIDs = new List<int>();
      // Each aggregate obtains its own context id through UnitsResolver.WriteContext.
      int contextAndUnitID = UnitsResolver.WriteContext(linearUnits, angularUnits, this);
      string str7 = string.Empty;
      string str8 = string.Empty;
      StepTextUtil.AppendReferenceTuple(edgeIDs, ref str8);
      int commonId = this.WriteEntityLine(StringTable.GetString(-1373322288), ref str7);
      string str9 = str7 + str8 + StringTable.GetString(-1373325966);
      string str10 = StringTable.GetString(-1373322663) + Convert.ToString(contextAndUnitID);
      string str11 = str9 + str10;
      string str12 = str11 + StringTable.GetString(-1373325836);
      this.m_sw.WriteLine(str12);
      // The report ties the representation id to a fixed name from the string table.
      this.AddReport(commonId, StringTable.GetString(-1373316330));
      // The second line refers only to the representation just written, so this list holds one id.
      pointIDs.Add(commonId);
      string str13 = string.Empty;
      this.WriteEntityLine(StringTable.GetString(-1373316343), ref str13);
      string str14 = string.Empty;
      StepTextUtil.AppendReferenceTuple(pointIDs, ref str14);
      string str15 = str13 + str14 + StringTable.GetString(-1373325966);
      string str16 = StringTable.GetString(-1373322663) + Convert.ToString(contextAndUnitID);
      string str17 = str15 + str16;
      string str18 = str17 + StringTable.GetString(-1373325836);
      this.m_sw.WriteLine(str18);
    }
    // Curve ids from every record go into one set line.
    if (ints1.Count > 0)
    {
      string str19 = string.Empty;
      string str20 = string.Empty;
      StepTextUtil.AppendReferenceTuple(ints1, ref str19);
      int commonId = this.WriteEntityLine(StringTable.GetString(-1373315864), ref str20);
      string str21 = str20 + str19;
      string str23 = str21 + StringTable.GetString(-1373325836);
      this.m_sw.WriteLine(str23);
      // The context id is obtained after the set line is written. Its line then refers to both the
      // set id and the context id.
      int contextAndUnitID = UnitsResolver.WriteContext(linearUnits, angularUnits, this);
      string str24 = StringTable.GetString(-1373315894) + commonId.ToString() + StringTable.GetString(-1373318588) + contextAndUnitID.ToString() + StringTable.GetString(-1373325836);
      string str25 = string.Empty;
      this.WriteEntityLine(str24, ref str25);
      this.m_sw.WriteLine(str25);
    }
    // A separate loop, so linked-item records get ids after all the curve and polyline aggregates.
    foreach (EntryRecord model in this.m_BRepModelsI)
    {
      if (model.LinkedItems != null)
      {
        // Returns body ids rather than shell ids. The record line lists them.
        List<int> polyloopSolidIds = this.WriteLinkedItems(model.LinkedItems, linearUnits, angularUnits, exportSoilsAsComponents);
        if (polyloopSolidIds.Count > 0)
        {
          string str26 = string.Empty;
          StepTextUtil.AppendReferenceTuple(polyloopSolidIds, ref str26);
          string str28 = string.Empty;
          this.WriteEntityLine(StringTable.GetString(-1373324945), ref str28);
          string str29 = string.Format(StringTable.GetString(-1373316308), (object) model.Id, (object) model.Name, (object) str26);
          string str30 = str28 + str29;
          string str31 = str30 + StringTable.GetString(-1373325836);
          this.m_sw.WriteLine(str31);
          this.ReportProgress(100, 100);
        }
      }
    }
  }

  /// <summary>
  /// Each hook writes itself with this writer, so its ids follow those of the proxy records already
  /// written.
  /// </summary>
  private void ExportAdvancedFaces()
  {
    if (this.m_BRepEntExtrusionsI == null || this.m_BRepEntExtrusionsI.Count < 1)
      return;
    foreach (ExportHook hook in this.m_BRepEntExtrusionsI)
      hook.Write(this);
  }

  /// <summary>
  /// Each group goes to ArrowItem.WriteSources in its own call.
  /// </summary>
  private void ExportLinearSolids()
  {
    if (this.collEdgesI == null || this.collEdgesI.Count < 1)
      return;
    foreach (List<ComponentSource> second in this.collEdgesI)
      ArrowItem.WriteSources(second, this);
  }

  /// <summary>
  /// The unit arguments are not used. Only ListNode2 and ParsedItemList proxies contribute records,
  /// and other proxy types are skipped.
  /// </summary>
  private void WriteGeo(linearUnitsType linearUnits, angularUnitsType angularUnits)
  {
    if (this.m_BRepProxiesI == null)
      return;
    foreach (EntryBase proxy in this.m_BRepProxiesI)
    {
      if (proxy is ListNode2 listNode)
        this.GetEntities(listNode.Entries);
      else if (proxy is ParsedItemList itemList)
        this.GetEntities(itemList.Items);
    }
  }

  /// <summary>
  /// Children with a null Record are skipped, and List.Contains keeps a record from being added
  /// twice.
  /// </summary>
  private void GetEntities(List<EntryBase> entities)
  {
    foreach (EntryBase entity in entities)
    {
      if (entity.Record != null && !this.m_BRepModelsI.Contains(entity.Record))
        this.m_BRepModelsI.Add(entity.Record);
    }
  }

  /// <summary>
  /// Returns the body ids of every written item. Assemblies that have instances are skipped here.
  /// For an assembly without instances, a shell is written after each container from the ids
  /// collected so far. For example, containers yielding bodies 10 and 14 produce one shell over
  /// [10] and another over [10, 14], and curveID keeps the last one.
  /// </summary>
  public List<int> WriteLinkedItems(
    List<EntryBase> polyLines,
    linearUnitsType linearUnits,
    angularUnitsType angularUnits,
    bool exportSoilsAsComponents)
  {
    List<int> edgeIDs = new List<int>();
    List<int> intList = new List<int>();
    List<int> all = new List<int>();
    foreach (EntryBase item in polyLines)
    {
      // The lists are reset for each item, so a shell only ever covers bodies from one item.
      edgeIDs.Clear();
      intList.Clear();
      if (item is AssemblyNode2 assembly)
      {
        if (assembly.Instances.Count == 0)
        {
          int commonId = -1;
          if (assembly.Containers.Count > 0)
          {
            foreach (PmiContainer container in assembly.Containers)
            {
              container.Write(assembly.GetName(), intList, ref commonId, linearUnits, angularUnits, this);
              edgeIDs.Add(commonId);
              all.Add(commonId);
              // A name reaches the shell only for placeholder assemblies. Other assemblies pass
              // the empty string.
              this.curveID = UnitsResolver.WriteShell(edgeIDs, this.points, false, assembly.IsPlaceholder() ? assembly.GetName() : string.Empty, assembly.LinearUnits, assembly.AngularUnits, this);
            }
          }
          // A first colour component of -1.0 means no colour, here and everywhere else: no colour
          // or style record is written. The style links the colour to the last container's body
          // id.
          if (assembly.Colour[0] != -1.0 && commonId != -1)
          {
            int id = Emitter.WriteColour(assembly.Colour, this);
            // The style is written only when a container supplied a body id.
            this.WriteStyledItem(id, commonId);
          }
          // Receives the last shell written for this item as the id for its annotation records.
          if (exportSoilsAsComponents)
            this.ExportPmi(assembly.Containers, this.curveID, assembly.GetName(), linearUnits, angularUnits);
        }
      }
      else if (item is ExportedMeshItem mesh)
      {
        int commonId = -1;
        // The mesh returns its body id through commonId. The mesh shell then refers to that one
        // id.
        mesh.Write(string.Empty, intList, ref commonId, this);
        edgeIDs.Add(commonId);
        all.Add(commonId);
        this.curveID = UnitsResolver.WriteMeshShell(edgeIDs, linearUnits, angularUnits, this);
        if (mesh.Colour[0] != -1.0)
        {
          int id = Emitter.WriteColour(mesh.Colour, this);
          this.WriteStyledItem(id, commonId);
        }
      }
    }
    return all;
  }

  /// <summary>
  /// The foreach casts each element to DatumEntry, so an element of any other type throws
  /// InvalidCastException.
  /// </summary>
  public List<int> WritePoints(IList<EntryBase> polyLines)
  {
    List<int> polylineCurveIds = new List<int>();
    foreach (DatumEntry polyLine in (IEnumerable<EntryBase>) polyLines)
    {
      int num1 = 0;
      // The polyline's own curve line is written first. Its id ends up in num1 and is used twice
      // in the curve text below.
      this.WritePolyline(ref num1, polyLine);
      string str = string.Empty;
      int commonId = this.WriteEntityLine(StringTable.GetString(-1373315925), ref str);
      string str1 = StringTable.GetString(-1373315960) + Convert.ToString(num1);
      string str2 = string.Format(StringTable.GetString(-1373315971), (object) str1, (object) num1);
      // The style line refers to commonId but is written before the curve line that carries that
      // id.
      if (polyLine.Colour[0] != -1.0)
      {
        int id = Emitter.WriteColour(polyLine.Colour, this);
        this.WriteStyledItem(id, commonId);
      }
      string str3 = str + str2;
      this.m_sw.WriteLine(str3);
      polylineCurveIds.Add(commonId);
    }
    return polylineCurveIds;
  }

  /// <summary>
  /// Writes each entry with the writer that matches its runtime type and links it to a colour
  /// record. The first matching case wins. The colour record is written before the type switch, so
  /// an entry that matches no case still gets a colour line, but it gets no style and no id in the
  /// result. The 0.5 is passed on to WriteCurveColour unchanged.
  /// </summary>
  public List<int> WriteLinkItems(List<EntryBase> curves)
  {
    int cId = 0;
    List<int> curveIds = new List<int>();
    foreach (EntryBase curve in curves)
    {
      int num = Emitter.WriteCurveColour(curve.Colour, this, 0.5);
      switch (curve)
      {
        case AssemblyNode _:
          cId = AssemblyNode.WritePoint((curve as AssemblyNode).GetCoordinates(), this);
          break;
        case CurveNode _:
          CurveNode curveNode = curve as CurveNode;
          if (curveNode != null)
          {
            cId = curveNode.Write(this);
            break;
          }
          break;
        case SectionSolver _:
          SectionSolver sectionSolver = curve as SectionSolver;
          if (sectionSolver != null)
          {
            cId = sectionSolver.Execute(this, true);
            break;
          }
          break;
        case AnimationItem _:
          AnimationItem animationItem = curve as AnimationItem;
          if (animationItem != null)
          {
            cId = animationItem.Write(this);
            break;
          }
          break;
        case ArrowItem _:
          ArrowItem arrowItem = curve as ArrowItem;
          // Collects the arrow's sources into one group and writes it. The outer list holds only
          // that group, so WriteSources runs once.
          List<ComponentSource> sourceList = new List<ComponentSource>();
          arrowItem.GetSources(ref sourceList);
          List<List<ComponentSource>> listList = new List<List<ComponentSource>>();
          listList.Add(sourceList);
          foreach (List<ComponentSource> second in listList)
            cId = ArrowItem.WriteSources(second, this);
          break;
        case LinkedReference _:
          LinkedReference linkedReference = curve as LinkedReference;
          if (linkedReference != null)
          {
            cId = linkedReference.WriteEntry(this);
            break;
          }
          break;
        case BoneItem _:
          BoneItem boneItem = curve as BoneItem;
          if (boneItem != null)
          {
            cId = boneItem.Write(this);
            break;
          }
          break;
        case RunLengthLabel _:
          RunLengthLabel runLengthLabel = curve as RunLengthLabel;
          if (runLengthLabel != null)
          {
            cId = runLengthLabel.WriteTo(this);
            break;
          }
          break;
        case SolidNode _:
          SolidNode solidNode = curve as SolidNode;
          if (solidNode != null)
          {
            cId = solidNode.Write(this);
            break;
          }
          break;
        case RealExpression _:
          RealExpression realExpression = curve as RealExpression;
          if (realExpression != null)
          {
            cId = realExpression.Write(this);
            break;
          }
          break;
        case ColourNode _:
          ColourNode colourNode = curve as ColourNode;
          if (colourNode != null)
          {
            cId = colourNode.Write(this);
            break;
          }
          break;
        case ParsedRecord _:
          ParsedRecord parsedRecord = curve as ParsedRecord;
          if (parsedRecord != null)
          {
            cId = parsedRecord.WriteRecord(this);
            break;
          }
          break;
        // Skips the style and the result list for unhandled types.
        default:
          continue;
      }
      // Links this entry's colour record to the id its writer returned.
      this.WriteStyledItem(num, cId);
      curveIds.Add(cId);
    }
    return curveIds;
  }

  /// <summary>
  /// Makes three passes over the assemblies. The first writes the bodies, shells and definitions of
  /// every assembly and records their names and ids in the tables. The second writes the placements
  /// and representations of each assembly that has instances, and links instances of plain shells.
  /// The third links instances that name another instancing assembly. Each pass relies on tables
  /// that the earlier passes filled.
  /// </summary>
  private void SoilExport(
    linearUnitsType linearUnits,
    angularUnitsType angularUnits,
    bool exportSoilsAsComponents)
  {
    // Dictionary.Add throws ArgumentException for a repeated name, so assembly names must be
    // unique under exact comparison.
    Dictionary<string, AssemblyNode2> dictionary = new Dictionary<string, AssemblyNode2>();
    foreach (AssemblyNode2 entry in this.m_BRepEntSolI)
      dictionary.Add(entry.GetName(), entry);
    // PruneEmpty may replace or shorten the list through ref, so it is checked again before use.
    StepPmiReader.PruneEmpty(ref this.m_BRepEntSolI, dictionary);
    if (this.m_BRepEntSolI == null || this.m_BRepEntSolI.Count < 1)
      return;
    List<int> all = new List<int>();
    int id1 = -1;
    // Set when any assembly has instances. It is passed to every WriteShell call and decides
    // whether shells of plain assemblies get a report.
    bool sharedVertices = false;
    foreach (AssemblyNode2 entry in this.m_BRepEntSolI)
    {
      if (entry.Instances.Count > 0)
      {
        sharedVertices = true;
        break;
      }
    }
    // Counted after pruning. The progress reports of both later passes use this count.
    int count = this.m_BRepEntSolI.Count;
    for (int index1 = 0; index1 < count; ++index1)
    {
      AssemblyNode2 soil1 = this.m_BRepEntSolI[index1];
      List<int> edgeIDs1 = new List<int>();
      // Instancing assemblies write every container and mesh. The other branch writes only
      // containers with tertiary items and meshes with triangles.
      if (soil1.Instances.Count > 0)
      {
        this.soilsInModel.Add(soil1.GetName());
        if (soil1.Containers.Count > 0)
        {
          foreach (PmiContainer container in soil1.Containers)
          {
            // id1 is shared by every call and updated through ref. After each Write it holds the
            // id just produced.
            container.Write(soil1.GetName(), all, ref id1, linearUnits, angularUnits, this);
            int num2 = id1;
            edgeIDs1.Add(num2);
            if (container.Colour[0] != -1.0)
            {
              int id2 = Emitter.WriteColour(container.Colour, this);
              this.WriteStyledItem(id2, num2);
            }
          }
        }
        if (soil1.Meshes.Count > 0)
        {
          foreach (ExportedMeshItem mesh in soil1.Meshes)
          {
            mesh.Write(soil1.GetName(), all, ref id1, this);
            int num3 = id1;
            edgeIDs1.Add(num3);
            if (mesh.Colour[0] != -1.0)
            {
              int id3 = Emitter.WriteColour(mesh.Colour, this);
              this.WriteStyledItem(id3, num3);
            }
          }
        }
        if (edgeIDs1.Count > 0)
        {
          // The shell from WriteShell is defined at once with context 0. Its id is kept under the
          // assembly name for the second pass.
          this.curveID = UnitsResolver.WriteShell(edgeIDs1, this.points, sharedVertices, soil1.GetName(), soil1.LinearUnits, soil1.AngularUnits, this);
          this.WriteShellDefinition(this.curveID, 0, edgeIDs1, linearUnits, angularUnits);
          // If a name repeats, the first shell id stays in the table.
          if (!this.entBaseSoil.Contains((object) soil1.GetName()))
            this.entBaseSoil.Add((object) soil1.GetName(), (object) this.curveID);
        }
      }
      else
      {
        if (soil1.Containers.Count > 0)
        {
          foreach (PmiContainer container in soil1.Containers)
          {
            if (container.Source.GetTertiaryItems().Count > 0)
            {
              container.Write(soil1.GetName(), all, ref id1, linearUnits, angularUnits, this);
              int num4 = id1;
              edgeIDs1.Add(num4);
              if (container.Colour[0] != -1.0)
              {
                int id4 = Emitter.WriteColour(container.Colour, this);
                this.WriteStyledItem(id4, num4);
              }
            }
          }
        }
        if (soil1.Meshes.Count > 0)
        {
          foreach (ExportedMeshItem mesh in soil1.Meshes)
          {
            if (mesh.Triangles.Count > 0)
            {
              mesh.Write(soil1.GetName(), all, ref id1, this);
              int num5 = id1;
              edgeIDs1.Add(num5);
              if (mesh.Colour[0] != -1.0)
              {
                int id5 = Emitter.WriteColour(mesh.Colour, this);
                this.WriteStyledItem(id5, num5);
              }
            }
          }
        }
        if (edgeIDs1.Count > 0)
        {
          // A placeholder takes a fresh id with no shell line, so entSoil still has an id to map
          // the name to.
          if (!soil1.IsPlaceholder())
            this.curveID = UnitsResolver.WriteShell(edgeIDs1, this.points, sharedVertices, soil1.GetName(), soil1.LinearUnits, soil1.AngularUnits, this);
          else if (soil1.IsPlaceholder())
            this.curveID = this.NextId();
          // Only the first assembly with a given name, compared case-insensitively, stores its
          // shell and item ids.
          if (!this.entSoil.Contains((object) soil1.GetName()))
          {
            this.entSoil.Add((object) soil1.GetName(), (object) this.curveID);
            if (!this.entExtrusions.Contains((object) this.curveID))
            {
              this.entExtrusions.Add((object) this.curveID, (object) edgeIDs1);
              // Instances are linked to this shell later, and WriteComplement needs a report for
              // its id, so the report is written only when instances exist.
              if (sharedVertices)
                this.AddReport(this.curveID, soil1.GetName());
            }
          }
        }
        // For each container with children, writes the container, then a placement at the origin
        // with axes (0,0,1) and (1,0,0). It then writes a representation over that placement and a
        // line that names the assembly and refers to the representation and to id1.
        foreach (PmiContainer container in soil1.Containers)
        {
          if (container.Children.Count > 0)
          {
            container.Write(soil1.GetName(), all, ref id1, linearUnits, angularUnits, this);
            double[] xyz = new double[3];
            double[] xyzStacked = new double[3]
            {
              0.0,
              0.0,
              1.0
            };
            double[] xyzStacked2 = new double[3]
            {
              1.0,
              0.0,
              0.0
            };
            List<int> pointIds1 = new List<int>();
            int point = this.WriteAxisPlacement(xyz, xyzStacked, xyzStacked2);
            pointIds1.Add(point);
            // curveID now holds this representation's id, so the ExportPmi call below receives it
            // instead of the shell id.
            this.curveID = this.WriteRepresentation(ref pointIds1, linearUnits, angularUnits);
            int num6 = this.NextId();
            // Builds by hand the same id prefix that WriteEntityLine produces.
            string str = StringTable.GetString(-1373322663) + Convert.ToString(num6) + StringTable.GetString(-1373317191);
            string str1 = string.Empty + string.Format(StringTable.GetString(-1373315994), (object) soil1.GetName(), (object) this.curveID, (object) id1);
            string s = str + str1;
            this.m_sw.WriteLine(s);
          }
        }
        if (exportSoilsAsComponents)
          this.ExportPmi(soil1.Containers, this.curveID, soil1.GetName(), linearUnits, angularUnits);
        // Progress is reported only for assemblies without instances. A false return also skips
        // the second and third passes.
        if (!this.ReportProgress(index1, count))
          return;
      }
    }
    // Second pass. For each instance, writes two placements and a transformation between them.
    // Each instance of a plain shell is mapped to that shell's id, while instances of another
    // instancing assembly are set aside for the third pass.
    for (int index2 = 0; index2 < count; ++index2)
    {
      AssemblyNode2 soil = this.m_BRepEntSolI[index2];
      if (soil.Instances.Count > 0)
      {
        List<int> pointIds = new List<int>();
        foreach (ExportedBlockInstance instance in soil.Instances)
        {
          string instanceName = string.Empty;
          double[] xyz1 = new double[3];
          double[] xyz2 = new double[3];
          double[] xyz3 = new double[3];
          double[] xyz4 = new double[3];
          double[] xyz5 = new double[3];
          double[] xyz6 = new double[3];
          // instanceName is overwritten by instance.Name right after the call, so the name filled in by
          // GetPlacements is not used.
          instance.GetPlacements(ref instanceName, ref xyz1, ref xyz2, ref xyz3, ref xyz4, ref xyz5, ref xyz6);
          instanceName = instance.Name;
          // The first placement of every instance goes into this assembly's representation below.
          int num7 = this.WriteAxisPlacement(xyz1, xyz2, xyz3);
          pointIds.Add(num7);
          int num8 = this.WriteAxisPlacement(xyz4, xyz5, xyz6);
          // WriteTransformation writes the second placement before the first in its line.
          int num9 = this.WriteTransformation(num7, num8);
          bool flag = false;
          foreach (string str2 in this.soilsInModel)
          {
            if (instanceName == str2)
            {
              string str3 = soil.GetName() + StringTable.GetString(-1373316057) + instanceName + StringTable.GetString(-1373316057) + num9.ToString();
              // Example: assembly A, instance B and transformation 42 give A, separator, B,
              // separator, 42, where the separator is a string-table fragment. The third pass
              // rebuilds this key to find the id.
              this.entLinearSolids.Add((object) num9, (object) str3);
              flag = true;
              break;
            }
          }
          if (!flag)
          {
            // Any instance name that is not an instancing assembly must already be a key in
            // entSoil. Otherwise the cast of the missing null value throws.
            int curvePointId = (int) this.entSoil[(object) instanceName];
            this.placements.Add((object) num9, (object) curvePointId);
            // Only the first placement of a given shell name writes the shell definition, with the
            // second placement id as its context.
            if (this.tempSoil_Add(instanceName))
            {
              List<int> edgeIDs = (List<int>) this.entExtrusions[(object) curvePointId];
              this.WriteShellDefinition(curvePointId, num8, edgeIDs, instance.LinearUnits, instance.AngularUnits);
            }
          }
        }
        // Matches at most once, because the first pass added each instancing assembly's name here
        // and duplicate names were rejected at the start.
        foreach (string str4 in this.soilsInModel)
        {
          if (str4 == soil.GetName())
          {
            string mixedShape = soil.GetName();
            int solid = this.WriteRepresentation(ref pointIds, soil.LinearUnits, soil.AngularUnits);
            // When the assembly has its own bodies, a line links the new representation to that
            // base shell.
            if (this.entBaseSoil.Contains((object) soil.GetName()))
            {
              int id = (int) this.entBaseSoil[(object) soil.GetName()];
              int num10 = this.NextId();
              string str5 = StringTable.GetString(-1373322663) + Convert.ToString(num10) + StringTable.GetString(-1373317191);
              string str6 = string.Empty + string.Format(StringTable.GetString(-1373315994), (object) soil.GetName(), (object) solid, (object) id);
              string s = str5 + str6;
              this.m_sw.WriteLine(s);
            }
            this.entRegions.Add((object) soil.GetName(), (object) solid);
            // WriteComplement later reads the report for this representation.
            this.AddReport(solid, mixedShape);
            for (int index = 0; index < soil.Instances.Count; ++index)
            {
              string instanceName = soil.Instances[index].Name;
              bool flag = false;
              foreach (string str in this.soilsInModel)
              {
                if (str == instanceName)
                {
                  flag = true;
                  break;
                }
              }
              if (!flag)
              {
                int matShellID = (int) this.entSoil[(object) instanceName];
                // Example: two instances of P map to shell 30 through transformations 50 and 60.
                // The first lookup returns one of them, and removing it lets the second lookup
                // return the other. Hashtable order decides which comes first, and -1 comes back
                // once none are left.
                int mixedSolidID = this.FindPlacement(matShellID);
                this.placements.Remove((object) mixedSolidID);
                int mixedID = this.WriteMixedShell(solid, matShellID, mixedSolidID);
                string complementName = soil.Instances[index].GetDescription();
                // The report for matShellID comes from the first pass. That branch ran because
                // sharedVertices is true whenever an assembly has instances.
                this.WriteComplement(mixedID, solid, matShellID, complementName);
              }
            }
          }
        }
      }
      // A false return skips the rest of this pass and the whole third pass.
      if (!this.ReportProgress(index2, count))
        return;
    }
    this.ReportProgress(100, 100);
    // Third pass. It runs after every representation exists in entRegions, so both sides of an
    // assembly-in-assembly link can be looked up.
    foreach (AssemblyNode2 soilEntry in this.m_BRepEntSolI)
    {
      if (soilEntry.Instances.Count > 0)
      {
        for (int index3 = 0; index3 < soilEntry.Instances.Count; ++index3)
        {
          string instanceName = soilEntry.Instances[index3].Name;
          foreach (string str in this.soilsInModel)
          {
            if (str == instanceName)
            {
              int mixedShellA = -1;
              // Rebuilds each possible key and takes the first match. Example: A holds B twice,
              // stored with transformations 42 and 47, so each of the two iterations finds and
              // removes one of them. mixedShellA stays -1 when nothing matches.
              foreach (int key in this.entLinearSolids.Keys)
              {
                string entLinearSolid = (string) this.entLinearSolids[(object) key];
                string entShellName = soilEntry.GetName() + StringTable.GetString(-1373316057) + str + StringTable.GetString(-1373316057) + key.ToString();
                if (entLinearSolid == entShellName)
                {
                  mixedShellA = key;
                  // The break right after Remove ends the enumeration before the changed table is
                  // enumerated again.
                  this.entLinearSolids.Remove((object) key);
                  break;
                }
              }
              // Both names must have a representation from the second pass, or the cast of the
              // missing null value throws.
              int num11 = (int) this.entRegions[(object) soilEntry.GetName()];
              int num12 = (int) this.entRegions[(object) str];
              int num13 = this.WriteMixedShell(num11, num12, mixedShellA);
              string complementName = soilEntry.Instances[index3].GetDescription();
              this.WriteComplement(num13, num11, num12, complementName);
            }
          }
        }
      }
    }
  }

  private void Soil_Export(AssemblyNode2 soil)
  {
    if (this.m_sw == null)
      return;
    string str1 = string.Empty;
    int num1 = this.WriteEntityLine(StringTable.GetString(-1373324309), ref str1);
    string str2 = StringTable.GetString(-1373324338);
    string str3 = str1 + str2;
    this.m_sw.WriteLine(str3);
    string str4 = string.Empty;
    int num2 = this.WriteEntityLine(StringTable.GetString(-1373316065), ref str4);
    string str5 = StringTable.GetString(-1373316090);
    string str6 = string.Format(str5, (object) num1);
    string str7 = str4 + str6;
    this.m_sw.WriteLine(str7);
    string str8 = string.Empty;
    int num3 = this.WriteEntityLine(StringTable.GetString(-1373315595), ref str8);
    string str9 = StringTable.GetString(-1373316090);
    string str10 = string.Format(str9, (object) num1);
    string str11 = str8 + str10;
    this.m_sw.WriteLine(str11);
    string str12 = string.Empty;
    int num4 = this.WriteEntityLine(StringTable.GetString(-1373324118), ref str12);
    string str13 = StringTable.GetString(-1373338595) + soil.GetName() + StringTable.GetString(-1373324131) + soil.GetName() + StringTable.GetString(-1373338595);
    string str14 = StringTable.GetString(-1373324141);
    string str15 = string.Format(str14, (object) str13, (object) num2);
    string str16 = str12 + str15;
    this.m_sw.WriteLine(str16);
    string str17 = string.Empty;
    int num5 = this.WriteEntityLine(StringTable.GetString(-1373324178), ref str17);
    string str18 = StringTable.GetString(-1373324237);
    string str19 = string.Format(str18, (object) num4);
    string str20 = str17 + str19;
    this.m_sw.WriteLine(str20);
    string str21 = string.Empty;
    int num6 = this.WriteEntityLine(StringTable.GetString(-1373323926), ref str21);
    string str22 = StringTable.GetString(-1373323952);
    string str23 = string.Format(str22, (object) num5, (object) num3);
    string str24 = str21 + str23;
    this.m_sw.WriteLine(str24);
    string str25 = string.Empty;
    int num7 = this.WriteEntityLine(StringTable.GetString(-1373323982), ref str25);
    string str26 = StringTable.GetString(-1373324014);
    string str27 = string.Format(str26, (object) num6);
    string str28 = str25 + str27;
    this.m_sw.WriteLine(str28);
    double[] numArray1 = new double[3];
    double[] numArray2 = new double[3]{ 0.0, 0.0, 1.0 };
    double[] numArray3 = new double[3]{ 1.0, 0.0, 0.0 };
    List<int> all = new List<int>();
    int item = this.WriteAxisPlacement(numArray1, numArray2, numArray3);
    all.Add(item);
    int num8 = this.WriteRepresentation(ref all, soil.LinearUnits, soil.AngularUnits);
    string str29 = string.Empty;
    this.WriteEntityLine(StringTable.GetString(-1373322559), ref str29);
    string str30 = StringTable.GetString(-1373323417);
    string str31 = string.Format(str30, (object) num7, (object) num8);
    string str32 = str29 + str31;
    this.m_sw.WriteLine(str32);
  }

  /// <summary>
  /// Scans the table in Hashtable order and returns the first transformation whose value is
  /// matShellID, or -1 when none matches.
  /// </summary>
  private int FindPlacement(int matShellID)
  {
    foreach (int key in this.placements.Keys)
    {
      if ((int) this.placements[(object) key] == matShellID)
        return key;
    }
    return -1;
  }

  /// <summary>
  /// Writes a named pair of the two report ids, a reference to that pair and a line that ties the
  /// reference to mixedID. Both ids must already be in regionReports, or the cast of the missing
  /// null value throws. Always returns true.
  /// </summary>
  private bool WriteComplement(int mixedID, int regionID, int matShellID, string matShellName)
  {
    int regionReport = (int) this.regionReports[(object) regionID];
    int shellReport = (int) this.regionReports[(object) matShellID];
    int pairID = this.WriteNamedPair(regionReport, shellReport, matShellName);
    int referenceID = this.WriteItemReference(pairID);
    int num = this.NextId();
    string err = StringTable.GetString(-1373322663) + Convert.ToString(num) + StringTable.GetString(-1373317191);
    string str = string.Format(StringTable.GetString(-1373315629), (object) mixedID, (object) referenceID);
    err += str;
    this.m_sw.WriteLine(err);
    return true;
  }

  /// <summary>
  /// Writes one record that refers to the given id and returns the new record's id.
  /// </summary>
  private int WriteItemReference(int solidID)
  {
    int num = this.NextId();
    string str1 = StringTable.GetString(-1373322663) + Convert.ToString(num) + StringTable.GetString(-1373317191);
    string str2 = StringTable.GetString(-1373315688);
    string str3 = string.Empty + string.Format(str2, (object) solidID);
    string str4 = str1 + str3;
    this.m_sw.WriteLine(str4);
    return num;
  }

  /// <summary>
  /// Writes a record holding the name and the two ids and returns the new record's id.
  /// </summary>
  private int WriteNamedPair(int regionID, int shellID, string name)
  {
    int num = this.NextId();
    string str1 = StringTable.GetString(-1373322663) + Convert.ToString(num) + StringTable.GetString(-1373317191);
    string str2 = StringTable.GetString(-1373315732);
    string str3 = string.Format(str2, (object) name, (object) regionID, (object) shellID);
    string str4 = str1 + str3;
    this.m_sw.WriteLine(str4);
    return num;
  }

  private int WriteMixedShell(int regionID, int matShellID, int mixedShellID)
  {
    int num = this.NextId();
    string str1 = StringTable.GetString(-1373322663) + Convert.ToString(num) + StringTable.GetString(-1373317191);
    string str2 = StringTable.GetString(-1373315819);
    // The line lists matShellID, then regionID, then mixedShellID, which is not the parameter
    // order.
    string str3 = string.Format(str2, (object) matShellID, (object) regionID, (object) mixedShellID);
    string str4 = str1 + str3;
    this.m_sw.WriteLine(str4);
    return num;
  }

  /// <summary>
  /// Returns true only the first time a name is met that is not an instancing assembly, and records
  /// it. Example: P returns true and then false, while an instancing assembly's name always returns
  /// false. Comparison uses ==, so it is case-sensitive.
  /// </summary>
  private bool tempSoil_Add(string matShellName)
  {
    bool flag = false;
    foreach (string str in this.soilsInModel)
    {
      if (str == matShellName)
        return false;
    }
    if (this.tempSoilList == null)
    {
      this.tempSoilList = new List<string>();
      this.tempSoilList.Add(matShellName);
      return true;
    }
    foreach (string tempSoil in this.tempSoilList)
    {
      if (tempSoil == matShellName)
      {
        flag = true;
        break;
      }
    }
    if (!flag)
    {
      this.tempSoilList.Add(matShellName);
      return true;
    }
    return false;
  }

  /// <summary>
  /// Writes one representation over the given ids with its own context and returns the
  /// representation id. The ref list is read and not changed.
  /// </summary>
  private int WriteRepresentation(
    ref List<int> pointIds,
    linearUnitsType linearUnits,
    angularUnitsType angularUnits)
  {
    string err = string.Empty;
    // The context is written first, so its id is lower than the representation's.
    int contextAndUnitID = UnitsResolver.WriteContext(linearUnits, angularUnits, this);
    int commonId = this.WriteEntityLine(StringTable.GetString(-1373316343), ref err);
    string str1 = string.Empty;
    StepTextUtil.AppendReferenceTuple(pointIds, ref str1);
    string str2 = err + str1 + StringTable.GetString(-1373325966) + (StringTable.GetString(-1373322663) + Convert.ToString(contextAndUnitID)) + StringTable.GetString(-1373325836);
    this.m_sw.WriteLine(str2);
    return commonId;
  }

  private int WriteCurveRepresentation(int pointID, int curveID, linearUnitsType linearUnits, angularUnitsType angularUnits)
  {
    string err = string.Empty;
    int commonId = this.WriteEntityLine(StringTable.GetString(-1373315449), ref err);
    int contextAndUnitID = UnitsResolver.WriteContext(linearUnits, angularUnits, this);
    string str = err + StringTable.GetString(-1373315514) + curveID.ToString() + StringTable.GetString(-1373318648) + pointID.ToString() + StringTable.GetString(-1373318588) + Convert.ToString(contextAndUnitID) + StringTable.GetString(-1373325836);
    this.m_sw.WriteLine(str);
    return commonId;
  }

  private void WriteShellDefinition(
    int shellID,
    int contextID,
    int edgeID,
    linearUnitsType linearUnits,
    angularUnitsType angularUnits)
  {
    string s = StringTable.GetString(-1373322663) + Convert.ToString(shellID) + StringTable.GetString(-1373317191);
    int contextAndUnitID = UnitsResolver.WriteContext(linearUnits, angularUnits, this);
    string str = s + string.Format(StringTable.GetString(-1373315521), (object) contextID, (object) edgeID, (object) contextAndUnitID);
    this.m_sw.WriteLine(str);
  }

  /// <summary>
  /// Writes under the given shellID rather than taking a new id. Example: items [10, 14, 18] are
  /// written as prefix 10, separator, prefix 14, separator, prefix 18, with no separator after the
  /// last. An empty list yields an empty item text.
  /// </summary>
  private void WriteShellDefinition(
    int shellID,
    int contextID,
    List<int> edgeIDs,
    linearUnitsType linearUnits,
    angularUnitsType angularUnits)
  {
    string str1 = string.Empty;
    for (int index = 0; index < edgeIDs.Count; ++index)
    {
      string str2;
      // The last id gets no separator. The Count == 1 case is already covered by the index test.
      if (edgeIDs.Count == 1 || index == edgeIDs.Count - 1)
        str2 = StringTable.GetString(-1373322663) + Convert.ToString(edgeIDs[index]);
      else
        str2 = StringTable.GetString(-1373322663) + Convert.ToString(edgeIDs[index]) + StringTable.GetString(-1373325966);
      str1 += str2;
    }
    string str3 = StringTable.GetString(-1373322663) + Convert.ToString(shellID) + StringTable.GetString(-1373317191);
    int contextAndUnitID = UnitsResolver.WriteContext(linearUnits, angularUnits, this);
    string str4 = str3 + string.Format(StringTable.GetString(-1373315074), (object) contextID, (object) str1, (object) contextAndUnitID);
    this.m_sw.WriteLine(str4);
  }

  /// <summary>
  /// Writes a point and two directions, then a placement record that refers to their three ids and
  /// returns the placement id.
  /// </summary>
  private int WriteAxisPlacement(double[] xyz, double[] xyzStacked, double[] xyzStacked2)
  {
    int cartesianPointID1 = AssemblyNode.WritePoint(xyz, this);
    int cartesianPointID2 = 0;
    this.WriteDirection(xyzStacked, ref cartesianPointID2);
    int cartesianPointID3 = 0;
    this.WriteDirection(xyzStacked2, ref cartesianPointID3);
    string err = string.Empty;
    int commonId = this.WriteEntityLine(StringTable.GetString(-1373320489), ref err);
    List<int> all = new List<int>();
    all.Add(cartesianPointID1);
    all.Add(cartesianPointID2);
    all.Add(cartesianPointID3);
    string str = string.Empty;
    StepTextUtil.AppendReferenceTuple(all, ref str);
    // Removes the first and last character of the tuple text so the three ids appear bare inside
    // the placement line.
    str = str.Remove(0, 1);
    string s = str.Remove(str.Length - 1, 1);
    err += s;
    err += StringTable.GetString(-1373325836);
    this.m_sw.WriteLine(err);
    return commonId;
  }

  /// <summary>
  /// One format string produces the whole line, id included, so WriteEntityLine is not used. The
  /// array needs at least three elements.
  /// </summary>
  private void WriteDirection(double[] xyzPoint, ref int cartesianPointID)
  {
    double num1 = xyzPoint[0];
    double num2 = xyzPoint[1];
    double num3 = xyzPoint[2];
    cartesianPointID = this.NextId();
    string str = string.Format(StringTable.GetString(-1373320898), (object) cartesianPointID, (object) num1.ToStringStep(), (object) num2.ToStringStep(), (object) num3.ToStringStep());
    this.m_sw.WriteLine(str);
  }

  /// <summary>
  /// The second id is written before the first in the line.
  /// </summary>
  private int WriteTransformation(int id1, int id2)
  {
    int num = this.NextId();
    string str = string.Format(StringTable.GetString(-1373315136), (object) num, (object) id2, (object) id1);
    this.m_sw.WriteLine(str);
    return num;
  }

  /// <summary>
  /// Writes nothing for an empty list. curveID is passed by ref but only read.
  /// </summary>
  private void WriteGeometricSet(List<int> edgeIDs, ref int curveID)
  {
    if (edgeIDs.Count <= 0)
      return;
    string err1 = string.Empty;
    string err2 = string.Empty;
    string err3 = string.Empty;
    StepTextUtil.AppendReferenceList(edgeIDs, ref err1);
    this.WriteEntityLine(StringTable.GetString(-1373325843), ref err2);
    err3 = string.Format(StringTable.GetString(-1373315199), (object) err1, (object) curveID);
    err2 += err3;
    err2 += StringTable.GetString(-1373325836);
    this.m_sw.WriteLine(err2);
  }

  /// <summary>
  /// Writes every datum entry as a curve, then a region set over the curve ids, whose id comes back
  /// through ref. It then writes a geometric set over the style ids with that set id, so entries
  /// without colour add nothing to the geometric set.
  /// </summary>
  private void ExportRegions(linearUnitsType linearUnits, angularUnitsType angularUnits)
  {
    if (this.m_BRepEntRegionsI == null || this.m_BRepEntRegionsI.Count < 1)
      return;
    List<int> all1 = new List<int>();
    List<int> allCurveID = new List<int>();
    int id = -1;
    this.WriteRegionCurves(ref allCurveID, ref all1);
    this.curveID = UnitsResolver.WriteRegionSet(allCurveID, ref id, linearUnits, angularUnits, this);
    this.WriteGeometricSet(all1, ref id);
  }

  private void WriteRegionCurves(ref List<int> all_pointID_entityname, ref List<int> all_pointID)
  {
    int num1 = this.m_BRepEntRegionsI.Count;
    for (int index = 0; index < num1; ++index)
    {
      DatumEntry entry = this.m_BRepEntRegionsI[index];
      int num2 = 0;
      this.WritePolyline(ref num2, entry);
      string err1 = string.Empty;
      int commonId = this.WriteEntityLine(StringTable.GetString(-1373315925), ref err1);
      string str1 = StringTable.GetString(-1373315960) + Convert.ToString(num2);
      string str2 = string.Format(StringTable.GetString(-1373315971), (object) str1, (object) num2);
      if (entry.Colour[0] != -1.0)
      {
        int id = Emitter.WriteColour(entry.Colour, this);
        int num3 = this.WriteStyledItem(id, commonId);
        all_pointID.Add(num3);
      }
      // The owner record line is written only when there are no entry records at all. This keeps
      // the curve from being linked a second time by OtherModelExport.
      if (entry.Owner != null && entry.Owner.Record != null && this.m_BRepModelsI.Count == 0)
      {
        EntryRecord record = entry.Owner.Record;
        string err2 = string.Empty;
        this.WriteEntityLine(StringTable.GetString(-1373324945), ref err2);
        err2 += string.Format(StringTable.GetString(-1373315216), (object) record.Id, (object) record.Name, (object) commonId);
        err2 += StringTable.GetString(-1373325836);
        this.m_sw.WriteLine(err2);
      }
      string s = err1 + str2;
      this.m_sw.WriteLine(s);
      all_pointID_entityname.Add(commonId);
      // A false return stops the loop, but ExportRegions still writes the region set over the
      // curves written so far.
      if (!this.ReportProgress(index, num1))
        return;
    }
    this.ReportProgress(100, 100);
  }

  /// <summary>
  /// Returns 0 without writing when no writer is set. Otherwise it writes a record that refers to
  /// both ids and returns its id.
  /// </summary>
  private int WriteStyledItem(int id1, int id2)
  {
    if (this.m_sw == null)
      return 0;
    string err = string.Empty;
    int commonId = this.WriteEntityLine(StringTable.GetString(-1373325926), ref err);
    string str = string.Format(StringTable.GetString(-1373325948), (object) id1, (object) id2);
    string s = err + str + StringTable.GetString(-1373325836);
    this.m_sw.WriteLine(s);
    return commonId;
  }

  /// <summary>
  /// The curve is written first and returns its id through cId. The polyline record that refers to
  /// it gets the id returned through ref.
  /// </summary>
  private void WritePolyline(ref int polylineCurveId, DatumEntry entityPolyline)
  {
    List<int> all = new List<int>();
    int cId = 0;
    entityPolyline.WriteCurve(ref cId, this);
    all.Add(cId);
    string err1 = string.Empty;
    polylineCurveId = this.WriteEntityLine(StringTable.GetString(-1373315239), ref err1);
    string err2 = string.Empty;
    StepTextUtil.AppendReferenceTuple(all, ref err2);
    string s = err1 + err2 + StringTable.GetString(-1373325836);
    this.m_sw.WriteLine(s);
  }

  /// <summary>
  /// Takes an id and returns the start of a line in rstrForOutput without writing it. The caller
  /// appends the rest and writes it, and the id is used up even if the caller writes nothing.
  /// </summary>
  internal int WriteEntityLine(string cstrEntity, ref string rstrForOutput)
  {
    int id = this.NextId();
    string str1 = StringTable.GetString(-1373322663) + Convert.ToString(id) + StringTable.GetString(-1373317191);
    string str2 = cstrEntity;
    rstrForOutput = str1 + str2;
    return id;
  }

  /// <summary>
  /// Returns the current value and then increments it, so calls return 1, 2, 3 and so on.
  /// </summary>
  internal int NextId() => this.m_entityID++;

  private bool ValidateSettings()
  {
    if (this.m_sw == null)
    {
      this.DefaultHeader = StringTable.GetString(-1373315262);
      return false;
    }
    // Refuses only when every input list is null. Empty lists pass.
    if (this.m_BRepEntSolI == null && this.collEdgesI == null && this.m_BRepEntExtrusionsI == null && this.m_BRepEntRegionsI == null && this.m_BRepProxiesI == null && this.m_BRepModelsI == null)
    {
      this.DefaultHeader = StringTable.GetString(-1373315278);
      return false;
    }
    return true;
  }

  private void WriteHeader(
    string fileName,
    string originatingSystemName,
    string authorName,
    string organizationName)
  {
    ExportLogger.WriteHeader(this.fileName, fileName, originatingSystemName, authorName, organizationName, this.m_sw);
  }

  /// <summary>
  /// reportID is overwritten on every call, so it always holds the latest report.
  /// </summary>
  private void AddReport(int regionID, string entityName)
  {
    this.reportID = ReportWriter.WriteReport(entityName, regionID, ref this.regionReports, this);
    ReportWriter.WriteRow(this.reportID, regionID, this);
  }

  /// <summary>
  /// Writes annotation records only when some container has annotations or a datum. A report for
  /// pointID is added when missing, and a fixed table name is used when soilName is empty.
  /// </summary>
  private void ExportPmi(
    List<PmiContainer> regions,
    int pointID,
    string soilName,
    linearUnitsType linearUnits,
    angularUnitsType angularUnits)
  {
    if (regions == null)
      return;
    bool flag = false;
    foreach (PmiContainer container in regions)
    {
      if (container.Annotations != null && container.Annotations.Count > 0 || container.Datum != null)
      {
        flag = true;
        break;
      }
    }
    if (!flag)
      return;
    if (!this.regionReports.ContainsKey((object) pointID))
      this.AddReport(pointID, string.IsNullOrEmpty(soilName) ? StringTable.GetString(-1373315295) : soilName);
    // When pointID already had a report, reportID still holds whichever report AddReport wrote
    // last.
    int id = this.reportID > 0 ? this.reportID : pointID;
    int contextAndUnitID = UnitsResolver.WriteContext(linearUnits, angularUnits, this);
    foreach (PmiContainer boundedBrepEntity in regions)
      PmiStepExport.WritePmiElements(boundedBrepEntity, id, pointID, contextAndUnitID, this);
  }

  /// <summary>
  /// Gives the footer writer the same stream the body was written to.
  /// </summary>
  internal StreamWriter GetWriter() => this.m_sw;
}
