/*
 * Reads a versioned, record-based scene file into scene nodes, meshes and curves. OpenFile copies
 * the input into an in-memory ValueReader. Load then checks the header version, reads a section
 * index, keeps the positions of payload sections by key, and decodes the model section's records
 * into m_reserveCache by id. The id-based BuildRoot links those records into a parent/child tree.
 * The tree-walking BuildRoot turns that tree into SceneNode entries in the node map, reading
 * geometry payloads on demand from the kept positions and passing them to AddGeometry. Linked
 * files are imported by nested Importer instances and merged in, while problems and unsupported
 * record names are collected without duplicates.
 */
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

internal sealed class Importer : EntityReaderBase
{
    /// <summary>
    /// Each entry is a pair of category and message; AddProblem keeps the pairs unique and in order
    /// of first report.
    /// </summary>
    private List<string[]> m_errors;
    /// <summary>
    /// Names of unsupported record or section types, each possibly followed by an explanation taken
    /// from m_featureExplanations.
    /// </summary>
    private List<string> m_features;
    /// <summary>
    /// Holds the header version (through SetScale and GetScale) and the title, and collects
    /// triangles, curves and layers; each OpenFile call creates a new one.
    /// </summary>
    private ModelExporter m_stpHeader;
    /// <summary>
    /// The component chosen as root during Load; both BuildRoot passes start from it.
    /// </summary>
    private ModelComponent m_rootBrep;
    /// <summary>
    /// Every decoded record keyed by its id; a later record with an equal key replaces the earlier
    /// one.
    /// </summary>
    private Dictionary<int, ICounted> m_reserveCache;
    /// <summary>
    /// Stream positions of payload sections keyed by section key text; geometry nodes find theirs
    /// through the value of their first StringRecord attribute.
    /// </summary>
    private Dictionary<string, int> m_precachedAddresses;
    /// <summary>
    /// Reference mapping read at the end of the model section; BuildRoot(int, ...) turns its pairs
    /// into references between records.
    /// </summary>
    private ReferenceTable m_cache;
    /// <summary>
    /// Base path for resolving linked files; m_name instead keys the per-file progress counters.
    /// </summary>
    private string m_fileName;
    private string m_name;
    /// <summary>
    /// Running byte total per file name, passed to SetProcessed as the amount done.
    /// </summary>
    private Dictionary<string, int> m_arraySize;
    /// <summary>
    /// Bytes counted since the last progress report, per file; one step is subtracted each time a
    /// report fires.
    /// </summary>
    private Dictionary<string, int> m_readedBytes;
    /// <summary>
    /// Stream length per file name, used as the progress total and to size the in-memory copy.
    /// </summary>
    private Dictionary<string, int> m_fileSize;
    /// <summary>
    /// Explanation text per record name, appended to unsupported names by AddFeature.
    /// </summary>
    private Dictionary<string, string> m_featureExplanations;
    /// <summary>
    /// Set when the top-level model record is built; a parent importer uses its name to find this
    /// file's root node.
    /// </summary>
    private InstanceRecord m_rootInstance;
    private readonly string DELIMLIST = StringTable.GetString(-1373312677);
    private readonly string PROPERTYMARK = StringTable.GetString(-1373312707);
    /// <summary>
    /// Scene nodes by name. Names are built from an entity name, a separator and an id, so content
    /// reached from several places is built once and placed by instances.
    /// </summary>
    private readonly Dictionary<string, SceneNode> m_contextBlocks = new Dictionary<string, SceneNode>();

    public Importer()
    {
        m_readedBytes = new Dictionary<string, int>();
        m_arraySize = new Dictionary<string, int>();
        m_fileSize = new Dictionary<string, int>();
        m_errors = new List<string[]>();
        m_features = new List<string>();
        m_reserveCache = new Dictionary<int, ICounted>();
        m_precachedAddresses = new Dictionary<string, int>();
        m_featureExplanations = new Dictionary<string, string>();
        // Fixed table of explanations for a set of record names, filled once here and only read by
        // AddFeature.
        m_featureExplanations[StringTable.GetString(-1373312740)] = StringTable.GetString(-1373312276);
        m_featureExplanations[StringTable.GetString(-1373312297)] = StringTable.GetString(-1373312346);
        m_featureExplanations[StringTable.GetString(-1373312374)] = StringTable.GetString(-1373312422);
        m_featureExplanations[StringTable.GetString(-1373312466)] = StringTable.GetString(-1373312002);
        m_featureExplanations[StringTable.GetString(-1373312040)] = StringTable.GetString(-1373312088);
        m_featureExplanations[StringTable.GetString(-1373312121)] = StringTable.GetString(-1373312169);
        m_featureExplanations[StringTable.GetString(-1373312203)] = StringTable.GetString(-1373312252);
        m_featureExplanations[StringTable.GetString(-1373311777)] = StringTable.GetString(-1373311825);
        m_featureExplanations[StringTable.GetString(-1373311850)] = StringTable.GetString(-1373311898);
    }

    /// <summary>
    /// White
    /// </summary>
    public static readonly Color DefaultColor = Color.White;

