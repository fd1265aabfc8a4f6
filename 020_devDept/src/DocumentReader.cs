using System.IO;

/// <summary>A model file open for reading: its tree from the root structure, and its namespaces.</summary>
internal sealed class DocumentReader
{
    private readonly NamespaceReader file;

    public DocumentReader(string path, string mode, int checkedPercent)
    {
        file = new NamespaceReader(checkedPercent);
        file.Open(path, mode);
    }

    public DocumentReader(Stream stream, string mode, int checkedPercent)
    {
        file = new NamespaceReader(checkedPercent);
        file.Open(stream, mode);
    }

    public bool CanRead()
    {
        return file.IsOpen();
    }

    public DictionaryObject ReadRoot()
    {
        return new DictionaryObject(new EntityRef(file.GetContext()));
    }

    /// <summary>The reader of the file, which owns every node of its tree.</summary>
    public NamespaceReader GetPoints()
    {
        return file;
    }

    /// <summary>Whether the file declares the namespace prefix (an extension).</summary>
    public bool HasOption(string prefix)
    {
        return file.TryResolvePrefix(prefix, out _);
    }

    /// <summary>Whether the file declares the namespace prefix (an extension), and its URI.</summary>
    public bool HasOption(string prefix, out string uri)
    {
        return file.TryResolvePrefix(prefix, out uri);
    }
}
