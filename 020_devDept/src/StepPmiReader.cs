/*
 * Reads a STEP (ISO 10303-21) product file from a stream and turns its entries into
 * product-manufacturing-information objects, an assembly tree and planar reference entities.
 * ReadFile resets the reader, then has an ItemLoader parse the stream into the id-keyed entries
 * dictionary, resolves cross references, and reads unit settings and the primary item's length and
 * angle units. The Get* methods build their datum, result, note and PMI-record lists on the first
 * call after each read and reuse them afterwards. BuildPmis sorts entries into typed lists and
 * builds assembly nodes. ResolvePmis must run after it, because it reads those lists to create
 * block instances, link the tree and prune empty nodes.
 */
using System;
using System.IO;
using System.Linq;

internal sealed class StepPmiReader : EntityReaderBase
{
	/// <summary>
	/// Datum list built by BuildDatums; ReadFile sets it to null so the next GetDatums call
	/// rebuilds it for the new file.
	/// </summary>
	private System.Collections.Generic.List<DatumEntry> datums = null;

	private System.Collections.Generic.List<EntryBase> constituents = null;

	private System.Collections.Generic.List<UnitsScope> unitsScopes = null;

	private string status = null;

	/// <summary>
	/// Collects warnings written while reading. AssemblyNode2 builders also append to it, and it is
	/// never cleared between reads.
	/// </summary>
	internal System.Text.StringBuilder log;

	private System.Collections.Generic.List<AssemblyNode2> assemblyNodes = null;

	private ItemLoader loader = null;

	/// <summary>
	/// All parsed entries keyed by their numeric entity id. Every lookup, build and resolve step in
	/// this class reads from it, and Load replaces it on each read.
	/// </summary>
	private System.Collections.Generic.Dictionary<int, EntryBase> entries = null;

	/// <summary>
	/// Scale produced when the linear unit scope is resolved in ApplyLinearUnits.
	/// </summary>
	private double linearScale = 1.0;

	private double angularScale = 1.0;

	private EntryBase primaryItem = null;

	private System.Collections.Generic.List<LeaderEntity> leaders = null;

	/// <summary>
	/// Reference resolvers gathered by BuildPmis. ReadFile clears this list; BuildPmis only appends
	/// to it.
	/// </summary>
	private System.Collections.Generic.List<EntryBase> resolvers;

	private System.Collections.Generic.List<ExportedBlockInstance> exportedInstances;

	private System.Collections.Generic.List<NodeItem> nodes;

	private System.Collections.Generic.List<PlacementEntity> placements;

	private System.Collections.Generic.List<BlockTableRecord> blockRecords;

	private System.Collections.Generic.List<AxisEntity> axes;

	private System.Collections.Generic.List<BlockReference2> blockReferences;

	private System.Collections.Generic.List<DecalItem> decals;

	private System.Collections.Generic.List<ParamItem> paramItems;

	private System.Collections.Generic.List<FilterItem> filterItems;

	private System.Collections.Generic.List<ExportedMeshItem> meshItems;

	private System.Collections.Generic.List<PairReferenceLoader> pairLoaders;

	private System.Collections.Generic.List<DimensionEntity> dimensions;

	private System.Collections.Generic.List<TagItem> tags;

	/// <summary>
	/// Result list built by BuildResultList; a null value tells GetResults to rebuild it.
	/// </summary>
	private System.Collections.Generic.List<PmiContainer> results;

	private System.Collections.Generic.List<EntryBase> notes;

	private System.Collections.Generic.List<EntryRecord> entryRecords;

	private System.Collections.Generic.List<AssociationEntity> associations;

	/// <summary>
	/// Assembly nodes keyed by block name, ignoring case. CreateInstances, SetRootName and
	/// GetNodeName look nodes up here, and PruneEmpty removes the nodes it drops.
	/// </summary>
	private System.Collections.Generic.Dictionary<string, AssemblyNode2> nodesByName;

	private System.Collections.Generic.Dictionary<string, ExportedBlockInstance> instancesByName;

	/// <summary>
	/// Maps a node's name to its entity id. CreateInstances uses it to match nodes to tags and
	/// dimensions, and PruneNodeIds removes names that are no longer in nodesByName.
	/// </summary>
	private System.Collections.Generic.Dictionary<string, int> nodeIds;

	private devDept.Geometry.linearUnitsType linearUnits;

	private devDept.Geometry.angularUnitsType angularUnits;

	private UnitSettings settings;

	private int lineCount;

	/// <summary>
	/// Suffix counter for MakeUniqueName. ReadFile resets it, so generated instance names restart
	/// for each file.
	/// </summary>
	private int nameCounter;

	private int warningCount;

	/// <summary>
	/// Passed by reference to the loader and then to every Resolve call, so the loader decides
	/// whether resolution runs in lenient mode.
	/// </summary>
	private bool lenient;

	/// <summary>
	/// Set only while Load runs, so GetProgressPercent can report how far the loader has read; Load
	/// clears it afterwards.
	/// </summary>
	private Stream stream;

	private long streamLength;

	private System.Collections.Generic.List<PmiRecord> pmiItems;

	/// <summary>
	/// Current PMI node, passed by reference into AssemblyNode2.Build so that builder can update
	/// it.
	/// </summary>
	public AssemblyNode2 currentPmi;

	/// <summary>
	/// Running count shared by every AssemblyNode2.Build and AddDecal call during one BuildPmis
	/// run.
	/// </summary>
	private int pmiCounter;

	public string Description;

	public DateTime TimeStamp;

	public string Author;

	public string Organization;

	public string ImplementationLevel;

	public string OriginatingSystem;

	public string SchemaName;

	public StepPmiReader()
	{
		loader = null;
		entries = null;
		datums = null;
		unitsScopes = null;
		assemblyNodes = null;
		constituents = null;
		resolvers = new System.Collections.Generic.List<EntryBase>();
		leaders = new System.Collections.Generic.List<LeaderEntity>();
		exportedInstances = new System.Collections.Generic.List<ExportedBlockInstance>();
		nodes = null;
		placements = null;
		blockRecords = null;
		axes = null;
		blockReferences = null;
		decals = null;
		entryRecords = null;
		// Case-insensitive ordinal keys make names that differ only in letter case the same key,
		// for example "Part1" and "PART1".
		nodesByName = new System.Collections.Generic.Dictionary<string, AssemblyNode2>(StringComparer.OrdinalIgnoreCase);
		instancesByName = new System.Collections.Generic.Dictionary<string, ExportedBlockInstance>(StringComparer.OrdinalIgnoreCase);
		associations = new System.Collections.Generic.List<AssociationEntity>();
		nodeIds = new System.Collections.Generic.Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
		log = new System.Text.StringBuilder();
	}

	public devDept.Geometry.linearUnitsType GetLinearUnits()
	{
		return linearUnits;
	}

	public void SetLinearUnits(devDept.Geometry.linearUnitsType units)
	{
		linearUnits = units;
	}

	public devDept.Geometry.angularUnitsType GetAngularUnits()
	{
		return angularUnits;
	}

	public void SetAngularUnits(devDept.Geometry.angularUnitsType units)
	{
		angularUnits = units;
	}

	public UnitSettings GetSettings()
	{
		return settings;
	}

	public void SetSettings(UnitSettings value)
	{
		settings = value;
	}

	/// <summary>
	/// Collects the text from the line holding the start marker up to, but not including, the first
	/// line holding either end marker. It strips parts of that text with one pattern, then matches
	/// a six-group pattern. Groups 1 to 6 give name, timestamp, author, organization, preprocessor
	/// version and originating system. If there is no match, every string output is empty and the
	/// timestamp is the default. The stream is left open.
	/// </summary>
	public void ReadHeader(Stream source, out string name, out DateTime timeStamp, out string author, out string organization, out string preprocessorVersion, out string originatingSystem)
	{
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		bool flag = false;
		// Seeks to the start, so ReadHeader can be called before or after ReadFile; Load seeks
		// again on its own.
		source.Seek(0L, SeekOrigin.Begin);
		var reader = new StreamReader(source, System.Text.Encoding.ASCII, detectEncodingFromByteOrderMarks: false, 4096, leaveOpen: true);
		try
		{
			string text2;
			while ((text2 = reader.ReadLine()) != null)
			{
				// Once the start marker has been seen, each later line is appended until a line
				// with an end marker stops the loop.
				if (flag)
				{
					if (text2.Contains(StringTable.GetString(-1373317355)))
					{
						break;
					}
					if (text2.Contains(StringTable.GetString(-1373326665)))
					{
						break;
					}
					stringBuilder.Append(text2);
				}

				// The marker line itself is appended too, so the header text begins with that
				// line.
				if (text2.Contains(StringTable.GetString(-1373317373)))
				{
					flag = true;
					stringBuilder.Append(text2);
				}
			}
		}
		finally
		{
			reader.Dispose();
		}
		System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(
			System.Text.RegularExpressions.Regex.Replace(stringBuilder.ToString(), StringTable.GetString(-1373316877), string.Empty, System.Text.RegularExpressions.RegexOptions.Singleline),
			StringTable.GetString(-1373316893),
			System.Text.RegularExpressions.RegexOptions.Singleline);
		if (match.Success)
		{
			var decoder = new Xbim.IO.Step21.XbimP21StringDecoder();
			// Author and organization fields are lists; this takes the first capture group of a
			// list pattern inside the value and unescapes it.
			string UnescapeList(string value)
			{
				return decoder.Unescape(System.Text.RegularExpressions.Regex.Match(value, StringTable.GetString(-1373316774)).Groups[1].Value, -1);
			}
			name = decoder.Unescape(match.Groups[1].Value, -1);
			string text3 = decoder.Unescape(match.Groups[2].Value, -1);
			// A trailing 'T' (either case) is cut off before parsing, because DateTime.TryParse
			// would otherwise fail on a date that ends in the time separator with no time after
			// it.
			if (!string.IsNullOrEmpty(text3) && char.ToUpper(text3[text3.Length - 1]) == 'T')
			{
				text3 = text3.Substring(0, text3.Length - 1);
			}
			if (DateTime.TryParse(text3, out var result))
			{
				timeStamp = result;
			}
			else
			{
				// An unparsable timestamp does not fail the header read; it becomes the default
				// value and a line is logged.
				timeStamp = default(System.DateTime);
				log.AppendLine(StringTable.GetString(-1373317041));
			}
			// Joining a one-element array returns that element unchanged, so the separator never
			// appears in the result.
			author = string.Join(StringTable.GetString(-1373325966), new string[1] { UnescapeList(match.Groups[3].Value) });
			organization = string.Join(StringTable.GetString(-1373325966), new string[1] { UnescapeList(match.Groups[4].Value) });
			preprocessorVersion = decoder.Unescape(match.Groups[5].Value, -1);
			originatingSystem = decoder.Unescape(match.Groups[6].Value, -1);
		}
		else
		{
			name = string.Empty;
			timeStamp = default(System.DateTime);
			author = string.Empty;
			organization = string.Empty;
			preprocessorVersion = string.Empty;
			originatingSystem = string.Empty;
		}
	}

