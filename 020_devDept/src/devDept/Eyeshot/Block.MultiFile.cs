namespace devDept.Eyeshot
{
    public partial class Block
    {
        /// <summary>The file the block was read from, when it stands for a file of an assembly (null otherwise).</summary>
        public string FilePath { get; set; }
    }
}
