/*
 * Gives the block-reading readers a constructor that takes a file path.
 */
namespace devDept.Eyeshot.Translators
{
    public abstract partial class ReadFileAsyncWithBlocks
    {
        /// <summary>
        /// The base opens the file itself, so CloseStream later disposes it.
        /// </summary>
        protected ReadFileAsyncWithBlocks(string filePath) : base(filePath) { }
    }
}
