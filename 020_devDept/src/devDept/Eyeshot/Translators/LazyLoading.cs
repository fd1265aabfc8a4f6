using System;
using System.Linq;
using System.Threading;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Reads a model file's blocks one at a time, as the assembly tree opens them: the block named
    /// last (<see cref="SetBlockName"/>) and the blocks it holds. Plain stand-in, as
    /// <see cref="ReadFile"/>: the model file's layout is not part of this library's sources, so a
    /// read gives nothing (no blocks, <see cref="ReadFileAsync.Result"/> false).
    /// </summary>
    public class LazyLoading : ReadFile
    {
        public LazyLoading(string filePath) : base(filePath)
        {
        }

        /// <summary>The block the next read loads.</summary>
        public string BlockName { get; private set; }

        /// <summary>The other blocks the last read loaded with it (those its block holds); null before a read.</summary>
        public string[] LoadedBlockNames { get; private set; }

        /// <summary>Names the block the next read loads.</summary>
        public void SetBlockName(string blockName)
        {
            BlockName = blockName;
            LoadedBlockNames = null;
        }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            base.DoWork(progress, cancellationToken);
            LoadedBlockNames = Blocks.Select(b => b.Name).Where(name => name != BlockName).ToArray();
        }
    }
}