    /// <summary>
    /// Opens a file from disk and loads it. With append set, m_fileName keeps its earlier value, so
    /// linked paths still resolve against the first file, while m_name and the progress counters
    /// switch to this file.
    /// </summary>
    private bool OpenFile(string fileName, bool append)
    {
        if (!append)
        {
            m_fileName = fileName;
        }
        m_name = fileName;
        // A new exporter per load, so version, title and collected geometry never carry over from
        // an earlier file.
        m_stpHeader = new ModelExporter();
        m_readedBytes[m_name] = 0;
        m_arraySize[m_name] = 0;
        var fileStream = File.Open(fileName, FileMode.Open, FileAccess.Read);
        return Load(fileStream);
    }
    /// <summary>
    /// Loads from a caller-supplied stream; nameSpace serves both as the base path for linked files
    /// and as the progress key.
    /// </summary>
    public bool OpenFile(Stream stream, string nameSpace)
    {
        m_fileName = nameSpace;
        m_name = nameSpace;
        m_stpHeader = new ModelExporter();
        m_readedBytes[m_name] = 0;
        m_arraySize[m_name] = 0;
        return Load(stream);
    }
    /// <summary>
    /// Parses the whole input and builds the scene. The stream is copied into memory and closed
    /// first, so later random access by section offset, and the payload reads made during
    /// BuildRoot, work on the copy. Returns false for an unsupported version, or when the build is
    /// stopped.
    /// </summary>
    private bool Load(Stream stream)
    {
        m_fileSize[m_name] = (int)stream.Length;
        BitReader stpFormatter;
        ValueReader stpBr;
        string entityType, propertyType, sectionType;
        MemoryStream ms = new MemoryStream(m_fileSize[m_name]);
        stream.CopyTo(ms);
        stpBr = ValueReader.Create((int)ms.Length, this);
        stpBr.Write(ms.ToArray(), 0, (int)ms.Length);
        stpBr.Rewind();
        stream.Close();

        stpFormatter = new BitReader();
        stpFormatter.Attach(stpBr);
        // The first 80 characters form the header; the first 8 are dropped, the rest is trimmed
        // and split at its first space. Example: text "A B C" gives version text "A" and title "B
        // C"; with no space the whole text is the version and the title is empty.
        string temp = stpBr.ReadString(80).Substring(8).Trim();
        int spaceIndex = temp.IndexOf(' ');
        m_stpHeader.SetScale(spaceIndex >= 0 ? temp.Substring(0, spaceIndex) : temp);
        m_stpHeader.SetTitle(spaceIndex >= 0 ? temp.Substring(spaceIndex + 1) : string.Empty);
        // The formatter gets the version before any record is read, since record layouts below
        // depend on it.
        stpFormatter.SetVersion(m_stpHeader.GetScale());
        // Only versions from 8 up to but not including 11 are accepted; 7.9 or 11 both add a
        // problem and stop the load.
        if (m_stpHeader.GetScale() < 8d || m_stpHeader.GetScale() >= 11d)
        {
            AddProblem(StringTable.GetString(-1373311926), StringTable.GetString(-1373311938) + m_stpHeader.GetScale().ToString());
            return false;
        }
        // A reader still in mode 0 is switched to Standard before any numeric field is read.
        if (stpBr.Mode == 0)
        {
            stpBr.SetMode(ValueReader.ReadMode.Standard);
        }

        int rootFlag = stpBr.ReadInt32();
        // Versions 10 and later store the section index address in 64 bits, earlier ones in 32.
        long indexAddress = m_stpHeader.GetScale() >= 10d ? stpBr.ReadInt64() : stpBr.ReadInt32();
        // The root key is always read to advance past it, but it is dropped when rootFlag is
        // non-zero; the first model section read then becomes the root.
        TerminatorRecord rootKey = TerminatorRecord.Read(stpFormatter);
        if (rootFlag != 0)
        {
            rootKey = null;
        }
        // The index at that address is a count followed by that many section headers, all read
        // before any section is visited.
        stpBr.SetPosition(indexAddress);
        List<SectionHeader2> sections = new List<SectionHeader2>();
        int sectionCount = stpBr.ReadInt32();
        for (int i = 0; i < sectionCount; i++)
        {
            sections.Add(SectionHeader2.Read(stpFormatter));
        }

        for (int j = 0; j < sections.Count; j++)
        {
            // Each section first re-attaches the formatter to the top-level reader, because the
            // previous section left it attached to a section's own reader.
            stpFormatter.Attach(stpBr);
            SectionHeader2 section = sections[j];
            stpBr.SetPosition(section.GetOffset());
            EntryKey key = EntryKey.Read(stpFormatter);
            string keyName = key.GetValue().ToString();
            stpFormatter.SetTag(key.GetTag());
            RecordHeader sectionHeader = RecordHeader.Read(stpFormatter, true);
            sectionType = sectionHeader.GetTypeName().ToString();
            // From here on, reads go through the reader supplied by the section header until the
            // next section re-attaches.
            stpFormatter.Attach(sectionHeader.GetReader());

            // Payload sections are not decoded now; only their position is kept under the section
            // key, so BuildRoot can read them later when a geometry node names that key.
            if (sectionType.Equals(StringTable.GetString(-1373311979)))
            {
                m_precachedAddresses[keyName] = stpFormatter.GetReader().GetPosition();
            }
            else if (sectionType.Equals(StringTable.GetString(-1373311515)))
            {
                ModelRecord model = ModelRecord.ReadFrom(stpFormatter);
                // Model records are keyed by Dimension(), while every other record type uses
                // GetTotal().
                m_reserveCache[model.Dimension()] = model;
                // Without a root key, the first model section read becomes the root. With a root
                // key, the section whose key text equals it becomes the root.
                if (rootKey == null ? m_rootBrep == null : keyName.Equals(rootKey.ToString()))
                {
                    m_rootBrep = model;
                }
                // From version 10 the entity records start at 4 plus the section header length,
                // rather than where the model record decode stopped.
                if (m_stpHeader.GetScale() >= 10d)
                {
                    stpFormatter.GetReader().SetPosition(4 + sectionHeader.GetLength());
                }

                // Entity loop: decode one record, move to its end, then peek ahead for the end
                // marker.
                while (true)
                {
                    int entityStart = stpFormatter.GetReader().GetPosition();
                    RecordHeader entityHeader = RecordHeader.Read(stpFormatter, false);
                    // The header size is needed to work out how many bytes of the record remain
                    // after its header.
                    int headerSize = stpFormatter.GetReader().GetPosition() - entityStart;
                    entityType = entityHeader.GetTypeName().ToString();
                    if (entityType.Equals(StringTable.GetString(-1373311563)))
                    {
                        MeshNode mesh = MeshNode.Read(stpFormatter);
                        m_reserveCache[mesh.GetTotal()] = mesh;
                    }
                    else if (entityType.Equals(StringTable.GetString(-1373311612)))
                    {
                        ShellNode shell = ShellNode.Read(stpFormatter);
                        m_reserveCache[shell.GetTotal()] = shell;
                    }
                    else if (entityType.Equals(StringTable.GetString(-1373311660)))
                    {
                        MaterialRecord material = MaterialRecord.Read(stpFormatter);
                        m_reserveCache[material.GetTotal()] = material;
                    }
                    else if (entityType.Equals(StringTable.GetString(-1373311708)))
                    {
                        FaceSetNode faceSet = FaceSetNode.Read(stpFormatter);
                        m_reserveCache[faceSet.GetTotal()] = faceSet;
                    }
                    else if (entityType.Equals(StringTable.GetString(-1373311244)))
                    {
                        ColorRecord color = ColorRecord.Read(stpFormatter);
                        m_reserveCache[color.GetTotal()] = color;
                    }
                    else if (entityType.Equals(StringTable.GetString(-1373311292)))
                    {
                        PartNode part = PartNode.Read(stpFormatter);
                        m_reserveCache[part.GetTotal()] = part;
                    }
                    else if (entityType.Equals(StringTable.GetString(-1373311337)))
                    {
                        ReferenceNode reference = ReferenceNode.Read(stpFormatter);
                        m_reserveCache[reference.GetTotal()] = reference;
                    }
                    else if (entityType.Equals(StringTable.GetString(-1373312374)))
                    {
                        // Transform records get the remaining byte count of the record, computed
                        // the same way as for skipped records.
                        TransformRecord transform = TransformRecord.Read(stpFormatter, entityHeader.GetLength() - headerSize + 4);
                        m_reserveCache[transform.GetTotal()] = transform;
                    }
                    else if (entityType.Equals(StringTable.GetString(-1373311515)))
                    {
                        ModelRecord subModel = ModelRecord.ReadFrom(stpFormatter);
                        m_reserveCache[subModel.Dimension()] = subModel;
                    }
                    else if (entityType.Equals(StringTable.GetString(-1373311385)))
                    {
                        PolygonNode polygon = PolygonNode.Read(stpFormatter);
                        m_reserveCache[polygon.GetTotal()] = polygon;
                    }
                    else if (entityType.Equals(StringTable.GetString(-1373311433)))
                    {
                        SolidBodyNode solid = SolidBodyNode.Read(stpFormatter);
                        m_reserveCache[solid.GetTotal()] = solid;
                    }
                    else if (entityType.Equals(StringTable.GetString(-1373311478)))
                    {
                        // A wrapper record: its inner header is read and only a nested color
                        // record is decoded; any other inner type is only noted as unsupported.
                        string nestedType = RecordHeader.Read(stpFormatter, false).GetTypeName().ToString();
                        if (nestedType.Equals(StringTable.GetString(-1373311244)))
                        {
                            ColorRecord nestedColor = ColorRecord.Read(stpFormatter);
                            m_reserveCache[nestedColor.GetTotal()] = nestedColor;
                        }
                        else
                        {
                            AddFeature(nestedType);
                        }
                    }
                    else
                    {
                        // Unknown records are skipped whole. A record spans 4 + length bytes from
                        // its start, so length - headerSize + 4 remain after the header; for
                        // example start 100, length 60 and header 12 skip 52 bytes, reaching 164.
                        AddFeature(entityType);
                        stpFormatter.GetReader().Skip(entityHeader.GetLength() - headerSize + 4);
                    }

                    int entityEnd = stpFormatter.GetReader().GetPosition();
                    // Expected start of the next record. Version 10 and later jump there directly;
                    // earlier versions only skip forward when the decoder stopped short, never
                    // backward.
                    int nextEntity = entityStart + 4 + entityHeader.GetLength();
                    if (m_stpHeader.GetScale() >= 10d)
                    {
                        stpFormatter.GetReader().SetPosition(nextEntity);
                        entityEnd = nextEntity;
                    }
                    else
                    {
                        int padding = nextEntity - entityEnd;
                        if (padding > 0)
                        {
                            stpFormatter.GetReader().Skip(padding);
                            entityEnd = stpFormatter.GetReader().GetPosition();
                        }
                    }
                    // Peek ahead: an int and a terminator record follow. A terminator naming the
                    // end marker ends the loop here. Otherwise the reader goes back to entityEnd,
                    // so the next pass rereads those bytes as a record header.
                    stpFormatter.GetReader().ReadInt32();
                    if (TerminatorRecord.Read(stpFormatter).ToString().Equals(StringTable.GetString(-1373311013)))
                    {
                        break;
                    }
                    stpFormatter.GetReader().SetPosition(entityEnd);
                }

                // Property loop, with the same framing, peek and end marker as the entity loop.
                while (true)
                {
                    int propertyStart = stpFormatter.GetReader().GetPosition();
                    RecordHeader propertyHeader = RecordHeader.Read(stpFormatter, false);
                    int headerSize = stpFormatter.GetReader().GetPosition() - propertyStart;
                    propertyType = propertyHeader.GetTypeName().ToString();
                    if (propertyType.Equals(StringTable.GetString(-1373311064)))
                    {
                        PropertyRecord property = PropertyRecord.Read(stpFormatter);
                        m_reserveCache[property.GetTotal()] = property;
                    }
                    else if (propertyType.Equals(StringTable.GetString(-1373311112)))
                    {
                        ScaledHandle handle = ScaledHandle.FromSource(stpFormatter);
                        m_reserveCache[handle.GetTotal()] = handle;
                    }
                    else if (propertyType.Equals(StringTable.GetString(-1373311160)))
                    {
                        StringRecord text = StringRecord.Read(stpFormatter);
                        m_reserveCache[text.GetTotal()] = text;
                    }
                    else if (propertyType.Equals(StringTable.GetString(-1373311206)))
                    {
                        ProfileRecord profile = ProfileRecord.Read(stpFormatter);
                        m_reserveCache[profile.GetTotal()] = profile;
                    }
                    else if (propertyType.Equals(StringTable.GetString(-1373310739)))
                    {
                        ExtrusionRecord extrusion = ExtrusionRecord.Read(stpFormatter);
                        m_reserveCache[extrusion.GetTotal()] = extrusion;
                    }
                    else
                    {
                        AddFeature(propertyType);
                        stpFormatter.GetReader().Skip(propertyHeader.GetLength() - headerSize + 4);
                    }

                    int propertyEnd = stpFormatter.GetReader().GetPosition();
                    // Unlike the entity loop, versions below 10 keep the decoder's end position as
                    // is, with no padding skip.
                    if (m_stpHeader.GetScale() >= 10d)
                    {
                        propertyEnd = propertyStart + 4 + propertyHeader.GetLength();
                        stpFormatter.GetReader().SetPosition(propertyEnd);
                    }
                    stpFormatter.GetReader().ReadInt32();
                    if (TerminatorRecord.Read(stpFormatter).ToString().Equals(StringTable.GetString(-1373311013)))
                    {
                        break;
                    }
                    stpFormatter.GetReader().SetPosition(propertyEnd);
                }
                // The reference table follows the properties; a later model section would replace
                // the table read for an earlier one.
                m_cache = ReferenceTable.Read(stpFormatter);
            }
            else if (sectionType.Equals(StringTable.GetString(-1373310787)))
            {
                // Kept like the first payload section type, for lookup by key during the build.
                m_precachedAddresses[keyName] = stpFormatter.GetReader().GetPosition();
            }
            else if (sectionType.Equals(StringTable.GetString(-1373310832)))
            {
                m_precachedAddresses[keyName] = stpFormatter.GetReader().GetPosition();
            }
            else
            {
                // Unknown section types are only noted; nothing in them is read.
                AddFeature(sectionType);
            }
        }

        // Linking must come before the scene build. The first pass attaches children and parents
        // by id. The second walks that tree from the root component, starting from an identity
        // transform and no target node.
        BuildRoot(m_rootBrep.GetTotal(), m_reserveCache);
        return BuildRoot(m_rootBrep, null, stpBr, stpFormatter, new Identity());
    }