	public bool ReadFile(Stream source)
	{
		lineCount = 0;
		nameCounter = 0;
		warningCount = 0;
		lenient = false;
		datums = null;
		results = null;
		notes = null;
		pmiItems = null;
		resolvers.Clear();
		leaders.Clear();
		associations.Clear();
		nodesByName.Clear();
		instancesByName.Clear();
		nodeIds.Clear();
		exportedInstances.Clear();
		// Counters, lenient mode and the collected lists are reset on every read, so a reader can
		// be used again for another file.
		return Load(source);
	}

	/// <summary>
	/// Converts the stream position and length to whole kilobytes before passing them on. For
	/// example, 5,242,880 bytes read of 10,485,760 gives 5120 of 10240. Math.Min caps each value at
	/// int.MaxValue before the cast. The stream field is set only during Load, so this works only
	/// while the loader is reading.
	/// </summary>
	internal bool GetProgressPercent()
	{
		int num = (int)Math.Min(stream.Position / 1024, int.MaxValue);
		int num2 = (int)Math.Min(streamLength / 1024, int.MaxValue);
		return ReportProgress(num, num2);
	}

	private void ApplyUnitSettings(System.Collections.Generic.List<QueryResult> queryResults)
	{
		UnitSettings unitSettings = new UnitSettings(queryResults);
		SetSettings(unitSettings);
	}

	/// <summary>
	/// For each ParamItem or FilterItem, only the first result of the node built from it is kept. A
	/// ReferenceGroup whose first reference has results adds every result of its node.
	/// </summary>
	public void BuildResultList()
	{
		results = new System.Collections.Generic.List<PmiContainer>();
		foreach (System.Collections.Generic.KeyValuePair<int, EntryBase> entry in entries)
		{
			AssemblyNode2 node = new AssemblyNode2();
			EntryBase value = entry.Value;
			if (value is ParamItem)
			{
				AssemblyNode2.FromParam(node, (ParamItem)value, log);
				PmiContainer item = node.GetResults()[0];
				results.Add(item);
				continue;
			}
			FilterItem filter = value as FilterItem;
			if (filter != null)
			{
				AssemblyNode2.FromFilter(node, filter, log);
				PmiContainer item2 = node.GetResults()[0];
				results.Add(item2);
				continue;
			}
			ReferenceGroup group = value as ReferenceGroup;
			if (group != null && group.References[0].Results.Count > 0)
			{
				AssemblyNode2.FromReferenceGroup(node, group, log);
				foreach (PmiContainer item3 in node.Results)
				{
					results.Add(item3);
					// A result with no colors, or whose first color value is -1, takes the group's
					// colors when the group has any.
					if (group.ColorValues != null && (item3.ColorValues == null || item3.ColorValues[0] == -1.0))
					{
						item3.ColorValues = group.ColorValues;
					}
				}
			}
		}
	}

	public void BuildNoteList()
	{
		notes = new System.Collections.Generic.List<EntryBase>();
		foreach (System.Collections.Generic.KeyValuePair<int, EntryBase> entry in entries)
		{
			AssemblyNode2 node = new AssemblyNode2();
			if (entry.Value is IndexListLoader)
			{
				AssemblyNode2.FromNote(node, entry.Value);
				notes.AddRange(node.GetNotes());
			}
		}
	}

	/// <summary>
	/// Flattens the items of every ParsedItemList and ListNode2 entry into one list. Unlike the
	/// Get* methods, this rebuilds the list on every call.
	/// </summary>
	public void CollectConstituents(ref System.Collections.Generic.List<EntryBase> items)
	{
		constituents = new System.Collections.Generic.List<EntryBase>();
		foreach (System.Collections.Generic.KeyValuePair<int, EntryBase> entry in entries)
		{
			EntryBase value = entry.Value;
			ParsedItemList parsedList = value as ParsedItemList;
			if (parsedList != null)
			{
				constituents.AddRange(parsedList.Items);
				continue;
			}
			ListNode2 listNode = value as ListNode2;
			if (listNode != null)
			{
				constituents.AddRange(listNode.Items);
			}
		}
		items = constituents;
	}

	/// <summary>
	/// Builds the datum list on the first call after each ReadFile and returns the same list on
	/// later calls.
	/// </summary>
	public void GetDatums(ref System.Collections.Generic.List<DatumEntry> items)
	{
		if (datums == null)
		{
			BuildDatums();
		}
		items = datums;
	}

	public void GetResults(ref System.Collections.Generic.List<PmiContainer> items)
	{
		if (results == null)
		{
			BuildResultList();
		}
		items = results;
	}

	public void GetNotes(ref System.Collections.Generic.List<EntryBase> items)
	{
		if (notes == null)
		{
			BuildNoteList();
		}
		items = notes;
	}

	public void GetPmiItems(ref System.Collections.Generic.List<PmiRecord> items)
	{
		if (pmiItems == null)
		{
			BuildPmiItems();
		}
		items = pmiItems;
	}

	/// <summary>
	/// First pass: records the links in four groups. CylinderItem maps entity id to geometry index,
	/// PlugItem maps dimension id to value entry, SpokeItem maps dimension id to tolerance entry,
	/// and RimItem pairs are kept. Links with an id of zero or below are skipped, and a later link
	/// with the same source id overwrites an earlier one. After rims spread the indices, a second
	/// pass turns each tolerance, datum, dimension and datum target into a PmiRecord.
	/// </summary>
	private void BuildPmiItems()
	{
		pmiItems = new System.Collections.Generic.List<PmiRecord>();
		System.Collections.Generic.Dictionary<int, int> dictionary = new System.Collections.Generic.Dictionary<int, int>();
		System.Collections.Generic.Dictionary<int, int> valueLinks = new System.Collections.Generic.Dictionary<int, int>();
		System.Collections.Generic.Dictionary<int, int> toleranceLinks = new System.Collections.Generic.Dictionary<int, int>();
		System.Collections.Generic.List<RimItem> rims = new System.Collections.Generic.List<RimItem>();
		foreach (System.Collections.Generic.KeyValuePair<int, EntryBase> entry in entries)
		{
			EntryBase value = entry.Value;
			CylinderItem cylinder = value as CylinderItem;
			if (cylinder != null && cylinder.SourceId > 0 && cylinder.TargetId > 0)
			{
				dictionary[cylinder.SourceId] = cylinder.TargetId;
				continue;
			}
			PlugItem plug = value as PlugItem;
			if (plug != null && plug.SourceId > 0 && plug.TargetId > 0)
			{
				valueLinks[plug.SourceId] = plug.TargetId;
				continue;
			}
			SpokeItem spoke = value as SpokeItem;
			if (spoke != null && spoke.SourceId > 0 && spoke.TargetId > 0)
			{
				toleranceLinks[spoke.SourceId] = spoke.TargetId;
				continue;
			}
			RimItem rim = value as RimItem;
			if (rim != null && rim.FirstId > 0 && rim.SecondId > 0)
			{
				rims.Add(rim);
			}
		}
		// Each rim copies a known index to its other end when that end has none yet. Two passes
		// let a two-rim chain listed in either order reach its end. Example: cylinder maps 10→3,
		// rim A is (30,20) and rim B is (20,10), with A listed first. Pass 1 leaves A alone and
		// sets 20→3 from B; pass 2 sets 30→3 from A.
		for (int pass = 0; pass < 2; pass++)
		{
			foreach (RimItem rim in rims)
			{
				if (dictionary.TryGetValue(rim.SecondId, out int index) && !dictionary.ContainsKey(rim.FirstId))
				{
					dictionary[rim.FirstId] = index;
				}
				else if (dictionary.TryGetValue(rim.FirstId, out int otherIndex) && !dictionary.ContainsKey(rim.SecondId))
				{
					dictionary[rim.SecondId] = otherIndex;
				}
			}
		}
		foreach (System.Collections.Generic.KeyValuePair<int, EntryBase> entry2 in entries)
		{
			EntryBase value2 = entry2.Value;
			FallbackItem tolerance = value2 as FallbackItem;
			if (tolerance != null)
			{
				pmiItems.Add(CreateGeometricTolerance(tolerance, dictionary));
				continue;
			}
			BearingItem datum = value2 as BearingItem;
			if (datum != null)
			{
				pmiItems.Add(CreateDatum(datum, dictionary));
				continue;
			}
			JointItem joint = value2 as JointItem;
			if (joint != null)
			{
				// A JointItem has one target, so -1 is passed as the second target, and AddIndex
				// ignores ids of zero or below.
				pmiItems.Add(CreateDimension(joint.Id, joint.TargetId, -1, joint.Label, dictionary, valueLinks, toleranceLinks));
				continue;
			}
			SocketItem socket = value2 as SocketItem;
			if (socket != null)
			{
				pmiItems.Add(CreateDimension(socket.Id, socket.FirstTargetId, socket.SecondTargetId, string.Empty, dictionary, valueLinks, toleranceLinks));
				continue;
			}
			TokenSpanEntry target = value2 as TokenSpanEntry;
			if (target != null)
			{
				pmiItems.Add(CreateDatumTarget(target, rims));
			}
		}
	}

