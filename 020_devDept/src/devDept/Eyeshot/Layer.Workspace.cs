namespace devDept.Eyeshot
{
    public partial class Layer
    {
        /// <summary>Whether the layer's entities are locked against selection.</summary>
        public bool Locked { get; set; }
    }
}
