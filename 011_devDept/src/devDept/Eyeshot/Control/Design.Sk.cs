namespace devDept.Eyeshot.Control
{
    public partial class Design
    {
        /// <summary>Makes the document the design's own (a sketcher loads its document at its start).</summary>
        public void LoadDocument(Document document)
        {
            SetDocument(document);
        }
    }
}