	/// <summary>
	/// Finds the first rim that links the target's id to a BearingItem, checking both directions.
	/// That datum's identifier becomes the label; the label stays empty if no rim matches.
	/// </summary>
	private PmiRecord CreateDatumTarget(TokenSpanEntry target, System.Collections.Generic.List<RimItem> rims)
	{
		string text = string.Empty;
		foreach (RimItem item in rims)
		{
			if (item.FirstId == target.Id && EntryBase.Lookup(item.SecondId, entries) is BearingItem first)
			{
				text = first.Identifier;
				break;
			}
			if (item.SecondId == target.Id)
			{
				object obj = EntryBase.Lookup(item.FirstId, entries);
				if (obj is BearingItem)
				{
					text = ((BearingItem)obj).Identifier;
					break;
				}
			}
		}
		return new PmiRecord
		{
			Element = new devDept.Eyeshot.Translators.PmiDatumTarget
			{
				Name = target.Name,
				TargetType = target.FirstToken,
				Index = target.LastToken,
				DatumLabel = text
			}
		};
	}

	/// <summary>
	/// The material condition value is cast straight to the translator enum. A negative tolerance
	/// type leaves the tolerance's default type in place, and a magnitude id of zero or below
	/// leaves magnitude and unit unset.
	/// </summary>
	private PmiRecord CreateGeometricTolerance(FallbackItem item, System.Collections.Generic.Dictionary<int, int> indices)
	{
		devDept.Eyeshot.Translators.PmiGeometricTolerance tolerance = new devDept.Eyeshot.Translators.PmiGeometricTolerance
		{
			Name = item.Name,
			MaterialCondition = (devDept.Eyeshot.Translators.pmiMaterialConditionType)item.MaterialCondition
		};
		if (item.ToleranceType >= 0)
		{
			tolerance.ToleranceType = (devDept.Eyeshot.Translators.pmiGeometricDimensionType)item.ToleranceType;
		}
		if (item.MagnitudeId > 0)
		{
			ReadMeasure(item.MagnitudeId, out var magnitude, out var unit);
			tolerance.Magnitude = magnitude;
			tolerance.Unit = unit;
		}
		System.Collections.Generic.List<devDept.Eyeshot.Translators.PmiDatumReference> list = new System.Collections.Generic.List<devDept.Eyeshot.Translators.PmiDatumReference>();
		foreach (int datumId in item.DatumIds)
		{
			AddDatumReferences(list, datumId);
		}
		// DatumReferences stays unset, not empty, when no datum id yields a reference.
		if (list.Count > 0)
		{
			tolerance.DatumReferences = list.ToArray();
		}
		PmiRecord record = new PmiRecord
		{
			Element = tolerance
		};
		AddIndex(record, item.TargetId, indices);
		return record;
	}

	private PmiRecord CreateDatum(BearingItem item, System.Collections.Generic.Dictionary<int, int> indices)
	{
		devDept.Eyeshot.Translators.PmiDatum datum = new devDept.Eyeshot.Translators.PmiDatum
		{
			Name = item.Name,
			Identifier = item.Identifier
		};
		PmiRecord record = new PmiRecord
		{
			Element = datum
		};
		AddIndex(record, item.Id, indices);
		return record;
	}

	/// <summary>
	/// The nominal value and unit come from the first ContainerItem or MeasureWithUnit in the value
	/// connector's ValueIds. The tolerance link gives either upper and lower limits or a tolerance
	/// class label. Geometry indices are added for both targets.
	/// </summary>
	private PmiRecord CreateDimension(int id, int firstTargetId, int secondTargetId, string name, System.Collections.Generic.Dictionary<int, int> indices, System.Collections.Generic.Dictionary<int, int> valueLinks, System.Collections.Generic.Dictionary<int, int> toleranceLinks)
	{
		devDept.Eyeshot.Translators.PmiDimension dimension = new devDept.Eyeshot.Translators.PmiDimension
		{
			Name = name,
			DimensionType = GetDimensionType(name)
		};
		if (valueLinks.TryGetValue(id, out int value) && (EntryBase.Lookup(value, entries) is ConnectorItem connector))
		{
			// The flag stops the loop at the first usable value entry; entries of other types are
			// skipped.
			bool flag = true;
			foreach (int item in connector.ValueIds)
			{
				if (!flag)
				{
					break;
				}
				EntryBase entry = EntryBase.Lookup(item, entries);
				if (entry is ContainerItem)
				{
					dimension.NominalValue = ((ContainerItem)entry).Value;
					flag = false;
				}
				else if (entry is MeasureWithUnit)
				{
					MeasureWithUnit measure = (MeasureWithUnit)entry;
					dimension.NominalValue = measure.Value;
					dimension.Unit = GetUnitName(measure);
					flag = false;
				}
			}
		}
		if (toleranceLinks.TryGetValue(id, out int value2))
		{
			EntryBase toleranceEntry = EntryBase.Lookup(value2, entries);
			if (toleranceEntry is HubItem)
			{
				HubItem hub = (HubItem)toleranceEntry;
				// The smallest and largest of all limit values become the lower and upper
				// tolerance, whatever their order in the file. Example: limits 0.1 and -0.05 give
				// upper 0.1 and lower -0.05. A single limit sets both bounds to the same value.
				if (hub.LimitIds.Count > 0)
				{
					bool flag2 = false;
					double num = 0.0;
					double num2 = 0.0;
					foreach (int item2 in hub.LimitIds)
					{
						ReadMeasure(item2, out var limit, out _);
						if (!flag2)
						{
							num = (num2 = limit);
							flag2 = true;
							continue;
						}
						if (limit < num)
						{
							num = limit;
						}
						if (limit > num2)
						{
							num2 = limit;
						}
					}
					dimension.UpperTolerance = num2;
					dimension.LowerTolerance = num;
				}
			}
			else if (toleranceEntry is LabelNode)
			{
				dimension.ToleranceClass = (toleranceEntry as LabelNode).Label;
			}
		}
		PmiRecord record = new PmiRecord
		{
			Element = dimension
		};
		AddIndex(record, firstTargetId, indices);
		AddIndex(record, secondTargetId, indices);
		return record;
	}

	/// <summary>
	/// Handles four kinds of datum entry. A WheelItem expands into one reference per valid
	/// TireItem, numbered 1, 2, 3 within that wheel. A single TireItem takes the next number after
	/// the list's current count. An IndexedLink uses its primary index when that is above zero. A
	/// plain BearingItem takes the next number with no modifier. Any other entry type adds nothing.
	/// </summary>
	private void AddDatumReferences(System.Collections.Generic.List<devDept.Eyeshot.Translators.PmiDatumReference> references, int id)
	{
		EntryBase entry = EntryBase.Lookup(id, entries);
		if (entry is WheelItem)
		{
			int num = 1;
			foreach (int item in ((WheelItem)entry).ReferenceIds)
			{
				devDept.Eyeshot.Translators.PmiDatumReference reference = CreateDatumReference(item, num);
				if (reference != null)
				{
					references.Add(reference);
					// The precedence counter moves on only for references that resolve, so a
					// failing tire does not leave a gap in the numbers.
					num++;
				}
			}
			return;
		}
		if (entry is TireItem)
		{
			devDept.Eyeshot.Translators.PmiDatumReference reference2 = CreateDatumReference(id, references.Count + 1);
			if (reference2 != null)
			{
				references.Add(reference2);
			}
			return;
		}
		IndexedLink link = entry as IndexedLink;
		if (link != null)
		{
			if (!(EntryBase.Lookup(link.secondaryIndex, entries) is BearingItem linkedDatum))
			{
				return;
			}
			references.Add(new devDept.Eyeshot.Translators.PmiDatumReference
			{
				DatumLabel = linkedDatum.Identifier,
				Precedence = ((link.primaryIndex > 0) ? link.primaryIndex : (references.Count + 1)),
				Modifier = devDept.Eyeshot.Translators.pmiMaterialConditionType.None
			});
			return;
		}
		if (!(entry is BearingItem datum))
		{
			return;
		}
		references.Add(new devDept.Eyeshot.Translators.PmiDatumReference
		{
			DatumLabel = datum.Identifier,
			Precedence = (references.Count + 1),
			Modifier = devDept.Eyeshot.Translators.pmiMaterialConditionType.None
		});
	}

