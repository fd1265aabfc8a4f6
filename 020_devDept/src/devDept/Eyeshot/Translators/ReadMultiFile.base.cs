/*
 * Reads an assembly file and then every file it lists as a component, returning the assembly's
 * block plus component blocks and merged layers, materials, line types, text styles and hatch
 * patterns. Nested assemblies are read by child readers that share this reader's serializer and
 * set of loaded block names, so each block is imported once across the whole tree. With parallel
 * loading, sub-assemblies are first read for structure only, then all collected component files
 * are read concurrently. Only the top-level reader reports progress and closes the stream.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Class to import assembly files together with the files they reference
    /// </summary>
    public class ReadMultiFile : ReadFile
	{
		/// <summary>
		/// When true, sub-items with the default file type become empty named Blocks instead of
		/// being read, and parallel loading is turned off.
		/// </summary>
		public bool StructureOnly;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal HashSet<string> loadedBlockNames;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal Serialization.FileSerializer sharedSerializer;
		public bool Parallel = true;

		public ReadMultiFile(string filePath, bool headerOnly = false, Serialization.contentType deserializationType = Serialization.contentType.GeometryAndTessellation)
			: base(filePath, headerOnly, deserializationType) { }
		public ReadMultiFile(string filePath, Serialization.contentType deserializationType)
			: base(filePath, deserializationType) { }
		public ReadMultiFile(string filePath, Serialization.FileSerializer fileSerializer, bool headerOnly = false)
			: base(filePath, fileSerializer, headerOnly) { }

		public MultiFileItem[] SubItems { get; private set; }

		public MultiFileData[] TreeItems { get; private set; }

		internal string GetFileDirectory()
		{
			return System.IO.Path.GetDirectoryName(FilePath);
		}

		internal bool HasSharedSerializer()
		{
			return sharedSerializer != null;
		}

		/// <summary>
		/// Structure-only reads always load sequentially, whatever Parallel says.
		/// </summary>
		private bool UseParallelLoading()
		{
			return !StructureOnly && Parallel;
		}

		/// <summary>
		/// Returns true only when the block already has a path and both paths have the same
		/// extension, ignoring case; e.g. "old/part.ext" and "new/part.EXT" rebind, while a
		/// different extension leaves the block untouched.
		/// </summary>
		internal static bool RebindBlockPath(Block block, string filePath)
		{
			if (string.IsNullOrWhiteSpace(block.FilePath))
				return false;

			bool sameExtension = string.Equals(System.IO.Path.GetExtension(block.FilePath), System.IO.Path.GetExtension(filePath), StringComparison.OrdinalIgnoreCase);
			if (sameExtension)
				block.FilePath = filePath;

			return sameExtension;
		}

        public override void DoWork(System.IProgress<WorkUnit.ProgressChangedEventArgs> progress, System.Threading.CancellationToken ct)
		{
			base.DoWork(progress, ct);

			// Non-assembly files need nothing beyond what the base read produced.
			if (HeaderOnly || FileSerializer.FileHeader.FileMode != Serialization.fileType.Assembly)
				return;

			if (Result)
			{
                // An assembly file must yield exactly one block, which is the one bound to this
                // file's path.
                if (Blocks?.Count != 1)
                    throw new EyeshotException(Languages.Tx_Error16);

                RebindBlockPath(Blocks[0], FilePath);

                var firstPath = FileSerializer.FileBody.Paths[0];
				if (!HasSharedSerializer())
				{
					loadedBlockNames = new HashSet<string>();
				}
				
				var fileRead = new List<MultiFileData>();
				// Paths[0] is the assembly itself, so sub-items start at index 1.
				SubItems = new MultiFileItem[FileSerializer.FileBody.Paths.Length - 1];
				for (var i = 1; i < FileSerializer.FileBody.Paths.Length; i++)
				{
					var subItem = new MultiFileItem(FileSerializer.FileBody.Paths[i], FileSerializer.FileBody.Types[i]);
					// A missing sub-item is looked up first relative to this file's directory,
					// then by moving it from firstPath's directory to this file's directory; e.g.
					// firstPath in "D:\old" and item "D:\old\parts\p.x", with this file in
					// "E:\new", tries "E:\new\parts\p.x".
					if (!subItem.Exists)
					{
						var replaceSubItem = new MultiFileItem(subItem.GetFullPath(GetFileDirectory()), subItem.FileType);
						if (replaceSubItem.Exists)
						{
							subItem = replaceSubItem;
						}
						else if (!string.IsNullOrEmpty(firstPath) && !string.IsNullOrEmpty(System.IO.Path.GetDirectoryName(firstPath)))
						{
							replaceSubItem = new MultiFileItem(subItem.FullPath.Replace(System.IO.Path.GetDirectoryName(firstPath), GetFileDirectory()), subItem.FileType);
							if (replaceSubItem.Exists)
							{
								subItem = replaceSubItem;
							}
						}
					}
					SubItems[i - 1] = subItem;
				}
				fileRead.Add(new MultiFileData(FilePath, Serialization.fileType.Assembly, SubItems));

				var referenceBlocks = Entities.Where(e => e is BlockReference).Cast<BlockReference>().ToList();

				// Maps each missing path to its file name without extension, so references to that
				// name can be removed later.
				var miss = new Hashtable();

				for (var i = 0; i < SubItems.Length; i++)
				{
					var item = SubItems[i];
					// Only a top-level sequential read reports progress per sub-item; a cancelled
					// read closes the stream and returns early.
					if (!HasSharedSerializer() && !UseParallelLoading())
					{
						if (SubItems.Length == 1)
							StartContinuousAnimation(ReadingText, progress, Languages.Tx_ImportingFP + System.IO.Path.GetFileName(FilePath));
						else if (!UpdateProgressAndCheckCancelled(i, SubItems.Length, ReadingText, progress, ct, Languages.Tx_ImportingFP + System.IO.Path.GetFileName(item.FullPath)))
						{
							FileSerializer.CloseStream();
							return;
						}
					}

					foreach (var refBlock in referenceBlocks.Where(x => x.BlockName.Equals(item.BlockName, StringComparison.OrdinalIgnoreCase)).ToArray())
						referenceBlocks.Remove(refBlock);

					// References to a missing file are dropped, and the file is recorded and
					// logged once.
					if (!item.Exists)
					{
						Entities.RemoveAll(e => e is BlockReference er && er.BlockName == item.BlockName);
						_notLoadedFilesList(item.FullPath, miss);
					}
					else if (!Blocks.Contains(item.BlockName) && !loadedBlockNames.Contains(item.BlockName))  // I don't want the same block to be imported more than once.
					{
						loadedBlockNames.Add(item.BlockName);

						// Structure-only reads keep just the name as an empty block for
						// default-type items.
						if (item.FileType == default(Serialization.fileType) && StructureOnly)
						{
							Blocks.Add(new Block(item.BlockName));
						}
						else
						{
							// In parallel mode, default-type items are skipped here and read in
							// the parallel phase below.
							if (item.FileType != default(Serialization.fileType) || !UseParallelLoading())
							{
								var fs = Serialization.FileSerializer.GetFileSerializerWithVersion(
									sharedSerializer ?? FileSerializer, GetVersion(item.FullPath));

								ReadFile fileToRead;
								if (item.FileType != Serialization.fileType.Assembly)
								{
									fileToRead = new ReadFile(item.FullPath, fs, false);
								}
								else
								{
									var multiFileRead = new ReadMultiFile(item.FullPath, fs, false);
									// A nested assembly is read for structure only when this
									// reader loads in parallel, so its components are loaded once,
									// by the parallel phase.
									multiFileRead.StructureOnly = StructureOnly || Parallel;
									multiFileRead.Parallel = false;
									multiFileRead.sharedSerializer = sharedSerializer ?? FileSerializer;
									multiFileRead.loadedBlockNames = loadedBlockNames;
									fileToRead = multiFileRead;
								}

								fileToRead.DoWork();

								// In parallel mode the component's resources are merged later,
								// once the real files are read.
								if (!UseParallelLoading())
								{
									throwLogs(fileToRead);
								}

								// Nested assemblies contribute their own tree entries, which feed
								// the parallel file list.
								if (item.FileType == Serialization.fileType.Assembly)
								{
									fileRead.AddRange(((ReadMultiFile)fileToRead).TreeItems);
								}
								else
								{
									RebindBlockPath(fileToRead.Blocks[0], fileToRead.FilePath);
								}
							}
						}
					}
				}

				TreeItems = fileRead.ToArray();

				// Collects every existing file from the tree, skipping duplicates and recording
				// missing ones, then reads each file on its own task.
				if (!HasSharedSerializer() && UseParallelLoading())
				{
					var inputFiles = new HashSet<string>() { FilePath };
					
					foreach (MultiFileData data in TreeItems)
					{
						addHashSet(inputFiles, data.FullPath, miss);
						foreach (var item in data.Items) { addHashSet(inputFiles, item.FullPath, miss); }
					}
					// The assembly itself was already read by the base read.
					inputFiles.Remove(FilePath);

					ResetProgressParallel();

					var lockObject = new object();

					System.Threading.Tasks.Parallel.ForEach(inputFiles, (inputFile, state) =>
					{
						Serialization.FileSerializer componentSerializer;
						// Serializer creation and merging into shared collections run under one
						// lock, while the file reads themselves run concurrently.
						lock (lockObject) { componentSerializer = Serialization.FileSerializer.GetFileSerializerWithVersion(sharedSerializer ?? FileSerializer, GetVersion(inputFile)); }

						ReadFile componentRead = new ReadFile(inputFile, componentSerializer, false);
						componentRead.DoWork();

						lock (lockObject) { throwLogs(componentRead); }

						// Removes references whose block name matches a missing file's name
						// without extension.
						if (miss.Count > 0)
							componentRead.Blocks.RootBlock.Entities.RemoveAll(e => e is BlockReference er && miss.ContainsValue(er.BlockName));

						RebindBlockPath(componentRead.Blocks.RootBlock, componentRead.FilePath);

						lock (lockObject) { Blocks.Add(componentRead.Blocks.RootBlock); }

						if (!UpdateProgressAndCheckCancelledParallel(inputFiles.Count, ReadingText, progress, ct, Languages.Tx_ImportingFP + System.IO.Path.GetFileName(componentRead.FilePath)))
						{
							state.Stop();
						}
					});
				}

				if (!HasSharedSerializer())
				{
					FileSerializer.CloseStream();
					UpdateProgressTo100(ReadingText, progress);
				}
			}

			// Cleared so a later read on this instance starts as a top-level reader.
			sharedSerializer = null;
		}

		/// <summary>
		/// Keyed by path, so a file missing from several places is logged once.
		/// </summary>
		void _notLoadedFilesList(string path, Hashtable table)
		{
			if (!table.Contains(path))
			{
				table.Add(path, System.IO.Path.GetFileNameWithoutExtension(path));
				log.AppendLine($"{path} not found");
			}
		}
		/// <summary>
		/// Paths already in the set are not checked again.
		/// </summary>
		void addHashSet(HashSet<string> s, string path, Hashtable table)
		{
			if (!s.Contains(path))
			{
				if (System.IO.File.Exists(path))
				{
					s.Add(path);
				}
				else
				{
					_notLoadedFilesList(path, table);
				}
			}
		}
		void throwLogs(ReadFile componentRead)
		{
			if (!string.IsNullOrEmpty(componentRead.Log))
			{
				log.AppendLine(componentRead.FilePath);
				log.AppendLine("LOG FILE:");
				log.AppendLine(componentRead.Log);
			}

			// On a name clash the entry already in this reader wins.
			const conflictPolicy duplicatePolicy = conflictPolicy.KeepExisting;

			Document.mergeCollections(componentRead.LineTypes, LineTypes, duplicatePolicy, out _, null);
			Document.mergeCollections(componentRead.TextStyles, TextStyles, duplicatePolicy, out _, null);
			Document.mergeCollections(componentRead.Materials, Materials, duplicatePolicy, out _, null);
			Document.mergeCollections(componentRead.HatchPatterns, HatchPatterns, duplicatePolicy, out _, null);
			Document.mergeCollections(componentRead.Layers, Layers, duplicatePolicy, out _, null);
			// Parallel reads add each component's root block themselves under the lock, so merging
			// blocks here would add them twice.
			if (!UseParallelLoading())
				Document.mergeCollections(componentRead.Blocks, Blocks, duplicatePolicy, out _, null);
		}

	}
}
