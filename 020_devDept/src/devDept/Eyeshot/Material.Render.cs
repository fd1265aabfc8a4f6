using System.Drawing;

namespace devDept.Eyeshot
{
    public partial class Material
    {
        /// <summary>The ambient color.</summary>
        public Color Ambient { get; set; } = Color.FromArgb(50, 50, 50);

        /// <summary>A shallow copy (the texture image shared), to be given other colours without changing this one.</summary>
        public Material SoftClone() => (Material)MemberwiseClone();
    }
}