    /// <summary>
    /// Links the records of finalMap into a tree, depth first from rootId. Child ids are added as
    /// plain children and reference-table pairs as references. First indices are attached as
    /// children, get this record as parent and are linked in turn.
    /// </summary>
    private void BuildRoot(int rootId, Dictionary<int, ICounted> finalMap)
    {
        ModelComponent model = (ModelComponent)finalMap[rootId];
        int[] childIds = model.GetChildIds();
        for (int i = 0; i < childIds.Length; i++)
        {
            ICounted childEntity;
            // A missing child id adds a problem; the remaining children are still added.
            if (finalMap.TryGetValue(childIds[i], out childEntity))
            {
                model.AddChild(childEntity);
            }
            else
            {
                AddProblem(StringTable.GetString(-1373310880), StringTable.GetString(-1373310894) + childIds[i].ToString() + StringTable.GetString(-1373310908)
                        + model.GetType().FullName +
                        StringTable.GetString(-1373310915));
            }
        }
        // The table may have no entry for this id, in which case no references are added.
        var compositionElementIds = m_cache.GetMapping(rootId);
        if (compositionElementIds != null)
        {
            foreach (var kvp in compositionElementIds.Map())
            {
                model.AddReference(finalMap[kvp.Key], finalMap[kvp.Value]);
            }
        }
        int[] reserved = model.FirstIndices();
        for (int i = 0; i < reserved.Length; i++)
        {
            ICounted reservedEntity;
            finalMap.TryGetValue(reserved[i], out reservedEntity);
            ModelComponent child = (ModelComponent)reservedEntity;
            // An id with no record adds a problem naming the parent and the missing id, and the
            // loop moves on.
            if (child == null)
            {
                AddProblem(StringTable.GetString(-1373310880), StringTable.GetString(-1373310894) + model.GetTotal().ToString() + StringTable.GetString(-1373310908)
                        + model.GetType().FullName +
                        StringTable.GetString(-1373310936) + reserved[i].ToString());
                continue;
            }
            // A record already placed under another parent is not moved. A clone made for this
            // parent is attached instead and is not linked further, so a shared record is walked
            // only once.
            if (child.GetParent() != null)
            {
                ModelComponent copy = child.Clone(model);
                model.AttachChild(copy);
                continue;
            }
            model.AttachChild(child);
            // The parent is set before recursing, so meeting the same record again under another
            // parent takes the clone branch.
            child.SetParent(model);
            BuildRoot(reserved[i], finalMap);
        }
    }

