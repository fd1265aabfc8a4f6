// Stand-in for SharpDX.Direct3D9 (Direct3D 9Ex, which WPF's D3DImage shows a Direct3D 11 drawing through). A
// device is a renderer and is not rebuilt: the objects are made and disposed, no device is opened, and a
// surface has no native pointer (IntPtr.Zero), so D3DImage is given no back buffer to show.
using System;

namespace SharpDX.Direct3D9
{
    public enum DeviceType
    {
        Hardware = 1,
        Reference = 2,
        Software = 3,
    }

    [Flags]
    public enum CreateFlags
    {
        None = 0,
        FpuPreserve = 0x2,
        Multithreaded = 0x4,
        HardwareVertexProcessing = 0x40,
    }

    public enum SwapEffect
    {
        Discard = 1,
        Flip = 2,
        Copy = 3,
    }

    public enum PresentInterval
    {
        Default = 0,
        Immediate = unchecked((int)0x80000000),
    }

    public enum Usage
    {
        None = 0,
        RenderTarget = 1,
    }

    public enum Format
    {
        Unknown = 0,
        A8R8G8B8 = 21,
    }

    public enum Pool
    {
        Default = 0,
        Managed = 1,
        SystemMemory = 2,
    }

    /// <summary>How a device presents: windowed or not, the swap effect, the window and the interval.</summary>
    public class PresentParameters
    {
        public bool Windowed { get; set; }
        public SwapEffect SwapEffect { get; set; }
        public IntPtr DeviceWindowHandle { get; set; }
        public PresentInterval PresentationInterval { get; set; }
    }

    /// <summary>A Direct3D object of the stand-in: it holds no native object and is disposed once.</summary>
    public abstract class Direct3D9Object : IDisposable
    {
        public bool IsDisposed { get; private set; }

        /// <summary>The native object's address; there is none in the stand-in.</summary>
        public IntPtr NativePointer => IntPtr.Zero;

        public void Dispose()
        {
            IsDisposed = true;
        }
    }

    /// <summary>The Direct3D 9Ex entry object.</summary>
    public class Direct3DEx : Direct3D9Object
    {
    }

    /// <summary>A Direct3D 9Ex device on an adapter.</summary>
    public class DeviceEx : Direct3D9Object
    {
        public DeviceEx(Direct3DEx direct3D, int adapter, DeviceType deviceType, IntPtr controlHandle, CreateFlags createFlags, PresentParameters presentParameters)
        {
            Direct3D = direct3D ?? throw new ArgumentNullException(nameof(direct3D));
            PresentParameters = presentParameters;
        }

        public Direct3DEx Direct3D { get; }

        public PresentParameters PresentParameters { get; }
    }

    /// <summary>A texture of a device, opened on a shared resource when a share handle is given.</summary>
    public class Texture : Direct3D9Object
    {
        public Texture(DeviceEx device, int width, int height, int levelCount, Usage usage, Format format, Pool pool, ref IntPtr sharedHandle)
        {
            if (device == null)
                throw new ArgumentNullException(nameof(device));
            Width = width;
            Height = height;
            LevelCount = levelCount;
            Format = format;
        }

        public int Width { get; }
        public int Height { get; }
        public int LevelCount { get; }
        public Format Format { get; }

        /// <summary>The surface of a mip level.</summary>
        public Surface GetSurfaceLevel(int level)
        {
            if (level < 0 || level >= LevelCount)
                throw new ArgumentOutOfRangeException(nameof(level));
            return new Surface(this, level);
        }
    }

    /// <summary>One level of a texture.</summary>
    public class Surface : Direct3D9Object
    {
        internal Surface(Texture texture, int level)
        {
            Texture = texture;
            Level = level;
        }

        public Texture Texture { get; }

        public int Level { get; }
    }
}
