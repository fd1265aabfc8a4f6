using System;
using System.Drawing;

namespace devDept.Eyeshot
{
    /// <summary>A named layer: the color, line type and weight that entities drawn byLayer take, and its visibility.</summary>
    [Serializable]
    public partial class Layer
    {
        public string Name { get; set; }
        public Color Color { get; set; } = Color.Black;
        public string LineTypeName { get; set; }
        public float LineWeight { get; set; } = 1;
        public bool Visible { get; set; } = true;
        /// <summary>Whether the layer's entities are written when the drawing is exported.</summary>
        public bool Exportable { get; set; } = true;

        public Layer(string name) { Name = name; }
        public Layer(string name, Color color) { Name = name; Color = color; }
        public Layer(string name, Color color, string lineTypeName) { Name = name; Color = color; LineTypeName = lineTypeName; }

        public override string ToString() => Name;
    }
}
