using System;
using System.Drawing;

namespace devDept.Eyeshot
{
    /// <summary>A named surface material: colors, transparency and an optional texture image.</summary>
    [Serializable]
    public partial class Material : ICloneable
    {
        public string Name { get; set; }
        public Color Ambient { get; set; } = Color.FromArgb(40, 40, 40);
        public Color Diffuse { get; set; } = Color.FromArgb(150, 150, 150);
        public Color Specular { get; set; } = Color.FromArgb(50, 50, 50);
        public Color Emission { get; set; } = Color.Black;
        public float Shininess { get; set; } = 16;
        /// <summary>0 = opaque, 1 = fully transparent.</summary>
        public float Transparency { get; set; }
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
