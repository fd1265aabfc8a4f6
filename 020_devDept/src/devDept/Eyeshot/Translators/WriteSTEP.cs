using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Writes STEP AP242 files (*.step).
	/// </summary>
	public class WriteSTEP : WriteFileAsyncWithUnits
	{
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private StepGeometryWriter stepFileWriter;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private IProgress<WorkUnit.ProgressChangedEventArgs> progress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private CancellationToken ct;

        #region Constructors

        /// <summary>
        /// Supported formats: STEP (*.step)
        /// </summary>                
        /// <param name="workspace">Workspace.</param>
        /// <param name="filePath">Path and name of the file (es.: "c:\temp\myFile.step").</param>
        /// <param name="selectedOnly">Indicates whether to write only selected items.</param>
        public WriteSTEP(IWorkspace workspace, string filePath, bool selectedOnly = false) : this(workspace.Document, filePath, selectedOnly) { }

        /// <summary>
        /// Supported formats: STEP (*.step)
        /// </summary>                
        /// <param name="document">Document.</param>
        /// <param name="filePath">Path and name of the file (es.: "c:\temp\myFile.step").</param>
        /// <param name="selectedOnly">Indicates whether to write only selected items.</param>
        public WriteSTEP(Document document, string filePath, bool selectedOnly = false) : this(new WriteParamsWithUnits(document, selectedOnly), filePath) { }

        /// <summary>
        /// Supported formats: STEP (*.step)
        /// </summary>
        /// <param name="workspace">Workspace.</param>
        /// <param name="stream">Stream.</param>
        /// <param name="selectedOnly">Indicates whether to write only selected items.</param>
        public WriteSTEP(IWorkspace workspace, Stream stream, bool selectedOnly = false) : this(workspace.Document, stream, selectedOnly) { }

        /// <summary>
        /// Supported formats: STEP (*.step)
        /// </summary>
        /// <param name="document">Document.</param>
        /// <param name="stream">Stream.</param>
        /// <param name="selectedOnly">Indicates whether to write only selected items.</param>
        public WriteSTEP(Document document, Stream stream, bool selectedOnly = false) : this(new WriteParamsWithUnits(document, selectedOnly), stream) { }

        /// <summary>	
        /// Supported formats: STEP (*.step)
        /// </summary>
        /// <param name="workspace">Workspace.</param>		
        /// <param name="filePath">Path and name of the file (es.: "c:\temp\myFile.step").</param>
        /// <param name="author">Name of the author</param>
        /// <param name="organization">Organization or company name</param>
        /// <param name="originatingSystem">Originating system</param>
        /// <param name="selectedOnly">Indicates whether to write only selected items.</param>
        public WriteSTEP(IWorkspace workspace, string filePath, string author, string organization, string originatingSystem, bool selectedOnly = false) : this(workspace.Document, filePath, author, organization, originatingSystem, selectedOnly) { }

		/// <summary>	
		/// Supported formats: STEP (*.step)
		/// </summary>
		/// <param name="document">Document.</param>		
		/// <param name="filePath">Path and name of the file (es.: "c:\temp\myFile.step").</param>
		/// <param name="author">Name of the author</param>
		/// <param name="organization">Organization or company name</param>
		/// <param name="originatingSystem">Originating system</param>
		/// <param name="selectedOnly">Indicates whether to write only selected items.</param>
		public WriteSTEP(Document document, string filePath, string author, string organization, string originatingSystem, bool selectedOnly = false) : this(new WriteParamsWithUnits(document, selectedOnly) { Author = author, Organization = organization, OriginatingSystem = originatingSystem }, filePath) { }

		/// <summary>	
		/// Supported formats: STEP (*.step)
		/// </summary>
		/// <param name="document">Document.</param>		
		/// <param name="stream">Stream.</param>
		/// <param name="author">Name of the author</param>
		/// <param name="organization">Organization or company name</param>
		/// <param name="originatingSystem">Originating system</param>
		/// <param name="selectedOnly">Indicates whether to write only selected items.</param>
		public WriteSTEP(Document document, Stream stream, string author, string organization, string originatingSystem, bool selectedOnly = false) : this(new WriteParamsWithUnits(document, selectedOnly) { Author = author, Organization = organization, OriginatingSystem = originatingSystem }, stream) { }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool writePMI = true;
		/// <summary>
		/// Indicates whether to export the Product Manufacturing Information (PMI) used by DraftingViews and ThreeDViews.
		/// </summary>
		public bool WritePMI { get => writePMI; set => writePMI = value; }

        /// <summary>
        /// Supported formats: STEP (*.step)
        /// </summary>
        /// <param name="writeParams">WriteParamsWithUnits</param>
        /// <param name="filePath">Path and name of the file (es.: "c:\temp\myFile.step").</param>
        public WriteSTEP(WriteParamsWithUnits writeParams, string filePath) : base(writeParams, filePath)
        {
            CheckParameters();
        }

        /// <summary>
        /// Supported formats: STEP (*.step)
        /// </summary>
        /// <param name="writeParams">WriteParamsWithUnits</param>
        /// <param name="stream">Stream.</param>
        public WriteSTEP(WriteParamsWithUnits writeParams, Stream stream) : base(writeParams, stream)
        {
            CheckParameters();
        }

        /// <summary>	
        /// Supported formats: STEP (*.step)
        /// </summary>
        /// <param name="entList">List of Entities.</param>
        /// <param name="layerList">List of Layers.</param>
        /// <param name="blockDict">List of Blocks.</param>
        /// <param name="filePath">Path and name of the file (es.: "c:\temp\myFile.step").</param>
        /// <param name="units">Note that STEP files currently accept inches, feet, miles, millimeters, centimeters, meters and kilometers units.</param>
        /// <param name="selectedOnly">Indicates whether to write only selected items.</param>
        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
        public WriteSTEP(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, string filePath, linearUnitsType units, bool selectedOnly = false) : base(entList, layerList, blockDict, filePath, units)
        {
            this.selectedOnly = selectedOnly;
        }

        /// <summary>	
        /// Supported formats: STEP (*.step)
        /// </summary>
        /// <param name="entList">List of Entities.</param>
        /// <param name="layerList">List of Layers.</param>
        /// <param name="blockDict">List of Blocks.</param>
        /// <param name="stream">Stream.</param>
        /// <param name="units">Note that STEP files currently accept inches, feet, miles, millimeters, centimeters and meters units.</param>
        /// <param name="selectedOnly">Indicates whether to write only selected items.</param>
        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
        public WriteSTEP(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, Stream stream, linearUnitsType units, bool selectedOnly = false) : base(entList, layerList, blockDict, stream, units)
        {
            this.selectedOnly = selectedOnly;
        }

        /// <summary>	
        /// Supported formats: STEP (*.step)
        /// </summary>
        /// <param name="entList">List of Entities.</param>
        /// <param name="layerList">List of Layers.</param>
        /// <param name="blockDict">List of Blocks.</param>
        /// <param name="filePath">Path and name of the file (es.: "c:\temp\myFile.step").</param>
        /// <param name="units">Note that STEP files currently accept inches, feet, miles, millimeters, centimeters and meters units.</param>
        /// <param name="author">Name of the author</param>
        /// <param name="organization">Organization or company name</param>
        /// <param name="originatingSystem">Originating system</param>
        /// <param name="selectedOnly">Indicates whether to write only selected items.</param>
        [Obsolete("Use the constructor that accepts the document and header as parameters instead.")]
        public WriteSTEP(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, string filePath, linearUnitsType units, string author, string organization, string originatingSystem, bool selectedOnly = false) : base(entList, layerList, blockDict, filePath, units)
        {
            this.selectedOnly = selectedOnly;
            this.author = author;
            this.organization = organization;
            this.originatingSystem = originatingSystem;
        }

        /// <summary>	
        /// Supported formats: STEP (*.step)
        /// </summary>
        /// <param name="entList">List of Entities.</param>
        /// <param name="layerList">List of Layers.</param>
        /// <param name="blockDict">List of Blocks.</param>
        /// <param name="stream">Stream.</param>
        /// <param name="units">Note that STEP files currently accept inches, feet, miles, millimeters, centimeters and meters units.</param>
        /// <param name="author">Name of the author</param>
        /// <param name="organization">Organization or company name</param>
        /// <param name="originatingSystem">Originating system</param>
        /// <param name="selectedOnly">Indicates whether to write only selected items.</param>
        [Obsolete("Use the constructor that accepts the document and header as parameters instead.")]
        public WriteSTEP(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, Stream stream, linearUnitsType units, string author, string organization, string originatingSystem, bool selectedOnly = false) : base(entList, layerList, blockDict, stream, units)
        {
            this.selectedOnly = selectedOnly;
            this.author = author;
            this.organization = organization;
            this.originatingSystem = originatingSystem;
        }

        #endregion

        #region Properties

        /// <summary>	
        /// Gets the STEP supported units.
        /// </summary>
        public static supportedLinearUnitsType SupportedLinearUnitsType => supportedLinearUnitsType.Inches | supportedLinearUnitsType.Feet | supportedLinearUnitsType.Miles | supportedLinearUnitsType.Millimeters | supportedLinearUnitsType.Centimeters | supportedLinearUnitsType.Meters | supportedLinearUnitsType.Kilometers;

        #endregion

        #region Methods

        /// <summary>
        /// Units are checked before the private DoWork opens anything, so unsupported units throw
        /// without creating or truncating the target file.
        /// </summary>
        public override void DoWork(IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken ct)
        {
            // Check that the file units are supported. If not throws an exception.
            if (!SupportedLinearUnitsType.HasFlag(Utility.GetSupportedLinearUnits(units)))
                throw new EyeshotException(UnsupportedUnitsText + units.ToString());

            // These are stored before the private DoWork runs because the ProgressChanged handler
            // reads them.
            this.progress = progress;
            this.ct = ct;
            DoWork();
        }

        /// <summary>
        /// Only spaces are replaced and other characters pass through unchanged: "Part A 1" becomes
        /// "Part_A_1". Names that differ only by a space versus an underscore map to the same
        /// result.
        /// </summary>
        internal static string SanitizeBlockName(string input)
        {
            return input.Replace(" ", "_");
        }

        private void DoWork()
        {
            // The caller's stream is used when one was given. Otherwise the file at FilePath is
            // created, or truncated if it already exists.
            var fileStream = Stream ?? File.Open(FilePath, FileMode.Create, FileAccess.Write);
            // With ASCII encoding, any non-ASCII character in names or header strings is written
            // as '?'.
            StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.ASCII);
            SetWriter(streamWriter);

            // The finally at the end closes the stream whether the write completes or throws.
            try
            {

            stepFileWriter = new StepGeometryWriter(FilePath, streamWriter);
            // The handler is subscribed before Export so that progress and cancellation work
            // during the whole write.
            stepFileWriter.ProgressChanged += StepFileWriter_ProgressChanged;

            var toBeWrittenCadMaterialTuples = new List<AssemblyNode2>();

            var documentEntities = GetEntities();
            // The short-circuit order matters: the layer indexer runs only after CheckItemKey
            // passes. Entities on a non-exportable layer are dropped here, and so are unselected
            // entities when selectedOnly is set.
            var entities = documentEntities.Where(ent => { return layers.CheckItemKey(ent.LayerName, false) && layers[ent.LayerName].Exportable && (!selectedOnly || ent.Selected); }).ToList();

            var entitiesBlocks = Utility.GetReferencedBlocksNames(entities, blocks.BaseDictionary, null);
            // The whole export takes the assembly path as soon as any kept entity yields a
            // referenced block name. Otherwise entities are grouped by layer.
            var isBlocked = entitiesBlocks.Count > 0;

            // Both sets are keyed by block name and are filled by AddEntitiesToSTEP across all
            // blocks. They are read only after every block has been processed.
            var explodedBlocksForNonExportableLayers = new HashSet<string>();
            var wroteBlocksForExportableLayers = new HashSet<string>();

            if (isBlocked)
            {
                log.AppendLine(ExternalBlocksDetectedMessage);

                foreach (var block in blocks.RootBlock == null ? blocks : blocks.Prepend(blocks.RootBlock))
                {
                    // For the model space block, the filtered entity list is written instead of
                    // block.Entities, so the layer and selection filters above still apply.
                    bool writeBlockDirectly = blocks.IsModelSpaceBlock(block);
                    if (entitiesBlocks.Contains(block.Name) || writeBlockDirectly)
                    {
                        var cadMaterialTuple = new AssemblyNode2();
                        cadMaterialTuple.SetName(SanitizeBlockName(block.Name));
                        // A block with no units of its own inherits the export units.
                        cadMaterialTuple.Units = block.Units == linearUnitsType.Unitless ? units : block.Units;
                        // Every node starts as write-directly. The loop after this one clears the
                        // flag for nodes whose name never got written as an assembly reference.
                        cadMaterialTuple.SetWriteDirectly(true);
                        // The node takes the colour of the block's first entity. An empty block
                        // keeps the node's default colour.
                        if (block.Entities.Count > 0)
                            cadMaterialTuple.Color = Utility.ColorToDoubleArray(block.Entities[0].Color);

                        AddEntitiesToSTEP(cadMaterialTuple, writeBlockDirectly ? entities : block.Entities, units, blocks, log, wroteBlocksForExportableLayers, explodedBlocksForNonExportableLayers, layers);

                        // A node is dropped only if its name was exploded somewhere and was never
                        // also written as an assembly reference.
                        if (!explodedBlocksForNonExportableLayers.Contains(cadMaterialTuple.GetName()) || wroteBlocksForExportableLayers.Contains(cadMaterialTuple.GetName()))
                            toBeWrittenCadMaterialTuples.Add(cadMaterialTuple);
                    }
                }
                // This must run after the block loop, because a later block can still add a name
                // to wroteBlocksForExportableLayers.
                foreach (var cadMaterialPair in toBeWrittenCadMaterialTuples)
                {
                    if (!wroteBlocksForExportableLayers.Contains(cadMaterialPair.GetName()))
                        cadMaterialPair.SetWriteDirectly(false);
                }

                stepFileWriter.SetAssemblies(toBeWrittenCadMaterialTuples);
            }
            else
            {
                // Layer names are matched case-insensitively. Two layers whose names differ only
                // in case would make Add throw.
                var entitiesPerLayer = new Dictionary<string, List<EntryBase>>(StringComparer.OrdinalIgnoreCase);

                foreach (Layer layer in layers)
                    entitiesPerLayer.Add(layer.Name, new List<EntryBase>());

                // With no layers, nothing is grouped and an empty entry list is passed to the
                // writer.
                if (layers.Count > 0)
                {
                    for (int i = 0; i < entities.Count; i++)
                    {
                        Entity entity = entities[i];
                        // Beyond the filter at the top, this also requires the entity and its
                        // layer to be visible. Entity.WriteSTEP appends its output to the
                        // per-layer lists.
                        if (entity.Visible && (!selectedOnly || entity.Selected) && layers.TryGetValue(entity.LayerName, out Layer layer) && (layer.Visible))
                            entity.WriteSTEP(entity.GetColor(layers), entitiesPerLayer, units);
                    }
                }

                // The list is always empty on this path, so no assemblies are written alongside
                // the layer entries.
                stepFileWriter.SetAssemblies(toBeWrittenCadMaterialTuples);

                var cadCurveLayerPairs = new List<EntryRecord>();
                foreach (var kv in entitiesPerLayer)
                {
                    // Layers with no written entries are left out of the file.
                    if (kv.Value.Count > 0)
                        cadCurveLayerPairs.Add(new EntryRecord(kv.Value, kv.Key, string.Empty));
                }

                stepFileWriter.SetEntriesList(cadCurveLayerPairs);
            }

            // The version is "Major.Minor.Build" joined with dots. The revision number is not
            // included.
            string[] version = new string[] { LicenseManager.Version.Major.ToString(), ".", LicenseManager.Version.Minor.ToString(), ".", LicenseManager.Version.Build.ToString() };
            string fullVersion = string.Concat(version);

            try
            {
                // Angles are always written in radians, whatever the linear units.
                stepFileWriter.Export(author, organization, originatingSystem, fullVersion, units, angularUnitsType.Radians, writePMI);
            }
            catch (Exception ex)
            {
                // Export failures are logged, not rethrown, so the caller has to check the log.
                // The stream is closed in the finally block either way.
                string err = ex.Message;

                log.AppendLine(err);
            }

            }
            finally
            {
                CloseStream();
            }
        }

        private void StepFileWriter_ProgressChanged(object sender, WorkUnit.ProgressChangedEventArgs e)
        {
            // Progress is reported on a scale of 100. When the caller cancels, the writer's Cancel
            // flag is set so it can stop.
            var canceling = !UpdateProgressAndCheckCancelled(e.Progress, 100, WritingText, progress, ct, Array.Empty<string>());
            if (canceling)
                stepFileWriter.Cancel = true;
        }

        /// <summary>
        /// This method is recursive: exploded references feed their entities back into the same
        /// node, so their geometry merges into the parent assembly.
        /// </summary>
        private static void AddEntitiesToSTEP(AssemblyNode2 cadMaterialTuple, IEnumerable<Entity> entities, linearUnitsType units, BlockKeyedCollection blocks, StringBuilder log, HashSet<string> wroteBlocksForExportableLayers, HashSet<string> explodedBlocksForNonExportableLayers, LayerKeyedCollection layers)
        {
            foreach (var ent in entities)
            {
                var blockReference = ent as BlockReference;

                if (blockReference != null)
                {
                    // This is the conversion factor between the node's units and the referenced
                    // block's units. IsBlockReferenceSupported compares it with the reference's
                    // scale.
                    var scale = Utility.GetLinearUnitsConversionFactor(cadMaterialTuple.Units, blocks[blockReference.BlockName].Units);

                    // Explosion needs both an unsupported reference and a uniform general
                    // transformation. Any other reference goes to the else branch and is added as
                    // a reference.
                    if (!IsBlockReferenceSupported(blockReference, scale) && blockReference.Transformation.IsUniformGeneralMatrix(Utility.PrecisionForBlocks))
                    {
                        log.AppendLine($"Exploding block {blockReference.BlockName} because explosion dependent child entities might not be exported correctly");
                        explodedBlocksForNonExportableLayers.Add(SanitizeBlockName(blockReference.BlockName));

                        var exploded = blockReference.Explode(blocks, true);
                        AddEntitiesToSTEP(cadMaterialTuple, exploded, units, blocks, log, wroteBlocksForExportableLayers, explodedBlocksForNonExportableLayers, layers);
                    }
                    else
                    {
                        // Empty blocks are skipped and are not recorded in
                        // wroteBlocksForExportableLayers.
                        if (blocks[blockReference.BlockName].Entities.Count <= 0)
                            continue;

                        // A block is referenced only if it holds meshes, solids, surfaces, breps
                        // or nested references. Blocks holding only other types add nothing and
                        // are not recorded.
                        if (blocks[blockReference.BlockName].Entities.Any(a => (a is Mesh) || (a is Solid) || (a is Surface) || (a is Brep) || (a is BlockReference)))
                        {
                            var cadModel = blockReference.AddToEntitiesPerBlock(blocks, null, true);
                            // The block's own units are carried on the model, so they are kept
                            // apart from the node's units.
                            cadModel.modelUnits = blocks[blockReference.BlockName].Units;
                            cadMaterialTuple.GetCads().Add(cadModel);
                            wroteBlocksForExportableLayers.Add(SanitizeBlockName(blockReference.BlockName));
                        }
                    }
                }
                else
                {
                    var color = ent.GetColor(layers);

                    switch (ent)
                    {
                        case Brep b:
                            cadMaterialTuple.GetBreps().Add(b.WriteSTEP(color));
                            break;
                        case Mesh m:
                            // Only the first item returned by WriteSTEP is kept.
                            cadMaterialTuple.GetPolymeshes().Add((ExportedMeshItem)m.WriteSTEP(color, null, units)[0]);
                            break;
                        case Surface surf:
                            // A compound surface is split so that each individual surface becomes
                            // its own brep.
                            foreach (Surface item in Surface.GetIndividualSurfaces(surf))
                            {
                                var brep = item.ConvertToBrep();
                                cadMaterialTuple.GetBreps().Add(brep.WriteSTEP(color));
                            }

                            break;
                        // Joints and bars are written as breps by converting them to a surface
                        // first.
                        case Joint joint:
                            var jointBrep = joint.ConvertToSurface().ConvertToBrep();
                            cadMaterialTuple.GetBreps().Add(jointBrep.WriteSTEP(color));

                            break;
                        case Bar bar:
                            var barBrep = bar.ConvertToSurface().ConvertToBrep();
                            cadMaterialTuple.GetBreps().Add(barBrep.WriteSTEP(color));

                            break;
                        // Solids go out as polymeshes, not as breps.
                        case Solid s:
                            cadMaterialTuple.GetPolymeshes().Add((ExportedMeshItem)s.WriteSTEP(color, null, units)[0]);
                            break;

                        // In the assembly path, any other entity type is logged and skipped.
                        default:
                            log.AppendLine($"Unsupported entity type for STEP: {ent.GetType()}");

                            break;
                    }
                }
            }
        }

        private static bool IsBlockReferenceSupported(BlockReference blockReference, double scale)
        {
            // A reference is supported when its scale is uniform and its X scale matches the unit
            // factor or that factor's reciprocal. With a factor of 1000, an X scale of 1000 or
            // 0.001 passes and 1 fails. The tolerance is absolute, so for a factor of 0.001 any X
            // scale between 0 and 0.002 passes.
            return blockReference.Transformation.IsScaleFactorUniform() && (Math.Abs(scale - blockReference.GetScaleFactorX()) < 1e-3 || Math.Abs(scale - (1 / blockReference.GetScaleFactorX())) < 1e-3);
        }

        #endregion
    }
}
