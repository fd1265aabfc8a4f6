using System;
using System.Drawing;

namespace devDept.Eyeshot
{
    /// <summary>A named surface material: its diffuse color and an optional texture image.</summary>
    [Serializable]
    public partial class Material : ICloneable
    {
        public string Name { get; set; }
        public Color Diffuse { get; set; } = Color.FromArgb(150, 150, 150);
        /// <summary>The length that one repeat of the texture covers, in <see cref="LinearUnits"/>.</summary>
        public double TextureLength { get; set; } = 1;
        /// <summary>The units of <see cref="TextureLength"/>.</summary>
        public Geometry.linearUnitsType LinearUnits { get; set; } = Geometry.linearUnitsType.Unitless;
        /// <summary>The texture image, or null.</summary>
        [NonSerialized] private Bitmap _textureImage;
        public Bitmap TextureImage { get => _textureImage; set => _textureImage = value; }

        public Material(string name) { Name = name; }
        public Material(string name, Color diffuse) { Name = name; Diffuse = diffuse; }
        /// <summary>A textured material; the image is copied, so the caller may dispose its own.</summary>
        public Material(string name, Bitmap textureImage) { Name = name; TextureImage = textureImage == null ? null : new Bitmap(textureImage); }

        public object Clone() => MemberwiseClone();
        public override string ToString() => Name;
    }
}