    /// <summary>
    /// Builds the scene nodes from a component and its children.
    /// </summary>
    /// <param name="brep">The component.</param>
    /// <param name="subModel">The node that receives the content.</param>
    /// <param name="cacheReader">The reader over the file data.</param>
    /// <param name="readerWithHeader">The record reader.</param>
    /// <param name="initialTransform">Initial transformation.</param>
    /// <returns>False when the import was stopped.</returns>
    private bool BuildRoot(ModelComponent brep, SceneNode subModel, ValueReader cacheReader, BitReader readerWithHeader, Transformation initialTransform)
    {
        // Checked on every call, so stopping ends the walk at the next node; the false result
        // travels up through the child loop below.
        if (Stopped)
        {
            return false;
        }
        // A reference becomes an instance in the current node, pointing at a shared node named
        // after the entity and its first index. The shared node is built from the first child with
        // an identity transform, so its content stays in local space and each instance carries the
        // placement.
        if (brep is ReferenceNode)
        {
            int nextLevelIndex = brep.FirstIndices()[0];
            string nextLevelId = GetEntityName(brep) + StringTable.GetString(-1373320327) + nextLevelIndex.ToString();
            InstanceRecord bf = new InstanceRecord(nextLevelId, initialTransform * GetGeometryTransformation(brep));
            subModel.GetInstances().Add(bf);
            if (!GetNodeMap().ContainsKey(nextLevelId))
            {
                SceneNode bl = new SceneNode(nextLevelId);
                BuildRoot(brep.GetChildren()[0], bl, cacheReader, readerWithHeader, new Identity());
                // The node is added to the map only after its content is built, so the name check
                // above skips the build for every later reference.
                GetNodeMap().Add(nextLevelId, bl);
            }
        }
        else
        {
            if (brep is PartNode)
            {
                // A named part gets its own node, and the parent gets an instance holding the
                // accumulated transform; the transform then restarts from identity for the part's
                // content. When the current node already has that name, the part's transform is
                // folded into the running one instead.
                bool appendLocation = false;
                string appendix = GetEntityName(brep);
                if (!String.IsNullOrEmpty(appendix))
                {
                    int shapeIndex = brep.GetTotal();
                    string fileName = appendix + StringTable.GetString(-1373320327) + shapeIndex.ToString();
                    if (!subModel.GetName().Equals(fileName)) //This is to avoid building the same solid multiple times
                    {
                        InstanceRecord bf2 = new InstanceRecord(fileName, initialTransform * GetGeometryTransformation(brep));
                        subModel.GetInstances().Add(bf2);
                        SceneNode bl = new SceneNode(fileName);
                        GetNodeMap().Add(fileName, bl);
                        subModel = bl;
                        appendLocation = true;
                        initialTransform = new Identity();
                    }
                }
                if (!appendLocation)
                {
                    initialTransform *= GetGeometryTransformation(brep);
                }
            }
            else if (!(brep is ModelRecord))
            {
                initialTransform *= GetGeometryTransformation(brep);
            }

            // Geometry nodes: the value of the first StringRecord attribute names a kept payload
            // position. The shared reader is moved there and the payload decoded, then the earlier
            // position is put back so the caller's reads are not disturbed. Decode failures become
            // problems and no geometry is added.
            if (brep is FaceSetNode || brep is PolygonNode || brep is SolidBodyNode)
            {
                Color ambient = GetEntityAmbient(brep);
                string materialNameIn = GetEntityPath(brep);
                bool found = false;
                foreach (var kvp in brep.GetAttributes())
                {
                    if (kvp.Value is StringRecord)
                    {
                        if (!found)
                        {
                            found = true;
                            string address = ((StringRecord)kvp.Value).GetValue();
                            // An unknown key adds a problem and no geometry for this node.
                            if (!m_precachedAddresses.ContainsKey(address))
                            {
                                AddProblem(StringTable.GetString(-1373310880), StringTable.GetString(-1373310483) + address);
                            }
                            else if (brep is FaceSetNode)
                            {
                                int subPos = cacheReader.GetPosition();
                                cacheReader.SetPosition(m_precachedAddresses[address]);
                                MaterialProps tempReader = null;
                                try
                                {
                                    readerWithHeader.Attach(cacheReader);
                                    tempReader = MaterialProps.Read(readerWithHeader);
                                }
                                catch (Exception e)
                                {
                                    AddProblem(StringTable.GetString(-1373310880), e.Message);
                                }
                                cacheReader.SetPosition(subPos);
                                if (tempReader != null)
                                {
                                    AddGeometry(brep.GetTotal(), tempReader, null, null, initialTransform, ambient, materialNameIn, subModel);
                                }
                            }
                            else if (brep is PolygonNode)
                            {
                                int subPos = cacheReader.GetPosition();
                                cacheReader.SetPosition(m_precachedAddresses[address]);
                                ModelReader modelReader = null;
                                try
                                {
                                    readerWithHeader.Attach(cacheReader);
                                    modelReader = ModelReader.Read(readerWithHeader);
                                }
                                catch (Exception e)
                                {
                                    AddProblem(StringTable.GetString(-1373310880), e.Message);
                                }
                                cacheReader.SetPosition(subPos);
                                if (modelReader != null)
                                {
                                    AddGeometry(brep.GetTotal(), null, modelReader, null, initialTransform, ambient, materialNameIn, subModel);
                                }
                            }
                            else if (brep is SolidBodyNode)
                            {
                                int subPos = cacheReader.GetPosition();
                                cacheReader.SetPosition(m_precachedAddresses[address]);
                                PolygonData polygonData = null;
                                try
                                {
                                    readerWithHeader.Attach(cacheReader);
                                    polygonData = PolygonData.Read(readerWithHeader);
                                }
                                catch (Exception e)
                                {
                                    AddProblem(StringTable.GetString(-1373310880), e.Message);
                                }
                                cacheReader.SetPosition(subPos);
                                if (polygonData != null)
                                {
                                    AddGeometry(brep.GetTotal(), null, null, polygonData, initialTransform, ambient, materialNameIn, subModel);
                                }
                            }
                        }
                        else
                        {
                            // Each further StringRecord on the same node adds a problem instead of
                            // more geometry.
                            AddProblem(StringTable.GetString(-1373310880), StringTable.GetString(-1373310894) + brep.GetTotal().ToString() + StringTable.GetString(-1373310532));
                        }
                    }
                }
            }
            else
            {
                ModelRecord ai = brep as ModelRecord;
                if (ai != null)
                {
                    // Top-level model record: a new node named after it becomes the target, and
                    // its own transform goes into the last instance that callers read through
                    // GetLastInstance.
                    if (brep.GetParent() == null)
                    {
                        SceneNode subAssemblyBrep = new SceneNode(GetEntityName(brep) + StringTable.GetString(-1373320327) +
                            brep.GetTotal().ToString());
                        GetNodeMap().Add(subAssemblyBrep.GetName(), subAssemblyBrep);
                        SetLastInstance(new InstanceRecord(subAssemblyBrep.GetName(),
                            GetGeometryTransformation(brep)));
                        subModel = subAssemblyBrep;
                    }
                    else
                    {
                        // A nested model record points at another file. Its label is appended to
                        // the directory part of m_fileName, found at the last occurrence of a
                        // table string. If that string is absent, Substring throws and the catch
                        // adds a problem; linkedPath then stays null, Exists returns false, and a
                        // second problem follows.
                        string filePath = m_fileName;
                        string linkedPath = null;
                        try
                        {
                            int index = filePath.LastIndexOf(StringTable.GetString(-1373310593), StringComparison.Ordinal);
                            char sep = Path.DirectorySeparatorChar;
                            filePath = filePath.Substring(0, index) + sep + ai.GetLabel();
                            linkedPath = filePath;
                        }
                        catch (Exception)
                        {
                            m_stpHeader.AddLayer(ai.GetLabel(), false);

                            AddProblem(StringTable.GetString(-1373310880), StringTable.GetString(-1373310601) + filePath);
                        }
                        if (!Exists(linkedPath))
                        {
                            m_stpHeader.AddLayer(ai.GetLabel(), false);
                            AddProblem(StringTable.GetString(-1373310880), StringTable.GetString(-1373310646) + linkedPath);
                        }
                        else
                        {
                            // The layer is recorded as present only when the linked file exists.
                            m_stpHeader.AddLayer(ai.GetLabel(), true);

                            SetMatrices(
                                (Transformation)GetAccumulatedTransformation(brep).Clone(),
                                    new Vector3D());
                            try
                            {
                                string oldFileName = m_name;
                                // The linked file is read by a separate Importer. Its problems and
                                // unsupported names are copied and its nodes merged, except its
                                // root node, whose meshes and instances go straight into the
                                // current node.
                                Importer subBm = new Importer();
                                subBm.OpenFile(linkedPath, false);
                                foreach (var data in subBm.GetProblems())
                                {
                                    AddProblem(data[0], data[1]);
                                }
                                foreach (string feature in subBm.GetUnsupportedNames())
                                {
                                    AddFeature(feature);
                                }
                                foreach (var kvp in subBm.GetNodeMap())
                                {
                                    if (kvp.Key != subBm.GetLastInstance().GetName())
                                    {
                                        GetNodeMap().Add(kvp.Key, kvp.Value);
                                    }
                                }
                                subModel.GetMeshes().AddRange(subBm.GetNodeMap()[subBm.GetLastInstance().GetName()].GetMeshes());
                                subModel.GetInstances().AddRange(
                                    subBm.GetNodeMap()[subBm.GetLastInstance().GetName()].GetInstances());
                                m_name = oldFileName;
                            }
                            catch (Exception)
                            {
                                AddProblem(StringTable.GetString(-1373310880), StringTable.GetString(-1373310685) + linkedPath);
                            }
                        }
                    }
                }
            }
            // Children inherit the current node and transform, and a false result stops the whole
            // walk. Shell nodes build only their first child.
            for (int i = 0; i < brep.GetChildren().Count; i++)
            {
                ModelComponent child = brep.GetChildren()[i];
                if (!BuildRoot(child, subModel, cacheReader, readerWithHeader, initialTransform))
                {
                    return false;
                }
                if (brep is ShellNode)
                {
                    break;
                }
            }
        }
        return true;
    }

