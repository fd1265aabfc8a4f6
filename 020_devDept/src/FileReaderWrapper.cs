/*
 * Forwards every call to a PageReader built from either a file path or a stream plus an OpenMode,
 * and returns its results unchanged. It adds no checks and no state of its own.
 */
#nullable disable

using System.IO;

internal sealed class FileReaderWrapper
{
    /// <summary>
    /// Assigned by both constructors, so every forwarding method has a reader to call.
    /// </summary>
    protected PageReader decoder;

    public FileReaderWrapper(string a, OpenMode b)
    {
        this.decoder = new PageReader(a, b);
    }

    public FileReaderWrapper(Stream a, OpenMode b)
    {
        this.decoder = new PageReader(a, b);
    }

    public bool IsReadable()
    {
        return this.decoder.IsReadable();
    }

    public long AnnotationCount()
    {
        return this.decoder.AnnotationCount();
    }

    public long PageCount()
    {
        return this.decoder.PageCount();
    }

    public bool ReadDocumentInfo(DocumentInfoTarget a)
    {
        return this.decoder.ReadDocumentInfo(a);
    }

    public bool ReadPage(int a, EntityBuildData b)
    {
        return this.decoder.ReadPage(a, b);
    }

    /// <summary>
    /// The two BuildWidgets overloads differ only in the type of the third argument, which selects
    /// the matching PageReader overload.
    /// </summary>
    public ReadResult BuildWidgets(int a, ulong b, TransformOptions c)
    {
        return this.decoder.BuildWidgets(a, b, c);
    }

    public ReadResult BuildWidgets(int a, ulong b, ArrayBundle c)
    {
        return this.decoder.BuildWidgets(a, b, c);
    }

    public bool ReadAnnotation(int a, AnnotationBase b)
    {
        return this.decoder.ReadAnnotation(a, b);
    }

    /// <summary>
    /// All seven out values come straight from PageReader; the wrapper neither inspects nor
    /// defaults them.
    /// </summary>
    public bool TryReadAnnotationKind(int a, out ResolveKind b, out DestinationKind c, out long d, out long e, out long f, out DestinationKind g, out DestinationKind h)
    {
        return this.decoder.TryReadAnnotationKind(a, out b, out c, out d, out e, out f, out g, out h);
    }

    public long ReadAnnotationStream(int a, ResolveKind b, DestinationKind c, byte[] d, int e, long f)
    {
        return this.decoder.ReadAnnotationStream(a, b, c, d, e, f);
    }
}
