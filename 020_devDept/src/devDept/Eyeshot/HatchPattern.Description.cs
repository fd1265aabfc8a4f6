namespace devDept.Eyeshot
{
    public partial class HatchPattern
    {
        /// <summary>What the pattern looks like, in words (the hatch pattern list's second column).</summary>
        public string Description { get; set; }
    }
}
