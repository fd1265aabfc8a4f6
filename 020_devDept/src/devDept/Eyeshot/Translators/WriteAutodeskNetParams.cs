namespace devDept.Eyeshot.Translators
{
    /// <summary>What the DXF and DWG writers take: the document, the file version and whether unused definitions are left out.</summary>
    public partial class WriteAutodeskNetParams : WriteParams
    {
        public WriteAutodeskNetParams(Document document) : base(document)
        {
            Document = document;
        }

        public Document Document { get; }
        public autodeskVersionType Version { get; set; } = autodeskVersionType.Acad2018;
        /// <summary>Leave out the layers, line types and blocks that no written entity uses.</summary>
        public bool Purge { get; set; }
    }
}
