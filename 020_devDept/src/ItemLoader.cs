/*
 * Parses a text file of numbered records into entity objects. Load reads one semicolon-terminated
 * record at a time and strips comments. Between a section-opening record and its closing record,
 * it passes records of the form '#id=NAME(args)' on to ProcessDXFLine. Each record is tried in
 * turn as a typed entity (ProcessEntity), as a query object collected in results (ProcessObject),
 * and finally as an ObjectData node whose type picks a node class and decides whether it gains
 * children or lands in the link or export lists. Every entity and node constructor gets the shared
 * objects dictionary, which Load hands back to the caller, and a ref counter.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;

internal sealed class ItemLoader
{
    /// <summary>
    /// Map from record id to entity, created fresh by each Load call and passed to every entity and
    /// node constructor; Load returns this same dictionary through its supported parameter.
    /// </summary>
    private Dictionary<int, EntryBase> objects;
    /// <summary>
    /// Query objects built by ProcessObject, appended in the order their records were read and
    /// exposed through GetResults.
    /// </summary>
    private List<QueryResult> results;
    /// <summary>
    /// Set by ProcessEntity for five entity kinds. Three kinds overwrite it whenever they appear,
    /// so the last such record read wins. The other two set it only while it is still null.
    /// </summary>
    internal EntryBase PrimaryItem;
    /// <summary>
    /// Nodes whose record type is the link type, appended by AttachNode in file order.
    /// </summary>
    private List<EntryBase> linkItems;
    /// <summary>
    /// Nodes whose record type is the export type, appended by AttachNode and returned by
    /// GetExportItems.
    /// </summary>
    private List<EntryBase> exportItems;
    internal bool IsEnabled;
    /// <summary>
    /// Three content markers that ProcessEntity looks for inside a record's argument text rather
    /// than its name. UseAlternateMarkers replaces all three once the log flag is true, and nothing
    /// here restores them, so the switch lasts for the rest of this loader's life.
    /// </summary>
    private string myComplex = StringTable.GetString(-1373330843);
    private string myComplex1 = StringTable.GetString(-1373330863);
    private string myComplex2 = StringTable.GetString(-1373330885);

    #region Private methods

    /// <summary>
    /// Dispatches one record after its '#id=' prefix has been stripped. The three handlers run in a
    /// fixed order, and each later one runs only when the earlier ones returned false, so a name
    /// accepted by ProcessEntity never reaches the query or node paths. The ref int that Load calls
    /// nextHandle arrives here as logLevel, and Load's removeCoincideFace flag arrives as printLog.
    /// </summary>
    private void ProcessDXFLine(int entityId, string line, ref int logLevel, ref bool printLog, StringBuilder currLog)
    {
        string entityName = string.Empty;
        string entityData = string.Empty;

        //Get the entity type and its data
        ProcessDXFLine(line, ref entityName, ref entityData);

        // All name tests below use exact equality, so upper-casing here lets lower- or mixed-case
        // names in the file reach the same branches.
        entityName = entityName.ToUpper();
        // TryMapValue takes both the name and printLog by reference, so it may rewrite either
        // before dispatch; every handler below sees the rewritten name.
        StepTextUtil.TryMapValue(ref entityName, ref printLog);

        if (!this.ProcessEntity(entityId, entityName, entityData, objects, ref logLevel, printLog, currLog))
        {
            // ProcessObject and ProcessOldEntity receive the whole line, name and parentheses
            // included, rather than the argument text that ProcessEntity received.
            if (!this.ProcessObject(entityId, entityName, line))
            {
                this.ProcessOldEntity(entityId, entityName, line, ref logLevel, ref printLog);
            }
        }
    }

    /// <summary>
    /// Recognises ten record names as query objects. The text is parsed into an ObjectData named
    /// after the record and wrapped in a QueryResult appended to results. Any other name returns
    /// false, so the caller falls through to ProcessOldEntity.
    /// </summary>
    private bool ProcessObject(int entityId, string entityName, string entityData)
    {
        QueryResult obj = null;

        // The ten accepted names are compared by exact equality against the upper-cased, possibly
        // remapped name.
        if (entityName == StringTable.GetString(-1373330919) || entityName == StringTable.GetString(-1373330942) ||
            entityName == StringTable.GetString(-1373330441) || entityName == StringTable.GetString(-1373330462) ||
            entityName == StringTable.GetString(-1373330482) || entityName == StringTable.GetString(-1373330504) ||
            entityName == StringTable.GetString(-1373330537) || entityName == StringTable.GetString(-1373330573) ||
            entityName == StringTable.GetString(-1373330593) || entityName == StringTable.GetString(-1373330633))
        {
            ObjectData data = new ObjectData(entityName);
            data.ParseArguments(entityData);
            obj = new QueryResult(data);
        }

        if (obj == null)
        {
            return false;
        }

        results.Add(obj);

        return true;
    }

    /// <summary>
    /// Chooses an entity class by comparing the name against a long chain of table strings; the
    /// first match wins. Most branches just pass the record, the shared dictionary and the ref
    /// counter to the class constructor. Order matters where a branch tests the argument text
    /// instead of the name. Such a branch catches every record whose data contains its marker and
    /// whose name matched no earlier branch, so later name tests never see those records. Returns
    /// false when no class was built.
    /// </summary>
    private bool ProcessEntity(int entityId, string entityName, string entityData, Dictionary<int, EntryBase> objectsEntities, ref int logLevel, bool printLog, StringBuilder currLog)
    {
        // Runs on every call, so a true log flag switches the content markers before the
        // content-based branches below compare against them.
        UseAlternateMarkers(printLog);

        EntryBase entity = null;

        if (entityName == StringTable.GetString(-1373330678))
        {
            entity = new AssemblyNode(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330188))
        {
            entity = new TextureItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330204))
        {
            entity = new FrameMapper(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330215))
        {
            entity = new SectionSolver(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330228))
        {
            entity = new VertexData(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330251))
        {
            entity = new MeshItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330278))
        {
            entity = new SkinItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330300))
        {
            entity = new BoneItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330311))
        {
            entity = new AnimationItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330325))
        {
            entity = new RealExpression(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330342))
        {
            entity = new ColourNode(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330358))
        {
            entity = new RunLengthLabel(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330390))
        {
            entity = new ParsedIndexTable(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330424))
        {
            entity = new TerrainItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329927))
        {
            entity = new SpriteItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329948))
        {
            entity = new FontItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329968))
        {
            // Two names share BlockItem and differ only in the boolean passed to its constructor;
            // the two BoundItem names further down work the same way.
            entity = new BlockItem(entityId, entityName, entityData, objectsEntities, false, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329983))
        {
            entity = new BlockItem(entityId, entityName, entityData, objectsEntities, true, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330008))
        {
            entity = new ZoneItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330024))
        {
            entity = new SolidNode(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330037))
        {
            entity = new ResolvableGroup(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330053))
        {
            entity = new SceneItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330074))
        {
            entity = new ParameterSetting(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330093))
        {
            // This constructor, like those of ParsedRecord, LineExpression and WrapItem below, is
            // not given the entity name.
            entity = new SelectionReference(entityId, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330112))
        {
            entity = new ExportedMeshItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330129))
        {
            entity = new GroupEntity(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
            // Assigned unconditionally, so a later record of this kind, or of the other two
            // unconditional kinds, replaces an earlier primary item.
            PrimaryItem = entity;
        }
        else if (entityName == StringTable.GetString(-1373330169))
        {
            entity = new PortalItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329677))
        {
            entity = new VolumeItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329697))
        {
            entity = new NurbsCurveEntity(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329709))
        {
            entity = new ArcExpression(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329735))
        {
            entity = new HandleItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329757))
        {
            entity = new ColorExpression(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329781))
        {
            entity = new ProbeItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329806))
        {
            entity = new ConstraintEntry(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329840))
        {
            entity = new DimensionEntity(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
            // Unconditional, like the GroupEntity branch, so this kind also overwrites any primary
            // item set before it.
            PrimaryItem = entity;
        }
        else if (entityName == StringTable.GetString(-1373329879))
        {
            entity = new ParamItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329905))
        {
            entity = new FilterItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329415))
        {
            entity = new ShapeItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329443))
        {
            entity = new EntryItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
            // This kind only fills an empty slot. It never replaces a primary item set earlier,
            // but an unconditional kind read later still replaces it.
            if (PrimaryItem == null)
            {
                PrimaryItem = entity;
            }
        }
        else if (entityName == StringTable.GetString(-1373329487))
        {
            entity = new ReferenceGroup(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329519))
        {
            entity = new BoundItem(entityId, entityName, entityData, objectsEntities, false, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329540))
        {
            entity = new BoundItem(entityId, entityName, entityData, objectsEntities, true, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329555))
        {
            entity = new LeaderEntity(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329595))
        {
            entity = new AssociationEntity(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityData.Contains(myComplex2))
        {
            // Data that holds the marker but also this second string leaves entity null. The
            // method then returns false without testing any later name, and the record moves on to
            // ProcessObject.
            if (!entityData.Contains(StringTable.GetString(-1373329642)))
            {
                entity = new TagItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
            }
        }
        else if (entityName == StringTable.GetString(-1373329651))
        {
            entity = new CurveItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329173))
        {
            entity = new DecalItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329211))
        {
            entity = new BlockReference2(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329244))
        {
            entity = new ReferenceResolver(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
            // Conditional like the EntryItem branch, so whichever of these two kinds comes first
            // keeps the slot until an unconditional kind appears.
            if (PrimaryItem == null)
            {
                PrimaryItem = entity;
            }
        }
        else if (entityName == StringTable.GetString(-1373329269))
        {
            entity = new BlockTableRecord(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329296))
        {
            entity = new BrushItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329331) || entityName == StringTable.GetString(-1373329390))
        {
            // Two distinct names map to PlacementEntity here.
            entity = new PlacementEntity(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328911))
        {
            entity = new PatchItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328937))
        {
            entity = new AxisEntity(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328990))
        {
            entity = new SlotItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329029))
        {
            entity = new HookItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329052))
        {
            entity = new SingleReferenceLoader(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329069))
        {
            entity = new NodeItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373330652))
        {
            entity = new ListNode2(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329083))
        {
            entity = new ParsedItemList(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329103))
        {
            entity = new ArrowItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373329125))
        {
            entity = new AnchorItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
            PrimaryItem = entity;
        }
        else if (entityName == StringTable.GetString(-1373328674))
        {
            entity = new WindowItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328704))
        {
            entity = new DoorItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328730))
        {
            // Two different names map to GridLabel, and likewise two names map to GearItem below;
            // each pair produces the same class.
            entity = new GridLabel(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328758))
        {
            entity = new GridLabel(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityData.Contains(myComplex))
        {
            // Content-based branch placed after the name tests above. A record whose name matched
            // earlier never reaches it. A record whose data contains this marker is caught here
            // even if its name would have matched a later test.
            entity = new ParsedRecord(entityId, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityData.Contains(myComplex1))
        {
            entity = new LineExpression(entityId, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328777))
        {
            entity = new WrapItem(entityId, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328797))
        {
            entity = new LabelItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328824))
        {
            entity = new LinkedReference(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328835))
        {
            entity = new KnobItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328869))
        {
            entity = new FunctionCall(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328391))
        {
            entity = new IndexExpression(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328419))
        {
            entity = new CurveNode(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328439))
        {
            entity = new PairReferenceLoader(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328457))
        {
            entity = new DamperItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328484))
        {
            entity = new IndexedEntry(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328512))
        {
            entity = new GearItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328537))
        {
            entity = new GearItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328560))
        {
            entity = new RatchetItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328615))
        {
            entity = new ClutchItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328640))
        {
            entity = new BlockBase(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328152))
        {
            entity = new MeshBlock(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328184))
        {
            entity = new IndexListLoader(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328208))
        {
            entity = new FanItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328232))
        {
            entity = new TurbineItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328269))
        {
            entity = new RotorItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328314))
        {
            entity = new PistonItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328370))
        {
            entity = new CylinderItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373327894))
        {
            entity = new BearingItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373327906))
        {
            entity = new AxleItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373327926))
        {
            entity = new IndexedLink(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373327948))
        {
            entity = new WheelItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373327965))
        {
            entity = new TireItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373327999))
        {
            entity = new RimItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328031))
        {
            entity = new SpokeItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328060))
        {
            entity = new HubItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328082))
        {
            entity = new LabelNode(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373328104))
        {
            entity = new TokenSpanEntry(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373327626))
        {
            entity = new JointItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373327647))
        {
            entity = new SocketItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373327676))
        {
            entity = new PlugItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373327724))
        {
            entity = new ConnectorItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == StringTable.GetString(-1373327759) || entityName == StringTable.GetString(-1373327785) ||
                 TextParser.GetKeywordIndex(entityName) >= 0 ||
                 (entityName == string.Empty && entityData != null && entityData.Contains(StringTable.GetString(-1373327759))))
        {
            // The fallback accepts two fixed names and any name that TextParser.GetKeywordIndex
            // reports at index 0 or above. It also accepts nameless records whose data contains
            // the first of those two names.
            entity = new FallbackItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }
        else if (entityName == string.Empty && entityData != null && entityData.Contains(StringTable.GetString(-1373327834)))
        {
            // Nameless records reach this test only when they did not qualify for the fallback
            // above. If this test also fails, entity stays null and the record moves on to the
            // later handlers.
            entity = new ContainerItem(entityId, entityName, entityData, objectsEntities, ref logLevel, printLog);
        }

        if (entity == null || entityName == null)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Last handler, which turns the record into an ObjectData node. A nameless record is parsed as
    /// a list of children and then renamed by ResolveGroupType to one of two group types. A named
    /// record keeps its name and is parsed as arguments. In both cases the record id becomes
    /// data.Index, and the result is true only when CreateNode has a class for the final type.
    /// </summary>
    private bool ProcessOldEntity(int entityId, string entityName, string entityData, ref int logLevel, ref bool printLog)
    {
        bool processed = false;

        if (entityName == string.Empty)
        {
            // The placeholder name is always overwritten by ResolveGroupType before AddNode reads
            // it, so it never decides the node class.
            ObjectData data = new ObjectData(StringTable.GetString(-1373327868));
            data.Index = entityId;
            // ParseChildren takes printLog by reference, so it may change the flag the caller
            // passed in.
            data.ParseChildren(entityData, ref printLog);
            ResolveGroupType(data);
            if (AddNode(data, ref logLevel, printLog))
            {
                processed = true;
            }
        }
        else
        {
            ObjectData data = new ObjectData(entityName);
            data.Index = entityId;
            data.ParseArguments(entityData);
            if (AddNode(data, ref logLevel, printLog))
            {
                processed = true;
            }
        }

        return processed;
    }

    /// <summary>
    /// Renames a nameless group. If any child's name contains the type string that CreateNode maps
    /// to ScaleNode, the group becomes the UnitsScope type; otherwise it becomes the RootNode type.
    /// The test is containment, not equality, and it stops at the first hit. A group with no
    /// children becomes the RootNode type.
    /// </summary>
    private void ResolveGroupType(ObjectData data)
    {
        bool hasScale = false;

        foreach (ObjectData child in data.Children)
        {
            if (child.Name.Contains(StringTable.GetString(-1373327369)))
            {
                hasScale = true;
                break;
            }
        }

        if (hasScale)
        {
            data.Name = StringTable.GetString(-1373327388);
            return;
        }

        data.Name = StringTable.GetString(-1373327400);
    }

    /// <summary>
    /// Builds the node for the record's type and then wires it up through AttachNode. When
    /// CreateNode has no class for the type, it returns false and attaches nothing. The ref counter
    /// passes through to every constructor call.
    /// </summary>
    private bool AddNode(ObjectData data, ref int nextHandle, bool flag)
    {
        EntryBase node = CreateNode(data, ref nextHandle, flag);
        if (node == null)
        {
            return false;
        }

        AttachNode(data, node, ref nextHandle, flag);
        return true;
    }

    /// <summary>
    /// Decides what happens after a node is built, based on its type. The two group types gain
    /// child nodes, and the link and export types are appended to their lists. Any other type gets
    /// only its ParentRecordId set here.
    /// </summary>
    private void AttachNode(ObjectData data, EntryBase node, ref int nextHandle, bool flag)
    {
        // ParentRecordId takes the record id, so the node can be traced back to its source record.
        node.ParentRecordId = data.Index;
        string type = data.Name;

        if (type == StringTable.GetString(-1373327400))
        {
            // The RootNode type skips children that are themselves of that type, whereas the
            // UnitsScope type below takes every child.
            AddNonRootChildren(data, node, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327388))
        {
            AddAllChildren(data, node, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327427))
        {
            // Link and export nodes are listed but given no children here, even if their record
            // had some.
            linkItems.Add(node);
        }
        else if (type == StringTable.GetString(-1373327489))
        {
            exportItems.Add(node);
        }
    }

    /// <summary>
    /// Creates one node per child record and adds it to the parent; children whose type CreateNode
    /// does not know are dropped. Children are attached one level deep only. AttachNode is not
    /// called for them, so a child group gains no children of its own, and a child of the link or
    /// export type is not listed.
    /// </summary>
    private void AddAllChildren(ObjectData data, EntryBase parent, ref int nextHandle, bool flag)
    {
        foreach (ObjectData child in data.Children)
        {
            EntryBase node = CreateNode(child, ref nextHandle, flag);
            if (node != null)
            {
                node.SetSource(child);
                // The child's ParentRecordId is the group record's index, not the child's own
                // index.
                node.ParentRecordId = data.Index;
                parent.AddChild(node);
            }
        }
    }

    /// <summary>
    /// Same as AddAllChildren, except that children of the RootNode type are skipped entirely, so
    /// no root node is nested directly inside a root here.
    /// </summary>
    private void AddNonRootChildren(ObjectData data, EntryBase parent, ref int nextHandle, bool flag)
    {
        foreach (ObjectData child in data.Children)
        {
            if (child.Name != StringTable.GetString(-1373327400))
            {
                EntryBase node = CreateNode(child, ref nextHandle, flag);
                if (node != null)
                {
                    node.SetSource(child);
                    node.ParentRecordId = data.Index;
                    parent.AddChild(node);
                }
            }
        }
    }

    /// <summary>
    /// Maps the record type string to a node class with one equality test per known type, and
    /// returns null for any other type. The two group types and the link and export types tested in
    /// AttachNode all appear here, so each of them yields a node.
    /// </summary>
    private EntryBase CreateNode(ObjectData data, ref int nextHandle, bool flag)
    {
        string type = data.Name;
        EntryBase node = null;

        if (type == StringTable.GetString(-1373327388))
        {
            // This type and the RootNode type are the two that ResolveGroupType assigns, so every
            // nameless record leads to a UnitsScope or RootNode node.
            node = new UnitsScope(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327525))
        {
            node = new MarkerRecord(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327369))
        {
            node = new ScaleNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327543))
        {
            node = new OffsetNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327557))
        {
            node = new MixNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327599))
        {
            node = new BlendNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327124))
        {
            node = new NamedBinding(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327160))
        {
            node = new JoinNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327189))
        {
            node = new DimensionReference(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327217))
        {
            node = new InvertNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327245))
        {
            node = new AngularMarkerRecord(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327270))
        {
            node = new MirrorNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327306))
        {
            node = new TwistNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327400))
        {
            node = new RootNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327327))
        {
            node = new ShiftNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327427))
        {
            node = new LinkNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373326856))
        {
            node = new PointRef(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373326871))
        {
            node = new FaceEntity(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373326889))
        {
            node = new TargetBinder(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373326907))
        {
            node = new Curve2(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373326943))
        {
            node = new ReferenceEntity(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373326974))
        {
            node = new WarpNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373326996))
        {
            node = new BendNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327026))
        {
            node = new FoldNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327049))
        {
            node = new BlockReferenceLink(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327075))
        {
            node = new EntityReference(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373326599))
        {
            node = new GlideNode(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373326617))
        {
            node = new ParsedBlockAdapter(data, objects, ref nextHandle, flag);
        }
        else if (type == StringTable.GetString(-1373327489))
        {
            node = new EntryRecord(data, objects, ref nextHandle, flag);
        }

        return node;
    }

    /// <summary>
    /// Splits a record into its name and argument text at the first '('. The name is everything
    /// before it, trimmed. The argument text is everything after it, trimmed, and if it holds any
    /// ')' it is cut back to just before the last ')'. Example: 'NAME ( a, (b) ) ' gives name
    /// 'NAME' and data 'a, (b) '. Without '(' both outputs keep their incoming values, which the
    /// caller sets to empty strings.
    /// </summary>
    private void ProcessDXFLine(string line, ref string entityName, ref string entityData)
    {
        int start = line.IndexOf('(');

        if (start > -1)
        {
            //get the type of entity
            entityName = line.Substring(0, start);
            entityName = entityName.Trim();
            //get entity data
            entityData = line.Substring(start + 1);
            entityData = entityData.Trim();
            int j = entityData.IndexOf(')');
            if (j > -1)
            {
                // Characters after the last ')' are removed one at a time from the end, then the
                // ')' itself, so nested parentheses inside the arguments stay intact.
                while (entityData.Length > 0)
                {
                    if (entityData[entityData.Length - 1] != ')')
                    {
                        entityData = entityData.Remove(entityData.Length - 1, 1);
                    }
                    else
                    {
                        entityData = entityData.Remove(entityData.Length - 1, 1);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Recognises the '#id=' prefix. When the text starts with '#' and the part before the first
    /// '=' parses as an int, handle receives that number, data is replaced by the remainder after
    /// '=', and the result is true. Example: '#42=NAME(x)' gives handle 42 and data 'NAME(x)'. In
    /// every other case data is left untouched and handle is 0.
    /// </summary>
    private bool GetDXFLineCode(ref string data, out int handle)
    {
        handle = 0;
        string line2 = data;
        bool lineIsEntity = false;

        if (line2.Length > 0)
        {
            if (line2[0] == '#')
            {
                line2 = line2.Remove(0, 1);
                int i = line2.IndexOf('=');
                if (i > -1)
                {
                    string num = line2.Substring(0, i).Trim();
                    line2 = line2.Remove(0, i + 1);
                    // A prefix whose number does not parse, such as '#x=', leaves data unchanged
                    // and returns false, so Load does not dispatch that record.
                    if (int.TryParse(num, out handle))
                    {
                        //check if it is a valid entity
                        data = line2;
                        lineIsEntity = true;
                    }
                }
            }
        }
        return lineIsEntity;
    }

    /// <summary>
    /// Reads one record, which may span several lines, up to the first line ending in ';'. Each
    /// line is trimmed and appended with no separator, so line breaks vanish and blank lines add
    /// nothing. Example: '#1=A(' then '  x);' yields '#1=A(x)'. A ';' that is not the last
    /// character of its line does not end the record. At end of input it returns null only when no
    /// line was read; a final record without ';' is still returned.
    /// </summary>
    private string ReadDxfEntity(TextReader textReader)
    {
        StringBuilder lineBuilder = new StringBuilder(256);
        bool read = false;
        string line;

        while ((line = textReader.ReadLine()) != null)
        {
            read = true;
            string entityData = line.Trim();

            if (entityData.Length > 0 && entityData[entityData.Length - 1] == ';')
            {
                // entity ends
                lineBuilder.Append(entityData, 0, entityData.Length - 1);
                return RemoveComments(lineBuilder);
            }

            // entity continues on the next line
            lineBuilder.Append(entityData);
        }

        if (!read)
        {
            // no remaining lines
            return null;
        }

        return RemoveComments(lineBuilder);
    }

    /// <summary>
    /// Deletes each span from a start marker through the two characters at the matching end
    /// marker's position. After each deletion it searches again from the same position, so adjacent
    /// comments are all removed. A start marker with no end marker after it stops the loop and
    /// leaves the rest of the text as it is.
    /// </summary>
    private static string RemoveComments(StringBuilder lineBuilder)
    {
        for (int commentStart = IndexOf(lineBuilder, StringTable.GetString(-1373326647), 0); commentStart != -1; commentStart = IndexOf(lineBuilder, StringTable.GetString(-1373326647), commentStart))
        {
            // The end search begins two characters after the start marker's position, not at the
            // start marker itself.
            int commentEnd = IndexOf(lineBuilder, StringTable.GetString(-1373326658), commentStart + 2);
            if (commentEnd == -1)
            {
                break;
            }

            lineBuilder.Remove(commentStart, commentEnd - commentStart + 2);
        }
        return lineBuilder.ToString();
    }

    /// <summary>
    /// Plain left-to-right substring search on a StringBuilder. It returns the first position at or
    /// after start where line matches, or -1. The last candidate position is Length minus
    /// line.Length, so a pattern longer than the text, or a start past that point, finds nothing.
    /// </summary>
    private static int IndexOf(StringBuilder lineBuilder, string line, int start)
    {
        for (int index = lineBuilder.Length - line.Length, i = start; i <= index; i++)
        {
            int n;

            for (n = 0; n < line.Length; n++)
            {
                if (lineBuilder[i + n] != line[n])
                {
                    break;
                }
            }

            if (n == line.Length)
            {
                return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// A true flag swaps all three content markers for alternate strings. A false flag leaves the
    /// fields as they are, including alternates set by an earlier call.
    /// </summary>
    private void UseAlternateMarkers(bool alternate)
    {
        if (alternate)
        {
            myComplex = StringTable.GetString(-1373326689);
            myComplex1 = StringTable.GetString(-1373326704);
            myComplex2 = StringTable.GetString(-1373326715);
        }
    }

    #endregion


    #region Constructors

    /// <summary>
    /// Creates the result and item lists. objects stays unset until Load creates it, so the private
    /// handlers rely on being reached through Load.
    /// </summary>
    public ItemLoader()
    {
        IsEnabled = true;
        results = new List<QueryResult>();
        linkItems = new List<EntryBase>();
        exportItems = new List<EntryBase>();
    }

    #endregion


    #region Public methods

    /// <summary>
    /// Reads the entities of the file.
    /// </summary>
    /// <param name="textReader">File to be read</param>
    /// <param name="tabTask">Task to report progress</param>
    /// <param name="supported">The entities read.</param>
    /// <param name="nextHandle">Next Handle.</param>
    /// <returns></returns>
    internal bool Load(TextReader textReader, StepPmiReader tabTask, ref Dictionary<int, EntryBase> supported, ref int nextHandle, ref bool removeCoincideFace)
    {
        // The dictionary is replaced on each call, so entities from an earlier Load remain only in
        // the dictionary handed back that time.
        objects = new Dictionary<int, EntryBase>();

        // A null reader returns false with supported left unchanged.
        if (textReader == null) return false;
        string line;

        bool sectionHeaderFound = false;

        do
        {
            line = ReadDxfEntity(textReader);

            // End of input is the only path that hands the dictionary back. It reports full
            // progress first and returns false when no entity was recorded.
            if (line == null)
            {
                tabTask.ReportProgress(100, 100);
                supported = objects;
                if (supported.Count == 0)
                {
                    // the task could not be completed
                    return false;
                }
                return true;
            }

            // Only records carrying the '#id=' prefix are dispatched, and only between the opening
            // and closing records. The opening record is not dispatched itself, because the flag
            // is set only after this check on the same pass.
            if (sectionHeaderFound)
            {
                int entityId;
                if (GetDXFLineCode(ref line, out entityId))
                    ProcessDXFLine(entityId, line, ref nextHandle, ref removeCoincideFace, tabTask.log);

                if (line == StringTable.GetString(-1373326665))
                {
                    // section closing
                    sectionHeaderFound = false;
                }
            }

            // Tested after dispatch on every pass, so a record equal to the opening marker turns
            // dispatch on from the next record.
            if (line == StringTable.GetString(-1373326680))
            {
                // section header found
                sectionHeaderFound = true;
            }

        } while (tabTask.GetProgressPercent());

        // Reached when GetProgressPercent returns false, which ends the load early; supported is
        // not updated on this path.
        return false;
    }

    /// <summary>
    /// Returns the list object this loader keeps appending to, so the caller and the loader share
    /// it.
    /// </summary>
    internal List<EntryBase> GetExportItems()
    {
        return exportItems;
    }

    internal List<QueryResult> GetResults()
    {
        return results;
    }

    #endregion
}