	/// <summary>
	/// Returns null unless the id is a TireItem whose DatumId points at a BearingItem. The tire's
	/// Modifier is cast straight to the material condition enum.
	/// </summary>
	private devDept.Eyeshot.Translators.PmiDatumReference CreateDatumReference(int id, int precedence)
	{
		if (EntryBase.Lookup(id, entries) is TireItem tire && EntryBase.Lookup(tire.DatumId, entries) is BearingItem datum)
		{
			return new devDept.Eyeshot.Translators.PmiDatumReference
			{
				DatumLabel = datum.Identifier,
				Precedence = precedence,
				Modifier = (devDept.Eyeshot.Translators.pmiMaterialConditionType)tire.Modifier
			};
		}
		return null;
	}

	/// <summary>
	/// Outputs 0 and a null unit when the id is neither a ContainerItem nor a MeasureWithUnit. A
	/// ContainerItem gives a value with no unit.
	/// </summary>
	private void ReadMeasure(int id, out double value, out string unit)
	{
		value = 0.0;
		unit = null;
		EntryBase entry = EntryBase.Lookup(id, entries);
		ContainerItem container = entry as ContainerItem;
		if (container != null)
		{
			value = container.Value;
			return;
		}
		MeasureWithUnit measure = entry as MeasureWithUnit;
		if (measure != null)
		{
			value = measure.Value;
			unit = GetUnitName(measure);
		}
	}

	/// <summary>
	/// Matches substrings of the lower-cased name in a fixed order, and the first match wins. So a
	/// name matching both the diameter and radius markers becomes Diameter. A null, empty or
	/// unmatched name gives Linear.
	/// </summary>
	private static devDept.Eyeshot.Translators.pmiDimensionType GetDimensionType(string name)
	{
		if (!string.IsNullOrEmpty(name))
		{
			string text = name.ToLowerInvariant();
			if (text.Contains(StringTable.GetString(-1373317084)))
			{
				return devDept.Eyeshot.Translators.pmiDimensionType.Diameter;
			}
			if (text.Contains(StringTable.GetString(-1373317097)))
			{
				return devDept.Eyeshot.Translators.pmiDimensionType.Radius;
			}
			if (text.Contains(StringTable.GetString(-1373317112)) || text.Contains(StringTable.GetString(-1373316612)))
			{
				return devDept.Eyeshot.Translators.pmiDimensionType.Angular;
			}
			if (text.Contains(StringTable.GetString(-1373316626)) || text.Contains(StringTable.GetString(-1373316637)))
			{
				return devDept.Eyeshot.Translators.pmiDimensionType.CurveLength;
			}
		}
		return devDept.Eyeshot.Translators.pmiDimensionType.Linear;
	}

	/// <summary>
	/// Returns the linear unit enum's name as text, or null when the measure has no unit context.
	/// </summary>
	private static string GetUnitName(MeasureWithUnit measure)
	{
		if (measure.Units == null)
		{
			return null;
		}
		return measure.Units.GetLinearUnits().ToString();
	}

	/// <summary>
	/// Adds a geometry index only when the id is above zero, the id has an index, and the record
	/// does not already hold that index. This stops a dimension whose two targets map to the same
	/// index from listing it twice.
	/// </summary>
	private static void AddIndex(PmiRecord record, int id, System.Collections.Generic.Dictionary<int, int> indices)
	{
		if (id > 0 && indices.TryGetValue(id, out var value) && !record.Indices.Contains(value))
		{
			record.Indices.Add(value);
		}
	}

	/// <summary>
	/// Sorts each entry into the first typed list whose type test matches, so an entry lands in at
	/// most one list, then picks how to build nodes. Tags with a return type, pair loaders or
	/// leaders send it to BuildNodes, but only if resolvers or pair loaders exist. Otherwise param,
	/// filter or mesh items send it to AssemblyNode2.Build. If neither applies, the returned list
	/// is empty.
	/// </summary>
	public System.Collections.Generic.List<AssemblyNode2> BuildPmis()
	{
		assemblyNodes = new System.Collections.Generic.List<AssemblyNode2>();
		nodes = new System.Collections.Generic.List<NodeItem>();
		placements = new System.Collections.Generic.List<PlacementEntity>();
		blockRecords = new System.Collections.Generic.List<BlockTableRecord>();
		axes = new System.Collections.Generic.List<AxisEntity>();
		blockReferences = new System.Collections.Generic.List<BlockReference2>();
		decals = new System.Collections.Generic.List<DecalItem>();
		paramItems = new System.Collections.Generic.List<ParamItem>();
		filterItems = new System.Collections.Generic.List<FilterItem>();
		meshItems = new System.Collections.Generic.List<ExportedMeshItem>();
		pairLoaders = new System.Collections.Generic.List<PairReferenceLoader>();
		dimensions = new System.Collections.Generic.List<DimensionEntity>();
		tags = new System.Collections.Generic.List<TagItem>();
		pmiCounter = 0;
		foreach (System.Collections.Generic.KeyValuePair<int, EntryBase> entry in entries)
		{
			EntryBase value = entry.Value;
			ReferenceResolver resolver = value as ReferenceResolver;
			if (resolver != null)
			{
				resolvers.Add(resolver);
				continue;
			}
			ParamItem param = value as ParamItem;
			if (param != null)
			{
				paramItems.Add(param);
				continue;
			}
			FilterItem filter = value as FilterItem;
			if (filter != null)
			{
				filterItems.Add(filter);
				continue;
			}
			ExportedMeshItem mesh = value as ExportedMeshItem;
			if (mesh != null)
			{
				meshItems.Add(mesh);
				continue;
			}
			LeaderEntity leader = value as LeaderEntity;
			if (leader != null)
			{
				leaders.Add(leader);
				continue;
			}
			NodeItem node = value as NodeItem;
			if (node != null)
			{
				nodes.Add(node);
				continue;
			}
			PairReferenceLoader pairLoader = value as PairReferenceLoader;
			if (pairLoader != null)
			{
				pairLoaders.Add(pairLoader);
				continue;
			}
			DimensionEntity dimension = value as DimensionEntity;
			if (dimension != null)
			{
				dimensions.Add(dimension);
				continue;
			}
			DecalItem decal = value as DecalItem;
			if (decal != null)
			{
				decals.Add(decal);
				continue;
			}
			BlockReference2 blockReference = value as BlockReference2;
			if (blockReference != null)
			{
				blockReferences.Add(blockReference);
				continue;
			}
			AxisEntity axis = value as AxisEntity;
			if (axis != null)
			{
				axes.Add(axis);
				continue;
			}
			BlockTableRecord blockRecord = value as BlockTableRecord;
			if (blockRecord != null)
			{
				blockRecords.Add(blockRecord);
				continue;
			}
			PlacementEntity placement = value as PlacementEntity;
			if (placement != null)
			{
				placements.Add(placement);
				continue;
			}
			TagItem tag = value as TagItem;
			if (tag != null)
			{
				tags.Add(tag);
				continue;
			}
			AssociationEntity association = value as AssociationEntity;
			if (association != null)
			{
				associations.Add(association);
			}
		}
		if (tags.Count((TagItem a) => a.GetReturnType() != null) > 0 || pairLoaders.Count > 0 || leaders.Count > 0)
		{
			if (resolvers.Count > 0 || pairLoaders.Count > 0)
			{
				BuildNodes(nodes);
			}
		}
		else if (paramItems.Count > 0 || filterItems.Count > 0 || meshItems.Count > 0)
		{
			AssemblyNode2.Build(entries, assemblyNodes, GetLinearUnits(), GetAngularUnits(), nodeIds, nodesByName, ref currentPmi, log, ref pmiCounter);
		}
		return assemblyNodes;
	}