    private bool Exists(string path)
    {
        return File.Exists(path);
    }

    /// <summary>
    /// The first ColorRecord among the components wins. Otherwise the nearest ancestor's color is
    /// used, and White when no ancestor has one. A color equal to Color.Empty counts as none.
    /// </summary>
    private Color GetEntityAmbient(ModelComponent brep)
    {
        Color ambient = Color.Empty;
        bool found = false;
        foreach (ICounted component in brep.GetComponents())
        {
            if (component is ColorRecord && !found)
            {
                found = true;
                ambient = ((ColorRecord)component).GetColor();
            }
        }
        if (ambient == Color.Empty && brep.GetParent() != null)
        {
            ambient = GetEntityAmbient(brep.GetParent());
        }
        if (ambient == Color.Empty)
        {
            ambient = DefaultColor;
        }
        return ambient;
    }

    /// <summary>
    /// Multiplies the transforms of all TransformRecord components, each new one on the left:
    /// components T1 then T2 give T2 * T1. With no transform records the result is identity.
    /// </summary>
    private Transformation GetGeometryTransformation(ModelComponent brep)
    {
        Transformation result = new Identity();
        foreach (ICounted component in brep.GetComponents())
        {
            if (component is TransformRecord)
            {
                result = (Transformation)((TransformRecord)component).GetTransformation().Clone() * result;
            }
        }
        return result;
    }

