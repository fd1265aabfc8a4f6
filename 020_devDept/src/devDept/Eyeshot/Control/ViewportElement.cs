namespace devDept.Eyeshot.Control
{
    /// <summary>A decoration drawn over the viewport (origin symbol, coordinate icon...) that can be shown or hidden.</summary>
    public partial class ViewportElement
    {
        public bool Visible { get; set; } = true;

        /// <summary>Whether it is drawn lit.</summary>
        public bool Lighting { get; set; }
    }
}
