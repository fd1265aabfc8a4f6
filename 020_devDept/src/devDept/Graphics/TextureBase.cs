using System;
using System.Drawing;

namespace devDept.Graphics
{
    /// <summary>
    /// A texture of the renderer. Stand-in: the renderer of this build keeps no texture on a
    /// device; a texture is the size of its bitmap and the size it takes on the device (the next
    /// powers of two), and enabling it on a unit does nothing.
    /// </summary>
    public abstract partial class TextureBase : IDisposable
    {
        /// <summary>The texture units a texture is bound to.</summary>
        public enum textureUnitType
        {
            TEXTURE0,
            TEXTURE1,
            TEXTURE2,
            /// <summary>The unit of a volume's data (a 3D texture).</summary>
            VolumeData,
            /// <summary>The unit of a volume's transfer function (a 1D texture).</summary>
            VolumeTransfer
        }

        /// <summary>The size of the bitmap the texture was made from.</summary>
        public Size BitmapSize { get; protected set; }

        /// <summary>The size of the texture on the device.</summary>
        public Size Size { get; protected set; }

        /// <summary>Binds the texture to a unit (nothing to do without a device).</summary>
        public virtual void EnableTexture(RenderContextBase context, textureUnitType unit)
        {
        }

        /// <summary>Enlarges each side to the next power of two.</summary>
        public static void MakePowerOfTwoBigger(RenderContextBase context, ref Size size)
        {
            size = new Size(NextPowerOfTwo(size.Width), NextPowerOfTwo(size.Height));
        }

        private static int NextPowerOfTwo(int value)
        {
            int power = 1;
            while (power < value)
                power <<= 1;
            return power;
        }

        public virtual void Dispose()
        {
        }
    }
}