    /// <summary>
    /// Like GetGeometryTransformation, but also folds in ancestors, each higher level multiplied on
    /// the left. The loop stops at a node whose parent is null, and that topmost node is left out.
    /// For chain A (top) &gt; B &gt; C, starting at C gives T_B * T_C. The start node needs a
    /// parent.
    /// </summary>
    private Transformation GetAccumulatedTransformation(ModelComponent brep)
    {
        Transformation result = new Identity();
        do
        {
            foreach (ICounted component in brep.GetComponents())
            {
                if (component is TransformRecord)
                {
                    result = (Transformation)((TransformRecord)component).GetTransformation().Clone() * result;
                }
            }
            brep = brep.GetParent();
        } while (brep.GetParent() != null);
        return result;
    }

    /// <summary>
    /// Builds a '#'-separated path of names from the top ancestor down to brep, using only part,
    /// reference, mesh and model record names. Null names are skipped, and a name equal to the one
    /// just added below it is dropped. Example: model "Asm" &gt; part "Bolt" &gt; face set gives
    /// "Asm#Bolt".
    /// </summary>
    private string GetEntityPath(ModelComponent brep)
    {
        IList<string> names = new List<string>();
        for (; brep != null; brep = brep.GetParent())
        {
            if (brep is PartNode || brep is ReferenceNode || brep is MeshNode || brep is ModelRecord)
            {
                string name = GetEntityName(brep);
                if (name != null && (names.Count == 0 || !names[0].Equals(name)))
                {
                    if (brep is ReferenceNode)
                    {
                        // Reference names lose a fixed-length ending: 7 characters for the first
                        // two table strings, 3 for the third.
                        if (name.EndsWith(StringTable.GetString(-1373310215), StringComparison.Ordinal))
                        {
                            name = name.Substring(0, name.Length - 7);
                        }
                        else if (name.EndsWith(StringTable.GetString(-1373310229), StringComparison.Ordinal))
                        {
                            name = name.Substring(0, name.Length - 7);
                        }
                        else if (name.EndsWith(StringTable.GetString(-1373310243), StringComparison.Ordinal))
                        {
                            name = name.Substring(0, name.Length - 3);
                        }
                    }
                    names.Insert(0, name);
                }
            }
        }
        StringBuilder path = new StringBuilder();
        for (int i = 0; i < names.Count; i++)
        {
            path.Append(names[i]);
            if (i < names.Count - 1)
            {
                path.Append('#');
            }
        }
        if (path.Length <= 0)
        {
            // An empty path returns a fixed table string, the same one GetEntityName treats as an
            // unset name.
            return StringTable.GetString(-1373337195);
        }
        return path.ToString();
    }

    /// <summary>
    /// Finds a name among the PropertyRecord attribute keys. One property name fills the result
    /// only while it is unset or equal to the fallback string, and is cut at the first of two
    /// markers. The other property name always overwrites it, so with both present the result
    /// depends on attribute order. Returns null when neither is present.
    /// </summary>
    private string GetEntityName(ModelComponent brep)
    {
        string name = null;
        if (brep != null)
        {
            IDictionary<ICounted, ICounted> attributes = brep.GetAttributes();
            foreach (ICounted key in attributes.Keys)
            {
                if (key is PropertyRecord)
                {
                    string propertyName = ((PropertyRecord)key).GetText();
                    if (propertyName.Equals(StringTable.GetString(-1373310253)))
                    {
                        if (name == null || name.Equals(StringTable.GetString(-1373337195)))
                        {
                            name = ((PropertyRecord)attributes[key]).GetText();
                            int cut = name.IndexOf(StringTable.GetString(-1373310274), StringComparison.Ordinal);
                            if (cut != -1)
                            {
                                name = name.Substring(0, cut);
                            }
                            cut = name.IndexOf(StringTable.GetString(-1373310286), StringComparison.Ordinal);
                            if (cut != -1)
                            {
                                name = name.Substring(0, cut);
                            }
                        }
                    }
                    else if (propertyName.Equals(StringTable.GetString(-1373310295)))
                    {
                        name = ((PropertyRecord)attributes[key]).GetText();
                    }
                }
            }
        }
        return name;
    }

