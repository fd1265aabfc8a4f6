// Stand-in: the renderer's embedded resources (its shader sources and the viewport's images). The
// renderer is not rebuilt and its resources are not in this build: the shader sources are empty,
// the images blank, and a shader's include is not found.
using System;
using System.Drawing;
using System.Globalization;
using System.Resources;

/// <summary>The viewport's embedded shader sources and images.</summary>
internal static class DefaultImages
{
    private static readonly byte[] Empty = Array.Empty<byte>();

    /// <summary>The embedded resources, by name (none in this build).</summary>
    internal static ResourceManager GetResourceManager() => NoResources.Instance;

    internal static byte[] BackgroundFragment() => Empty;
    internal static byte[] BasicVertex() => Empty;
    internal static byte[] CapFragment() => Empty;
    internal static byte[] DepthFragment() => Empty;
    internal static byte[] EdgeFragment() => Empty;
    internal static byte[] GridFragment() => Empty;
    internal static byte[] GridVertex() => Empty;
    internal static byte[] HaloFragment() => Empty;
    internal static byte[] LitFragment() => Empty;
    internal static byte[] LitVertex() => Empty;
    internal static byte[] OutlineFragment() => Empty;
    internal static byte[] OverlayFragment() => Empty;
    internal static byte[] PlainFragment() => Empty;
    internal static byte[] PointFragment() => Empty;
    internal static byte[] PointVertex() => Empty;
    internal static byte[] ReflectionFragment() => Empty;
    internal static byte[] SampleFragment() => Empty;
    internal static byte[] SampleVertex() => Empty;
    internal static byte[] SelectionFragment() => Empty;
    internal static byte[] ShadowFragment() => Empty;
    internal static byte[] ShadowedGeometry() => Empty;
    internal static byte[] TexturedGeometry() => Empty;

    /// <summary>The texture of the origin symbol.</summary>
    internal static Bitmap GetOriginTexture() => new Bitmap(64, 64);

    /// <summary>The image of the viewport's overlay icon.</summary>
    internal static Bitmap OverlayImage() => new Bitmap(32, 32);

    private sealed class NoResources : ResourceManager
    {
        internal static readonly NoResources Instance = new NoResources();

        public override object GetObject(string name) => null;

        public override object GetObject(string name, CultureInfo culture) => null;
    }
}
