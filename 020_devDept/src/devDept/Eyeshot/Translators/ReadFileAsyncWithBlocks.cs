using System.IO;

namespace devDept.Eyeshot.Translators
{
    /// <summary>Base of the file readers that also read block definitions.</summary>
    public abstract partial class ReadFileAsyncWithBlocks : ReadFileAsync
    {
        protected ReadFileAsyncWithBlocks(Stream stream) : base(stream) { }

        /// <summary>The blocks read.</summary>
        public BlockKeyedCollection Blocks { get; } = new BlockKeyedCollection();
    }
}