    /// <summary>
    /// Turns one decoded payload into output. Versions below 9 handle face strips and polygon
    /// triangles; versions 9 and above handle indexed faces and curves. Each branch uses the first
    /// non-null payload in that order. Any exception becomes a problem naming the entity path.
    /// </summary>
    private void AddGeometry(int entityId, MaterialProps faces, ModelReader curves, PolygonData polygons, Transformation transform, Color ambient, string name, SceneNode node)
    {
        try
        {
            if (m_stpHeader.GetScale() < 9d)
            {
                if (faces != null)
                {
                    ChannelData channels = faces.GetChannels();
                    IList<double> normals = channels.GetNormals();
                    IList<int> strips = channels.GetStripOffsets();
                    IList<double> positions = channels.GetPositions();
                    if (positions == null || positions.Count == 0)
                    {
                        return;
                    }
                    // Normals use a copy of the transform with its translation column cleared, so
                    // they are rotated and scaled but not moved.
                    Transformation normalTransform = (Transformation)transform.Clone();
                    SetMatrices(normalTransform, new Vector3D());
                    int vertexCount = 0;
                    int triangleCount = 0;
                    // A strip of L vertices adds L vertices and L - 2 triangles; offsets [0, 4, 7]
                    // give 7 vertices and 3 triangles. Vertex v is stored at index v, which needs
                    // offsets that start at 0 and run without gaps.
                    for (int s = 0; s < strips.Count - 1; s++)
                    {
                        int stripLength = strips[s + 1] - strips[s];
                        vertexCount += stripLength;
                        triangleCount += stripLength - 2;
                    }
                    Point3D[] vertices = new Point3D[vertexCount];
                    double[] normalValues = new double[vertexCount * 3];
                    IndexTriangle[] triangles = new IndexTriangle[triangleCount];
                    int triangleIndex = 0;
                    for (int s = 0; s < strips.Count - 1; s++)
                    {
                        int first = strips[s];
                        int end = strips[s + 1];
                        for (int v = first; v < end; v++)
                        {
                            int offset = v * 3;
                            Point3D vertex = new Point3D(positions[offset], positions[offset + 1], positions[offset + 2]);
                            vertex.TransformBy(transform);
                            vertices[v] = vertex;
                            Point3D normal = new Point3D(normals[offset], normals[offset + 1], normals[offset + 2]);
                            normal.TransformBy(normalTransform);
                            normalValues[offset] = normal.X;
                            normalValues[offset + 1] = normal.Y;
                            normalValues[offset + 2] = normal.Z;
                        }
                        for (int i = first; i < end - 2; i++)
                        {
                            // Every second triangle swaps its last two indices to keep the winding
                            // consistent along the strip; strip 0..3 gives (0,1,2) then (1,3,2).
                            if ((i - first) % 2 == 0)
                            {
                                triangles[triangleIndex] = new SmoothTriangle(i, i + 1, i + 2);
                            }
                            else
                            {
                                triangles[triangleIndex] = new SmoothTriangle(i, i + 2, i + 1);
                            }
                            triangleIndex++;
                        }
                    }
                    node.GetMeshes().Add(new MeshData2(vertices, triangles, normalValues, ambient));
                }
                else if (polygons != null)
                {
                    ChannelData channels = polygons.GetChannels();
                    IList<double> positions = channels.GetPositions();
                    IList<float> colors = channels.GetColors();
                    // Missing per-vertex colors are filled with the ambient color, one RGB triple
                    // per position triple, in the 0-255 range of Color channels.
                    if (colors == null || colors.Count == 0)
                    {
                        colors = new List<float>();
                        for (int i = 0; i < positions.Count; i += 3)
                        {
                            colors.Add((float)ambient.R);
                            colors.Add((float)ambient.G);
                            colors.Add((float)ambient.B);
                        }
                    }
                    // Polygon triangles are handed to the exporter under the entity path rather
                    // than added as a mesh to the node.
                    m_stpHeader.AddTriangles(positions, colors, name);
                }
            }
            else
            {
                if (faces != null)
                {
                    ModernChannelData channels = faces.GetModernChannels();
                    IList<IList<int>> strips = channels.GetStripOffsets();
                    IList<double> positions = channels.GetPositions();
                    // Only the first index list is used; no positions or an empty list adds a
                    // problem and no mesh.
                    if (positions == null || positions.Count == 0 || strips[0].Count == 0)
                    {
                        AddProblem(StringTable.GetString(-1373310880), StringTable.GetString(-1373310310));
                        return;
                    }
                    Point3D[] vertices = Utility.DoublesToPointArray3D(positions.ToArray());
                    foreach (Point3D vertex in vertices)
                    {
                        vertex.TransformBy(transform);
                    }
                    IList<int> indices = strips[0];
                    // Indices are read in triples; one or two trailing indices are dropped.
                    IndexTriangle[] triangles = new IndexTriangle[indices.Count / 3];
                    for (int t = 0; t < triangles.Length; t++)
                    {
                        int offset = t * 3;
                        triangles[t] = new SmoothTriangle(indices[offset], indices[offset + 1], indices[offset + 2]);
                    }
                    node.GetMeshes().Add(new MeshData2(vertices, triangles, null, ambient));
                }
                else if (curves != null)
                {
                    EntityBuilder builder = curves.GetHeader().GetBuilder();
                    FrameHeader frame = builder.GetFrame();
                    // When the builder has no frame of its own, the secondary builder's frame is
                    // used.
                    if (frame == null)
                    {
                        frame = builder.Secondary().GetFrame();
                    }
                    IList<double> colors = null;
                    if (frame.GetExtras() != null)
                    {
                        colors = frame.GetExtras().GetVertices();
                    }
                    IList<int> pointIndices = frame.GetSecondaryIndices();
                    IList<int> offsets = frame.GetPrimaryIndices();
                    if (frame.GetMetadata() == null)
                    {
                        // Without metadata there are no positions, so nothing is added.
                        return;
                    }
                    IList<double> positions = frame.GetMetadata().GetPositions();
                    if (colors == null)
                    {
                        colors = new List<double>();
                        for (int i = 0; i < positions.Count; i += 3)
                        {
                            colors.Add((double)ambient.R);
                            colors.Add((double)ambient.G);
                            colors.Add((double)ambient.B);
                        }
                    }
                    SetMatrices((Transformation)transform.Clone(), new Vector3D());
                    // Each pair of consecutive offsets bounds one polyline, whose points are
                    // looked up through pointIndices; offsets [0, 3, 5] give polylines of 3 and 2
                    // points. Colors are read at the same offset as positions.
                    for (int c = 0; c < offsets.Count - 1; c++)
                    {
                        int first = offsets[c];
                        int end = offsets[c + 1];
                        IList<double[]> points = new List<double[]>();
                        IList<double[]> pointColors = new List<double[]>();
                        for (int p = first; p < end; p++)
                        {
                            int offset = pointIndices[p] * 3;
                            Point3D point = new Point3D(positions[offset], positions[offset + 1], positions[offset + 2]);
                            point.TransformBy(transform);
                            points.Add(new double[] { point.X, point.Y, point.Z });
                            pointColors.Add(new double[] { colors[offset], colors[offset + 1], colors[offset + 2] });
                        }
                        m_stpHeader.AddCurve(points, pointColors, name);
                    }
                }
            }
        }
        catch (Exception e)
        {
            AddProblem(StringTable.GetString(-1373310880), StringTable.GetString(-1373310335) + name + StringTable.GetString(-1373310908) + e.Message + StringTable.GetString(-1373338665));
        }
    }

