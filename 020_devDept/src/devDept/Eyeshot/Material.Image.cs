using System.Drawing;
using System.IO;

namespace devDept.Eyeshot
{
    public partial class Material
    {
        /// <summary>A material textured by the image stored in the bytes (a file's content: PNG, JPEG...).</summary>
        public Material(string name, byte[] textureImage) : this(name)
        {
            if (textureImage == null)
                return;
            using (var stream = new MemoryStream(textureImage))
            using (var bitmap = new Bitmap(stream))
                TextureImage = new Bitmap(bitmap);
        }
    }
}