	/// <summary>
	/// Finds each node's decals through two routes. The first is node → placement → block record →
	/// block reference (via Block) → decal. The second is node → placement → axis → block reference
	/// (via Style) → decal. Every matching decal is passed to AddDecal. The nested loops cost the
	/// product of the list sizes, and assemblyNodes is replaced before any node is added.
	/// </summary>
	private void BuildNodes(System.Collections.Generic.List<NodeItem> nodeItems)
	{
		assemblyNodes = new System.Collections.Generic.List<AssemblyNode2>();
		foreach (NodeItem item4 in nodeItems)
		{
			foreach (PlacementEntity item5 in placements)
			{
				if (item5 == null || item4.Id != item5.Node.Id)
				{
					continue;
				}
				foreach (BlockTableRecord item6 in blockRecords)
				{
					if (item6 == null || item5.Id != item6.Placement.Id)
					{
						continue;
					}
					foreach (BlockReference2 item7 in blockReferences)
					{
						if (item7 != null && item7.Block != null && item6.Id == item7.Block.Id)
						{
							foreach (DecalItem item8 in decals)
							{
								if (item8 != null && item8.Reference != null && item7.Id == item8.Reference.Id)
								{
									AddDecal(item8, item4, ref pmiCounter);
								}
							}
						}
					}
				}
				foreach (AxisEntity item9 in axes)
				{
					if (item9 == null || item5.Id != item9.Placement.Id)
					{
						continue;
					}
					foreach (BlockReference2 item10 in blockReferences)
					{
						if (item10 != null && item10.Style != null && item9.Id == item10.Style.Id)
						{
							foreach (DecalItem item11 in decals)
							{
								if (item11 != null && item11.Reference != null && item10.Id == item11.Reference.Id)
								{
									AddDecal(item11, item4, ref pmiCounter);
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Takes the id and length unit from the first non-null source, checked in this order:
	/// Dimension, Resolver, Entry, Group, Shape, Anchor. If none is set, the id is -1 and the unit
	/// is Unitless. Angles are always passed as radians.
	/// </summary>
	private void AddDecal(DecalItem decal, NodeItem node, ref int counter)
	{
		int value = -1;
		devDept.Geometry.linearUnitsType linearUnit = devDept.Geometry.linearUnitsType.Unitless;
		if (decal.Dimension != null)
		{
			value = decal.Dimension.Id;
			ResolveLinearUnits(decal.Dimension.Representation, ref linearUnit);
		}
		else if (decal.Resolver != null)
		{
			value = decal.Resolver.Id;
			ResolveLinearUnits(decal.Resolver.target, ref linearUnit);
		}
		else if (decal.Entry != null)
		{
			value = decal.Entry.Id;
			ResolveLinearUnits(decal.Entry.Representation, ref linearUnit);
		}
		else if (decal.Group != null)
		{
			value = decal.Group.Id;
			ResolveLinearUnits(decal.Group.Owner, ref linearUnit);
		}
		else if (decal.Shape != null)
		{
			value = decal.Shape.Id;
			ResolveLinearUnits(decal.Shape.Representation, ref linearUnit);
		}
		else if (decal.Anchor != null)
		{
			value = decal.Anchor.Id;
			ResolveLinearUnits(decal.Anchor.Representation, ref linearUnit);
		}
		AssemblyNode2.Build(entries, assemblyNodes, leaders, value, node.Id, node.Name, linearUnit, devDept.Geometry.angularUnitsType.Radians, nodeIds, nodesByName, log, ref counter);
	}

	/// <summary>
	/// Leaves the units unchanged unless the representation is a RootNode with BlendNode items.
	/// Across all their unit scopes, the last one with the nested block marker sets the length
	/// unit.
	/// </summary>
	private void ResolveLinearUnits(EntryBase representation, ref devDept.Geometry.linearUnitsType units)
	{
		RootNode root = representation as RootNode;
		if (root != null)
		{
			System.Collections.Generic.List<EntryBase> items = root.Items;
			if (items.Count <= 0)
			{
				return;
			}
			foreach (EntryBase item in items)
			{
				BlendNode blend = item as BlendNode;
				if (blend == null)
				{
					continue;
				}
				System.Collections.Generic.List<UnitsScope> list = new System.Collections.Generic.List<UnitsScope>();
				blend.CollectUnits(ref list);
				if (list.Count <= 0)
				{
					continue;
				}
				foreach (UnitsScope item2 in list)
				{
					if (item2.HasNestedBlockMarker())
					{
						units = item2.GetLinearUnits();
					}
				}
			}
		}
	}

	/// <summary>
	/// The instance object only carries the chosen root name into LinkChildren. With tags, the
	/// order is: decide link direction, create instances (which marks blocks referenced), pick an
	/// unreferenced node as root, link children, then prune. Pair loaders need more than one node.
	/// Param, filter or mesh input only creates instances and prunes, leaving root unchanged.
	/// </summary>
	public void ResolvePmis(ref AssemblyNode2 root, ref System.Collections.Generic.List<AssemblyNode2> nodeList)
	{
		ExportedBlockInstance instance = new ExportedBlockInstance();
		if (tags.Count > 0)
		{
			if (associations != null && associations.Count > 0)
			{
				System.Collections.Generic.List<DecalItem> list = new System.Collections.Generic.List<DecalItem>();
				CollectDecals(list);
				// The result chooses which of the two tag paths in CreateInstances runs, so it
				// must be set before CreateInstances is called.
				loader.IsEnabled = DetectReversedLinks(tags, list);
			}
			CreateInstances(tags, nodeList, exportedInstances, decals);
			SetRootName(instance, nodeList, tags);
			LinkChildren(ref root, instance, nodeList);
			PruneEmpty(ref nodeList, nodesByName);
			PruneNodeIds();
		}
		else if (pairLoaders.Count > 0 && nodes.Count > 1)
		{
			CreateInstances(nodeList, exportedInstances, decals);
			SetRootName(instance, nodeList, pairLoaders);
			LinkChildren(ref root, instance, nodeList);
			PruneEmpty(ref nodeList, nodesByName);
			PruneNodeIds();
		}
		else if (paramItems.Count > 0 || filterItems.Count > 0 || meshItems.Count > 0)
		{
			CreateInstances(tags, nodeList, exportedInstances, decals);
			PruneEmpty(ref nodeList, nodesByName);
			PruneNodeIds();
		}
	}

	/// <summary>
	/// Looks at the first association with a reference, layer and source block whose source block
	/// is not also some association's target block. It finds the resolver id of that block's decal.
	/// It then returns true if a tag's parameter count matches that id before any tag's rank does.
	/// Example: if the id is 42 and the first tag with either value has rank 42, the result is
	/// false.
	/// </summary>
	private bool DetectReversedLinks(System.Collections.Generic.List<TagItem> tagItems, System.Collections.Generic.List<DecalItem> decalItems)
	{
		bool result = false;
		if (associations != null)
		{
			foreach (AssociationEntity item in associations)
			{
				BlockReference2 reference = item.Reference;
				if (reference == null)
				{
					continue;
				}
				BrushItem brush = reference.Layer;
				if (brush == null)
				{
					continue;
				}
				BlockTableRecord source = brush.SourceBlock;
				if (source == null || IsRelatedSource(source.Id))
				{
					continue;
				}
				int num = FindRepresentationId(decalItems, source.Id);
				foreach (TagItem item2 in tagItems)
				{
					if (item2.GetParameterCount() == num)
					{
						result = true;
						return result;
					}
					if (item2.GetRank() == num)
					{
						return result;
					}
				}
				// Only that one association is tested; if no tag matches its id, the search ends
				// with false.
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Returns the resolver id of the first decal tied to the block, or -1 when none is.
	/// </summary>
	private int FindRepresentationId(System.Collections.Generic.List<DecalItem> decalItems, int blockId)
	{
		int result = -1;
		foreach (DecalItem item in decalItems)
		{
			if (item.Reference != null)
			{
				if (item.Reference.Block == null || item.Reference.Block.Id != blockId || item.Resolver == null)
				{
					continue;
				}
				result = item.Resolver.Id;
				break;
			}
			// This branch is reached only when Reference is null, and it needs a Resolver to give
			// an id.
			if (item.Link != null && item.Link.Definition != null && item.Link.Definition.Reference != null && item.Link.Definition.Reference.Block != null && item.Link.Definition.Reference.Block.Id == blockId && item.Resolver != null)
			{
				result = item.Resolver.Id;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// True when any association's layer has the given block as its target block.
	/// </summary>
	private bool IsRelatedSource(int blockId)
	{
		bool result = false;
		if (associations != null)
		{
			foreach (AssociationEntity item in associations)
			{
				BlockReference2 reference = item.Reference;
				if (reference == null)
				{
					continue;
				}
				BrushItem brush = reference.Layer;
				if (brush == null)
				{
					continue;
				}
				BlockTableRecord target = brush.TargetBlock;
				if (target != null && blockId == target.Id)
				{
					result = true;
					return result;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Names are collected first and removed afterwards, because removing keys while enumerating
	/// the dictionary throws an InvalidOperationException.
	/// </summary>
	private void PruneNodeIds()
	{
		System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
		foreach (string key in nodeIds.Keys)
		{
			if (!nodesByName.TryGetValue(key, out var _))
			{
				list.Add(key);
			}
		}
		if (list.Count <= 0)
		{
			return;
		}
		foreach (string item in list)
		{
			nodeIds.Remove(item);
		}
	}

	/// <summary>
	/// Keeps nodes that have content and drops the others from the name map as well. Orphan pruning
	/// runs only if something was dropped. The caller's list reference is replaced by the filtered
	/// list.
	/// </summary>
	public static void PruneEmpty(ref System.Collections.Generic.List<AssemblyNode2> nodeList, System.Collections.Generic.Dictionary<string, AssemblyNode2> byName)
	{
		if (nodeList == null || nodeList.Count <= 0)
		{
			return;
		}
		bool flag = false;
		System.Collections.Generic.List<AssemblyNode2> list = new System.Collections.Generic.List<AssemblyNode2>();
		foreach (AssemblyNode2 item in nodeList)
		{
			if (HasContent(item))
			{
				list.Add(item);
				continue;
			}
			byName.Remove(item.GetName());
			flag = true;
		}
		if (flag)
		{
			PruneOrphans(list, byName);
		}
		nodeList = list;
	}

	/// <summary>
	/// A node counts as having content if any of its instances, results, annotations, datums, notes
	/// or markers is non-empty.
	/// </summary>
	public static bool HasContent(AssemblyNode2 node)
	{
		if (node.Instances.Count <= 0 && node.Results.Count <= 0 && node.Annotations.Count <= 0 && node.Datums.Count <= 0 && node.Notes.Count <= 0)
		{
			return node.Markers.Count > 0;
		}
		return true;
	}

	/// <summary>
	/// Removes instances whose block name is no longer in the map, then drops nodes that end up
	/// empty, and repeats until a round drops nothing. Example: A's only instance points at B, and
	/// B was pruned. This round removes that instance, A is then empty and is dropped, and the next
	/// round finds nothing more. Nodes without instances are not examined.
	/// </summary>
	private static void PruneOrphans(System.Collections.Generic.List<AssemblyNode2> nodeList, System.Collections.Generic.Dictionary<string, AssemblyNode2> byName)
	{
		System.Collections.Generic.List<AssemblyNode2> list = new System.Collections.Generic.List<AssemblyNode2>();
		foreach (AssemblyNode2 item in nodeList)
		{
			if (item.Instances == null || item.Instances.Count <= 0)
			{
				continue;
			}
			System.Collections.Generic.List<ExportedBlockInstance> list2 = new System.Collections.Generic.List<ExportedBlockInstance>();
			foreach (ExportedBlockInstance item2 in item.Instances)
			{
				if (!byName.TryGetValue(item2.GetBlockName(), out var _))
				{
					list2.Add(item2);
				}
			}
			if (list2.Count > 0)
			{
				foreach (ExportedBlockInstance item3 in list2)
				{
					item.Instances.Remove(item3);
				}
			}
			if (!HasContent(item))
			{
				list.Add(item);
			}
		}
		if (list.Count <= 0)
		{
			return;
		}
		foreach (AssemblyNode2 item4 in list)
		{
			nodeList.Remove(item4);
			byName.Remove(item4.GetName());
		}
		PruneOrphans(nodeList, byName);
	}

	/// <summary>
	/// The root becomes the node named by the instance's block name. Each node named by a root
	/// instance is added as a child carrying that node's Instances, Datums, Results and
	/// ColorValues, then its own descendants are linked. Names are compared case-sensitively here,
	/// unlike the case-insensitive name map.
	/// </summary>
	public void LinkChildren(ref AssemblyNode2 root, ExportedBlockInstance instance, System.Collections.Generic.List<AssemblyNode2> nodeList)
	{
		foreach (AssemblyNode2 item in nodeList)
		{
			if (item.GetName() == instance.GetBlockName())
			{
				root = item;
				root.ColorValues = item.ColorValues;
				break;
			}
		}
		foreach (ExportedBlockInstance child in root.Instances)
		{
			foreach (AssemblyNode2 item2 in nodeList)
			{
				if (child.GetBlockName() != item2.GetName())
				{
					continue;
				}
				AssemblyNode2 node = new AssemblyNode2();
				node.Instances = item2.Instances;
				node.Datums = item2.Datums;
				node.SetName(item2.GetName());
				node.Results = item2.Results;
				node.ColorValues = item2.ColorValues;
				// A name already among the children is not added again, but its descendants are
				// still linked.
				if (IsNotListed(root.Children, node.GetName()))
				{
					root.Children.Add(node);
				}
				if (node.Instances.Count > 0)
				{
					LinkDescendants(node, nodeList);
				}
			}
		}
	}

	/// <summary>
	/// Each call links two levels, children and grandchildren, and then recurses from each
	/// grandchild that has instances. The tree therefore only ends where nodes have no instances.
	/// </summary>
	private void LinkDescendants(AssemblyNode2 parent, System.Collections.Generic.List<AssemblyNode2> nodeList)
	{
		foreach (ExportedBlockInstance child in parent.Instances)
		{
			foreach (AssemblyNode2 item in nodeList)
			{
				if (child.GetBlockName() != item.GetName())
				{
					continue;
				}
				AssemblyNode2 node = new AssemblyNode2();
				node.Instances = item.Instances;
				node.Datums = item.Datums;
				node.SetName(item.GetName());
				node.Results = item.Results;
				node.ColorValues = item.ColorValues;
				if (IsNotListed(parent.Children, node.GetName()))
				{
					parent.Children.Add(node);
				}
				foreach (ExportedBlockInstance grandChild in node.Instances)
				{
					foreach (AssemblyNode2 item2 in nodeList)
					{
						if (grandChild.GetBlockName() != item2.GetName())
						{
							continue;
						}
						AssemblyNode2 node2 = new AssemblyNode2();
						node2.Instances = item2.Instances;
						node2.Datums = item2.Datums;
						node2.SetName(item2.GetName());
						node2.Results = item2.Results;
						node2.ColorValues = item2.ColorValues;
						if (IsNotListed(node.Children, node2.GetName()))
						{
							node.Children.Add(node2);
						}
						if (node2.Instances.Count > 0)
						{
							LinkDescendants(node2, nodeList);
						}
					}
				}
			}
		}
	}

	private bool IsNotListed(System.Collections.Generic.List<AssemblyNode2> nodeList, string name)
	{
		foreach (AssemblyNode2 item in nodeList)
		{
			if (item.GetName() == name)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// With tags, the last node in map order that is unreferenced and has instances becomes the
	/// root. Without tags, the last node in the list does.
	/// </summary>
	private void SetRootName(ExportedBlockInstance instance, System.Collections.Generic.List<AssemblyNode2> nodeList, System.Collections.Generic.List<TagItem> tagItems)
	{
		if (tagItems.Count > 0)
		{
			foreach (System.Collections.Generic.KeyValuePair<string, AssemblyNode2> item in nodesByName)
			{
				AssemblyNode2 value = item.Value;
				if (!value.IsReferenced() && value.Instances.Count > 0)
				{
					instance.BlockName = value.GetName();
				}
			}
			return;
		}
		foreach (AssemblyNode2 item2 in nodeList)
		{
			instance.BlockName = item2.GetName();
		}
	}

	/// <summary>
	/// With pair loaders, the last unreferenced node in map order becomes the root, whether or not
	/// it has instances; otherwise the last node in the list does.
	/// </summary>
	private void SetRootName(ExportedBlockInstance instance, System.Collections.Generic.List<AssemblyNode2> nodeList, System.Collections.Generic.List<PairReferenceLoader> loaders)
	{
		if (loaders.Count > 0)
		{
			foreach (string key in nodesByName.Keys)
			{
				AssemblyNode2 node = nodesByName[key];
				if (!node.IsReferenced())
				{
					instance.BlockName = node.GetName();
				}
			}
			return;
		}
		foreach (AssemblyNode2 item in nodeList)
		{
			instance.BlockName = item.GetName();
		}
	}

	/// <summary>
	/// For each decal whose dimension has pairs, finds the nodes whose recorded id equals that
	/// dimension's id. It adds one instance per pair, placed from the pair's second reference frame
	/// to its first reference's vertex frame. Every node name must be in nodeIds, and the parent
	/// name found must be in nodesByName, or the indexers throw.
	/// </summary>
	private void CreateInstances(System.Collections.Generic.List<AssemblyNode2> nodeList, System.Collections.Generic.List<ExportedBlockInstance> instances, System.Collections.Generic.List<DecalItem> decalItems)
	{
		foreach (DecalItem item3 in decalItems)
		{
			DimensionEntity dimension = item3.Dimension;
			if (dimension == null || dimension.Pairs.Count <= 0)
			{
				continue;
			}
			foreach (AssemblyNode2 item4 in nodeList)
			{
				if (nodeIds[item4.GetName()] != dimension.Id)
				{
					continue;
				}
				foreach (PairReferenceLoader item5 in dimension.Pairs)
				{
					ExportedBlockInstance instance = new ExportedBlockInstance();
					DamperItem firstRef = item5.firstRef;
					DimensionEntity childDimension = firstRef.Dimension;
					int parentID = -1;
					instance.BlockName = FindParentName(childDimension.Id, decalItems, ref parentID);
					instance.SourceId = childDimension.Id;
					instance.ParentId = parentID;
					instance.SetName(childDimension.Name);
					// A blank dimension name gets a generated unique name; names that are not
					// blank are not registered.
					if (instance.GetName().Trim() == string.Empty)
					{
						instance.SetName(RegisterInstanceName(instance));
					}
					double[] positions = item5.secondRef.Positions.GetCoordinates();
					double[] normals = item5.secondRef.Normals.Components;
					double[] tangents = item5.secondRef.Tangents.Components;
					double[] positions2 = firstRef.Vertex.Positions.GetCoordinates();
					double[] normals2 = firstRef.Vertex.Normals.Components;
					double[] tangents2 = firstRef.Vertex.Tangents.Components;
					instance.SetTransform(positions, normals, tangents, positions2, normals2, tangents2);
					item4.Instances.Add(instance);
					instances.Add(instance);
					AssemblyNode2 block = nodesByName[instance.BlockName];
					if (!block.IsReferenced())
					{
						block.SetReferenced(true);
					}
				}
			}
		}
	}

	/// <summary>
	/// The two branches are exclusive and are chosen by loader.IsEnabled. Normally a tag places its
	/// parameter-count block under the node whose id equals the tag's rank. When the links are
	/// reversed, the roles swap: the rank block goes under the parameter-count node and the
	/// transform's source and target frames are swapped.
	/// </summary>
	private void CreateInstances(System.Collections.Generic.List<TagItem> tagItems, System.Collections.Generic.List<AssemblyNode2> nodeList, System.Collections.Generic.List<ExportedBlockInstance> instances, System.Collections.Generic.List<DecalItem> decalItems)
	{
		if (!loader.IsEnabled)
		{
			foreach (TagItem item3 in tagItems)
			{
				foreach (AssemblyNode2 item4 in nodeList)
				{
					if (nodeIds[item4.GetName()] != item3.GetRank())
					{
						continue;
					}
					ExportedBlockInstance instance = new ExportedBlockInstance();
					int parentID = -1;
					instance.BlockName = FindParentName(item3.GetParameterCount(), decalItems, ref parentID);
					instance.SourceId = item3.GetParameterCount();
					instance.ParentId = item4.NodeId;
					instance.SetName(GetAssociationName(item3.Id));
					// An empty association name falls back to the block name, and
					// RegisterInstanceName then makes it unique.
					if (instance.GetName().Trim() == string.Empty)
					{
						instance.SetName(instance.BlockName);
					}
					try
					{
						AssemblyNode2 block = nodesByName[instance.BlockName];
						instance.SetName(RegisterInstanceName(instance));
						double[] positions = item3.GetMethod().SourceVertex.Positions.GetCoordinates();
						double[] normals = item3.GetMethod().SourceVertex.Normals.Components;
						double[] tangents = item3.GetMethod().SourceVertex.Tangents.Components;
						double[] positions2 = item3.GetMethod().TargetVertex.Positions.GetCoordinates();
						double[] normals2 = item3.GetMethod().TargetVertex.Normals.Components;
						double[] tangents2 = item3.GetMethod().TargetVertex.Tangents.Components;
						instance.SetTransform(positions, normals, tangents, positions2, normals2, tangents2);
						item4.Instances.Add(instance);
						instances.Add(instance);
						instance.Appearance = block.Appearance;
						instance.Style = block.Style;
						if (!block.IsReferenced())
						{
							block.SetReferenced(true);
						}
					}
					catch (Exception)
					{
						log.AppendLine(StringTable.GetString(-1373316649));
					}
				}
			}
		}
		if (!loader.IsEnabled)
		{
			return;
		}
		foreach (TagItem item5 in tagItems)
		{
			foreach (AssemblyNode2 item6 in nodeList)
			{
				if (nodeIds[item6.GetName()] == item5.GetParameterCount())
				{
					ExportedBlockInstance instance2 = new ExportedBlockInstance();
					int parentID2 = -1;
					instance2.BlockName = FindParentName(item5.GetRank(), decalItems, ref parentID2);
					// In the reversed path, pairs whose parent name cannot be found are skipped
					// instead of failing.
					if (!string.IsNullOrEmpty(instance2.BlockName))
					{
						instance2.SourceId = item5.GetRank();
						instance2.ParentId = parentID2;
						instance2.SetName(GetAssociationName(item5.Id));
						if (instance2.GetName().Trim() == string.Empty)
						{
							instance2.SetName(instance2.BlockName);
						}
						instance2.SetName(RegisterInstanceName(instance2));
						double[] positions3 = item5.GetMethod().SourceVertex.Positions.GetCoordinates();
						double[] normals3 = item5.GetMethod().SourceVertex.Normals.Components;
						double[] tangents3 = item5.GetMethod().SourceVertex.Tangents.Components;
						double[] positions4 = item5.GetMethod().TargetVertex.Positions.GetCoordinates();
						double[] normals4 = item5.GetMethod().TargetVertex.Normals.Components;
						double[] tangents4 = item5.GetMethod().TargetVertex.Tangents.Components;
						instance2.SetTransform(positions4, normals4, tangents4, positions3, normals3, tangents3);
						item6.Instances.Add(instance2);
						instances.Add(instance2);
						AssemblyNode2 block2 = nodesByName[instance2.BlockName];
						if (block2 != null)
						{
							instance2.Appearance = block2.Appearance;
							instance2.Style = block2.Style;
							block2.SetReferenced(true);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Takes each decal's first non-null source, checked in this order: Resolver, Dimension, Entry,
	/// Group, Shape, Anchor. For a decal whose source id matches, it follows the reference through
	/// its Block, or through its Style axis when there is no Block, to a placement node. It sets
	/// parentId and returns that node's name. It returns null and leaves parentId unchanged when
	/// nothing resolves.
	/// </summary>
	private string FindParentName(int id, System.Collections.Generic.List<DecalItem> decalItems, ref int parentId)
	{
		int num = id;
		foreach (DecalItem item in decalItems)
		{
			EntryBase entry = null;
			if (item.Resolver != null)
			{
				entry = item.Resolver;
			}
			else if (item.Dimension != null)
			{
				entry = item.Dimension;
			}
			else if (item.Entry != null)
			{
				entry = item.Entry;
			}
			else if (item.Group != null)
			{
				entry = item.Group;
			}
			else if (item.Shape != null)
			{
				entry = item.Shape;
			}
			else if (item.Anchor != null)
			{
				entry = item.Anchor;
			}
			if (entry == null || entry.Id != num)
			{
				continue;
			}
			BlockReference2 reference = item.Reference;
			if (reference == null)
			{
				continue;
			}
			BlockTableRecord block = reference.Block;
			AxisEntity axis = reference.Style;
			// When the reference has a Block but the placement chain fails, the axis route is not
			// tried for that decal.
			if (block != null)
			{
				PlacementEntity placement = block.Placement;
				if (placement == null)
				{
					continue;
				}
				NodeItem node = placement.Node;
				if (node == null)
				{
					continue;
				}
				parentId = node.Id;
				return GetNodeName(parentId);
			}
			if (axis == null)
			{
				continue;
			}
			PlacementEntity axisPlacement = axis.Placement;
			if (axisPlacement == null)
			{
				continue;
			}
			NodeItem axisNode = axisPlacement.Node;
			if (axisNode != null)
			{
				parentId = axisNode.Id;
				return GetNodeName(parentId);
			}
		}
		return null;
	}

	/// <summary>
	/// Scans the name map for the node with that node id and returns an empty string when none has
	/// it.
	/// </summary>
	private string GetNodeName(int nodeId)
	{
		string result = string.Empty;
		foreach (string key in nodesByName.Keys)
		{
			AssemblyNode2 node = nodesByName[key];
			if (node != null && node.NodeId == nodeId)
			{
				result = node.GetName();
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Builds a new loader and entry map and hands the loader this reader, so progress can be
	/// reported during parsing. After a successful parse it resolves references, attaches each
	/// export record to its items and collects the records, then applies unit settings before
	/// reading the primary item's units. On failure it returns false without resolving.
	/// </summary>
	private bool Load(Stream source)
	{
		status = StringTable.GetString(-1373316687);
		loader = new ItemLoader();
		entries = new System.Collections.Generic.Dictionary<int, EntryBase>();
		source.Seek(0L, SeekOrigin.Begin);
		stream = source;
		streamLength = source.Length;
		StreamReader reader = new StreamReader(source, System.Text.Encoding.ASCII, detectEncodingFromByteOrderMarks: false, 4096, leaveOpen: true);
		bool flag;
		try
		{
			flag = loader.Load(reader, this, ref entries, ref lineCount, ref lenient);
		}
		finally
		{
			reader.Dispose();
		}
		stream = null;
		streamLength = 0L;
		if (flag)
		{
			ResolveEntries();
			entryRecords = new System.Collections.Generic.List<EntryRecord>();
			foreach (EntryBase item in loader.GetExportItems())
			{
				EntryRecord record = item as EntryRecord;
				if (record != null)
				{
					System.Collections.Generic.List<EntryBase> items = record.Items;
					if (items != null)
					{
						foreach (EntryBase item2 in items)
						{
							item2.AttachRecord(record);
							if (item2 is ReferenceGroup)
							{
								((ReferenceGroup)item2).SetOwnerView(record, entries);
							}
						}
					}
				}
				if (record != null)
				{
					entryRecords.Add(record);
				}
			}
			// Settings must exist before ReadUnits, which writes the primary item's name into
			// them.
			ApplyUnitSettings(loader.GetResults());
			primaryItem = loader.PrimaryItem;
			ReadUnits();
			return true;
		}
		return false;
	}

	/// <summary>
	/// The primary item must be a dimension, entry item, resolver, group or anchor; any other type
	/// only changes the status text. The item's name goes into the settings. Units are read from
	/// the third item of its root representation when there are more than two items, otherwise from
	/// the second.
	/// </summary>
	private void ReadUnits()
	{
		RootNode root = null;
		GroupEntity group = primaryItem as GroupEntity;
		DimensionEntity dimension = primaryItem as DimensionEntity;
		EntryItem entryItem = primaryItem as EntryItem;
		ReferenceResolver resolver = primaryItem as ReferenceResolver;
		AnchorItem anchor = primaryItem as AnchorItem;
		if (dimension == null && entryItem == null && resolver == null && group == null && anchor == null)
		{
			status = StringTable.GetString(-1373316701);
			return;
		}
		if (dimension != null)
		{
			GetSettings().SetName(dimension.Name);
			root = (dimension.Representation as RootNode);
		}
		else if (entryItem != null)
		{
			GetSettings().SetName(entryItem.Name);
			root = (entryItem.Representation as RootNode);
		}
		else if (resolver != null)
		{
			GetSettings().SetName(resolver.Name);
			root = (resolver.target as RootNode);
		}
		else if (group != null)
		{
			GetSettings().SetName(group.Name);
			root = (group.Owner as RootNode);
		}
		else if (anchor != null)
		{
			GetSettings().SetName(anchor.Name);
			root = (anchor.Representation as RootNode);
		}
		if (root == null)
		{
			return;
		}
		System.Collections.Generic.List<EntryBase> items = root.Items;
		if (items != null)
		{
			if (items.Count > 2)
			{
				ReadUnitsFrom(items[2]);
			}
			else
			{
				ReadUnitsFrom(items[1]);
			}
		}
	}

	private void ReadUnitsFrom(EntryBase entry)
	{
		if (entry != null)
		{
			BlendNode blend = entry as BlendNode;
			if (blend != null)
			{
				unitsScopes = new System.Collections.Generic.List<UnitsScope>();
				blend.CollectUnits(ref unitsScopes);
			}
			ApplyUnits();
		}
	}

	/// <summary>
	/// The last scope with the nested block marker sets the length units, and the last scope with
	/// only the angular marker sets the angle units. The same scale variable is passed to both
	/// calls, so the angular step starts from the scale the linear step produced.
	/// </summary>
	private void ApplyUnits()
	{
		double num = 1.0;
		UnitsScope linearScope = null;
		UnitsScope angularScope = null;
		for (int i = 0; i < unitsScopes.Count; i++)
		{
			if (unitsScopes[i].HasNestedBlockMarker())
			{
				linearScope = unitsScopes[i];
			}
			else if (unitsScopes[i].HasNestedAngularMarker())
			{
				angularScope = unitsScopes[i];
			}
		}
		ApplyLinearUnits(linearScope, ref num);
		ApplyAngularUnits(angularScope, ref num);
	}

	private void ApplyAngularUnits(UnitsScope scope, ref double scale)
	{
		SetAngularUnits(scope.GetAngularUnits(ref scale));
		angularScale = scale;
	}

	private void ApplyLinearUnits(UnitsScope scope, ref double scale)
	{
		SetLinearUnits(scope.ResolveLinearUnitsScale(ref scale));
		linearScale = scale;
	}

	/// <summary>
	/// Every entry is resolved once. GlideNode entries are then resolved a second time, after all
	/// other entries, so that pass sees every other entry already resolved.
	/// </summary>
	private void ResolveEntries()
	{
		System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
		foreach (System.Collections.Generic.KeyValuePair<int, EntryBase> entry in entries)
		{
			entry.Value.Resolve(entries, lenient);
			if (entry.Value is GlideNode)
			{
				list.Add(entry.Key);
			}
		}
		foreach (int item in list)
		{
			((GlideNode)entries[item]).Resolve(entries, lenient);
		}
	}

	/// <summary>
	/// Each IndexedEntry becomes a DatumEntry. A ReferenceGroup whose first reference has datums
	/// adds its node's datums, each tagged with the group's context and given the group's colors
	/// when its own are missing or start with -1.
	/// </summary>
	private void BuildDatums()
	{
		datums = new System.Collections.Generic.List<DatumEntry>();
		foreach (System.Collections.Generic.KeyValuePair<int, EntryBase> entry in entries)
		{
			EntryBase value = entry.Value;
			IndexedEntry indexed = value as IndexedEntry;
			if (indexed != null)
			{
				DatumEntry item = new DatumEntry(indexed);
				datums.Add(item);
				continue;
			}
			ReferenceGroup group = value as ReferenceGroup;
			if (group != null && group.References[0].Datums.Count > 0)
			{
				AssemblyNode2 node = new AssemblyNode2();
				AssemblyNode2.FromReferenceGroup(node, group, log);
				foreach (DatumEntry item2 in node.Datums)
				{
					item2.Context = group.Context;
					datums.Add(item2);
					if (group.ColorValues != null && (item2.ColorValues == null || item2.ColorValues[0] == -1.0))
					{
						item2.ColorValues = group.ColorValues;
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the layer name of the first association whose tag has this id and whose reference
	/// has a layer, or an empty string.
	/// </summary>
	private string GetAssociationName(int tagId)
	{
		string result = string.Empty;
		foreach (AssociationEntity item in associations)
		{
			TagItem tag = item.Tag;
			if (tag == null || tag.Id != tagId)
			{
				continue;
			}
			BlockReference2 reference = item.Reference;
			if (reference != null && reference.Layer != null)
			{
				result = reference.Layer.GetName();
				break;
			}
		}
		return result;
	}

	private void CollectDecals(System.Collections.Generic.List<DecalItem> decalItems)
	{
		foreach (System.Collections.Generic.KeyValuePair<int, EntryBase> entry in entries)
		{
			DecalItem decal = entry.Value as DecalItem;
			if (decal != null)
			{
				decalItems.Add(decal);
			}
		}
	}

	/// <summary>
	/// Registers the name when it is free and not blank. Otherwise it appends a counter suffix and
	/// tries once more. Example: a second "Bolt", or "bolt" since the map ignores case, becomes
	/// "Bolt" plus the separator and the next counter value. A blank name gets no suffix, so it
	/// ends in the exception.
	/// </summary>
	private string RegisterInstanceName(ExportedBlockInstance instance)
	{
		string result;
		if (!instancesByName.ContainsKey(instance.GetName()) && instance.GetName().Trim() != string.Empty)
		{
			instancesByName.Add(instance.GetName(), instance);
			result = instance.GetName();
		}
		else
		{
			MakeUniqueName(instance);
			if (!instancesByName.ContainsKey(instance.GetName()) && instance.GetName().Trim() != string.Empty)
			{
				instancesByName.Add(instance.GetName(), instance);
				result = instance.GetName();
			}
			else
			{
				throw new Exception(StringTable.GetString(-1373316736));
			}
		}
		return result;
	}

	/// <summary>
	/// Each call uses up one counter value, so suffixes rise across all collisions in a read and
	/// are not counted per name.
	/// </summary>
	private void MakeUniqueName(ExportedBlockInstance instance)
	{
		string key = instance.GetName();
		if (key.Trim() != string.Empty && instancesByName[key] != null)
		{
			int num = nameCounter++;
			instance.SetName(key + StringTable.GetString(-1373331434) + num.ToString());
		}
	}

	/// <summary>
	/// Creates one magenta plane for each vertex frame in the representations of PistonItem
	/// entries. Each plane is sized to a tenth of the diagonal of the bounding box of all vertices
	/// in the entity list. Example: a box from (0,0,0) to (30,40,0) has a diagonal of 50, so each
	/// plane is 5 across.
	/// </summary>
	public System.Collections.Generic.List<devDept.Eyeshot.Entities.Entity> BuildPlanarEntities(devDept.Eyeshot.BlockKeyedCollection blocks, devDept.Eyeshot.EntityList entityList)
	{
		System.Collections.Generic.List<devDept.Eyeshot.Entities.Entity> list = new System.Collections.Generic.List<devDept.Eyeshot.Entities.Entity>();
		double num = -1.0;
		foreach (EntryBase value in entries.Values)
		{
			PistonItem piston = value as PistonItem;
			if (piston == null || piston.Representation == null)
			{
				continue;
			}
			foreach (EntryBase item in piston.Representation.Items)
			{
				VertexData vertex = item as VertexData;
				if (vertex == null)
				{
					continue;
				}
				devDept.Geometry.Point3D origin = new devDept.Geometry.Point3D(vertex.Positions.GetCoordinates());
				double[] tangents = vertex.Tangents.Components;
				double[] normals = vertex.Normals.Components;
				double[] array = new double[3];
				// The Y axis is normal × tangent, computed component by component, giving the
				// plane a right-handed frame with the tangent as X and the normal as Z.
				array[0] = normals[1] * tangents[2] - normals[2] * tangents[1];
				array[1] = normals[2] * tangents[0] - normals[0] * tangents[2];
				array[2] = normals[0] * tangents[1] - normals[1] * tangents[0];
				devDept.Geometry.Plane plane = devDept.Eyeshot.Translators.ReadSTEP.CreatePlane(origin, tangents, array, normals);
				// The -1 starting value marks the size as not yet computed, so the vertex scan
				// runs once, on the first vertex frame, and its result is reused.
				if (num < 0.0)
				{
					System.Collections.Generic.Dictionary<string, devDept.Geometry.Point3D[]> blocksPoints = new System.Collections.Generic.Dictionary<string, devDept.Geometry.Point3D[]>();
					double num2 = double.MaxValue;
					double num3 = double.MaxValue;
					double num4 = double.MaxValue;
					double num5 = double.MinValue;
					double num6 = double.MinValue;
					double num7 = double.MinValue;
					foreach (devDept.Eyeshot.Entities.Entity entity in entityList)
					{
						foreach (devDept.Geometry.Point3D item2 in entity.CollectVertices(blocks, null, blocksPoints))
						{
							if (item2.X < num2)
							{
								num2 = item2.X;
							}
							if (item2.Y < num3)
							{
								num3 = item2.Y;
							}
							if (item2.Z < num4)
							{
								num4 = item2.Z;
							}
							if (item2.X > num5)
							{
								num5 = item2.X;
							}
							if (item2.Y > num6)
							{
								num6 = item2.Y;
							}
							if (item2.Z > num7)
							{
								num7 = item2.Z;
							}
						}
					}
					num = devDept.Geometry.Point3D.Distance(new devDept.Geometry.Point3D(num2, num3, num4), new devDept.Geometry.Point3D(num5, num6, num7));
				}
				devDept.Eyeshot.Entities.PlanarEntity planar = new devDept.Eyeshot.Entities.PlanarEntity(plane, num / 10.0);
				planar.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
				planar.Color = System.Drawing.Color.Magenta;
				// Each plane carries the vertex entry's id and name, so it can be traced back to
				// its source entry.
				planar.TranslationID = new devDept.Eyeshot.Entities.TranslationIdentifier(vertex.Id, vertex.Name);
				list.Add(planar);
			}
		}
		return list;
	}
}