    /// <summary>
    /// Adds a category and message pair unless an equal pair is already stored, keeping the order
    /// of first report.
    /// </summary>
    public void AddProblem(string phenomenon, string explanation)
    {
        foreach (string[] data in m_errors)
        {
            if (data[0].Equals(phenomenon) && data[1].Equals(explanation))
            {
                return;
            }
        }
        m_errors.Add(new string[] { phenomenon, explanation });
    }

    /// <summary>
    /// Records an unsupported name, with its explanation appended when one is known; an equal entry
    /// already stored is not added again.
    /// </summary>
    private void AddFeature(string featureName)
    {
        string hasExplanation =
                 m_featureExplanations.ContainsKey(featureName) ?
                 featureName + StringTable.GetString(-1373310908) +
                 m_featureExplanations[featureName] + StringTable.GetString(-1373338665) : featureName;
        // Remove duplicates
        foreach (string person in m_features)
        {
            if (person.Equals(hasExplanation))
            {
                return;
            }
        }
        m_features.Add(hasExplanation);
    }

    /// <summary>
    /// Null until a top-level model record has been built.
    /// </summary>
    public InstanceRecord GetLastInstance()
    {
        return m_rootInstance;
    }

    private void SetLastInstance(InstanceRecord instance)
    {
        m_rootInstance = instance;
    }

    public Dictionary<string, SceneNode> GetNodeMap()
    {
        return m_contextBlocks;
    }
    /// <summary>
    /// These four getters pass through the exporter's collected groups, which cover only the latest
    /// OpenFile because each call creates a new exporter.
    /// </summary>
    public Dictionary<string, List<object[]>> GetPropertyTables()
    {
        return m_stpHeader.GetMeshGroups();
    }
    public Dictionary<string, List<object[]>> GetAttributeTables()
    {
        return m_stpHeader.GetCurveGroups();
    }
    public Dictionary<string, List<object[]>> GetGeometryTables()
    {
        return m_stpHeader.GetTriangleGroups();
    }
    public Dictionary<string, bool> GetFlagTable()
    {
        return m_stpHeader.GetAllGroupNames();
    }
    /// <summary>
    /// A new 4x4 identity on each call; it reads the same in row or column order.
    /// </summary>
    public double[] GetIdentityMatrix()
    {
        return new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
    }
    public bool HasCustomUnits()
    {
        return false;
    }
    /// <summary>
    /// True when, on any of the three axes, the two bound values are equal, so the bounds have no
    /// extent there.
    /// </summary>
    public bool HasDegenerateBounds()
    {
        double[][] scale = m_stpHeader.GetBounds();
        return scale[0][0] == scale[0][1]
               || scale[1][0] == scale[1][1]
               || scale[2][0] == scale[2][1];
    }
    public bool IsSupported()
    {
        return true;
    }
    public double[][] GetBoundsMatrix()
    {
        return m_stpHeader.GetBounds();
    }
    public List<string[]> GetProblems()
    {
        return m_errors;
    }
    public List<string[]> GetSessionNotes()
    {
        return m_stpHeader.BuildReport();
    }
    /// <summary>
    /// Adds the amount to both the running total and the step counter of the current file. Once the
    /// step counter exceeds one hundredth of the file size, one step is subtracted and SetProcessed
    /// gets the total and the size. Example: size 10000 gives a step of 100; adding 60 twice
    /// reaches 120, which leaves 20 and reports 120 of 10000.
    /// </summary>
    public void ReportProgress(int percent)
    {
        if (m_arraySize == null)
        {
            return;
        }
        m_arraySize[m_name] = m_arraySize[m_name] + percent;
        m_readedBytes[m_name] = m_readedBytes[m_name] + percent;
        // Integer division: files under 100 bytes have a step of 0, so any positive amount
        // reports. A large amount reports once per call.
        if (m_readedBytes[m_name] > m_fileSize[m_name] / 100)
        {
            m_readedBytes[m_name] = m_readedBytes[m_name] - m_fileSize[m_name] / 100;
            SetProcessed(m_arraySize[m_name], m_fileSize[m_name]);
        }
    }
    public List<string> GetUnsupportedNames()
    {
        return m_features;
    }
    /// <summary>
    /// Writes the vector into the translation column of the matrix in place (rows 0 to 2, column
    /// 3); a zero vector clears the translation.
    /// </summary>
    private static void SetMatrices(Transformation matrix,
                                    Vector3D vector)
    {
        matrix.Matrix[0, 3] = vector.X;
        matrix.Matrix[1, 3] = vector.Y;
        matrix.Matrix[2, 3] = vector.Z;
    }
}
