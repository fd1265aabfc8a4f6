/*
 * Opens a binary file or stream for reading, checks its fixed-size header and then hands the
 * reader to an XmlModelLoader that reads the whole content. It also keeps a list of prefix-to-URI
 * bindings and validates slash-separated paths whose parts are qualified names. Open must succeed
 * before the path, name and binding methods are used, since each of them calls RequireOpen and
 * fails when no file is held. On any failure while opening, CurrentFile is disposed and set back
 * to null, so IsOpen reports false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

/// <summary>
/// Adds nothing to its base type; the constructor only forwards the entity, parent stack and flag.
/// </summary>
internal sealed class WireEntityData : SilhoWireAndTriangleData
{
    public WireEntityData(Entity entity, Stack<BlockReference> parents, bool flag) : base(entity, parents, flag)
    {
    }
}

internal sealed class NamespaceReader
{
    //
    // Fields
    //
    public string FilePath;

    /// <summary>
    /// Set by Open to whether the mode string matched the first accepted mode.
    /// </summary>
    private bool readMode;

    private int startLevel;

    /// <summary>
    /// Changed only by IncrementNesting and DecrementNesting, with no bounds on either side.
    /// </summary>
    public int NestingLevel;

    /// <summary>
    /// Passed to every FileReader created in Open.
    /// </summary>
    private int readerLevel;

    public FileReader CurrentFile;

    public ulong HeaderOffset;

    public ulong DataOffset;

    /// <summary>
    /// Set in Open to the marshalled size of DiagnosticsReport.
    /// </summary>
    private ulong headerSize;

    /// <summary>
    /// Created on the first AddBinding and searched linearly; no prefix and no URI appears twice.
    /// </summary>
    private List<NamespaceBinding> bindings;

    public DocumentNode Context;

    //
    // Constructors
    //
    public NamespaceReader()
    {
    }

    public NamespaceReader(int level)
    {
        this.readMode = false;
        this.startLevel = 0;
        this.NestingLevel = 0;
        // The level is clamped to 0..100, so 150 becomes 100 and -5 becomes 0.
        this.readerLevel = Math.Max(0, Math.Min(level, 100));
        this.CurrentFile = null;
        this.HeaderOffset = 0uL;
        this.DataOffset = 0uL;
        this.headerSize = 0uL;
    }
    //
    // Methods
    //
    public void Open(string path, string mode)
    {
        this.FilePath = path;
        // The reader is built through a factory so the shared Open can dispose it on failure.
        this.Open(() => new FileReader(path, FileReader.AccessMode.Read, this.readerLevel), mode);
    }

    public void Open(Stream stream, string mode)
    {
        this.FilePath = null;
        this.Open(() => new FileReader(stream, FileReader.AccessMode.Read, this.readerLevel), mode);
    }

    private void Open(Func<FileReader> createReader, string mode)
    {
        this.headerSize = (ulong)System.Runtime.InteropServices.Marshal.SizeOf(typeof(DiagnosticsReport));
        NamespaceReader owner = this;
        // Only two mode strings are accepted; any other mode throws before a file is touched.
        this.readMode = (mode == StringTable.GetString(-1373631430));
        if (!this.readMode && mode != StringTable.GetString(-1373353545))
        {
            throw new Exception();
        }
        this.CurrentFile = null;
        try
        {
            this.CurrentFile = createReader();
            // A handle of -1 means the reader did not open, which is treated like any other open
            // failure.
            if (this.CurrentFile.Handle == -1)
            {
                this.CurrentFile = null;
                throw new Exception();
            }
            DocumentNode document = new DocumentNode(owner);
            // Context is assigned before the header is read, because the loader below is given
            // this reader as its owner.
            this.Context = document;
            this.Context.Initialize();
            DiagnosticsReport report = new DiagnosticsReport();
            this.ValidateHeader(this.CurrentFile, ref report);
            // The header gives the offsets used later: HeaderOffset is resolved from ReleasedBytes
            // and DataOffset is PeakBytes unchanged.
            this.HeaderOffset = this.CurrentFile.ResolveOffset(report.ReleasedBytes);
            this.DataOffset = report.PeakBytes;
            XmlModelLoader loader = new XmlModelLoader(owner);
            loader.Open();
            loader.ReadAll();
        }
        catch (Exception ex)
        {
            // CurrentFile may still be null if createReader itself threw.
            this.CurrentFile?.Dispose();
            this.CurrentFile = null;
            throw ex;
        }
    }

    public void ValidateHeader(FileReader reader, ref DiagnosticsReport report)
    {
        // Reads the header struct from offset 0 of the file.
        reader.ReadStruct(ref report, System.Runtime.InteropServices.Marshal.SizeOf(typeof(DiagnosticsReport)), 0);
        // Only the first 8 characters of the signature are compared with the expected string.
        if (NativeMemory.CompareChars(report.Signature, StringTable.GetString(-1373631438).ToCharArray(), 8) != 0)
        {
            throw new Exception();
        }
        // Versions 0.x and 1.0 pass; 1.1 or 2.0 throw.
        if (report.MajorVersion > 1u)
        {
            throw new Exception();
        }
        if (report.MajorVersion == 1u && report.MinorVersion > 0u)
        {
            throw new Exception();
        }
        // The header's AllocatedBytes must equal the reader's total size, so a truncated or padded
        // file is rejected.
        if (report.AllocatedBytes != reader.GetSize(FileReader.SizeKind.Total))
        {
            throw new Exception();
        }
        // Version 0 headers skip this check; version 1 headers need Overflow equal to 1024.
        if (report.MajorVersion != 0u && report.Overflow != 1024uL)
        {
            throw new Exception();
        }
    }

    public bool IsOpen()
    {
        return this.CurrentFile != null;
    }

    public DocumentNode GetContext()
    {
        this.RequireOpen(StringTable.GetString(-1373631451), 151, StringTable.GetString(-1373585138));
        return this.Context;
    }

    public void RequireOpen(string source, int line, string member)
    {
        if (!this.IsOpen())
        {
            throw new Exception();
        }
    }

    /// <summary>
    /// Puts the separator from the string table before the first part when the path is absolute and
    /// between every two parts, with none at the end. A relative path with no parts gives an empty
    /// string.
    /// </summary>
    public string JoinPath(bool isRelative, List<string> parts)
    {
        string path = string.Empty;
        if (!isRelative)
        {
            path += StringTable.GetString(-1373371241);
        }
        for (int i = 0; i < parts.Count; i++)
        {
            path += parts[i];
            if (i < parts.Count - 1)
            {
                path += StringTable.GetString(-1373371241);
            }
        }
        return path;
    }

    /// <summary>
    /// An empty path throws IndexOutOfRangeException at path[0]. A leading '/' marks an absolute
    /// path. For example "/a/b/" gives isRelative false and parts "a", "b", "" because a trailing
    /// '/' adds an empty final part.
    /// </summary>
    public void SplitPath(string path, ref bool isRelative, ref List<string> parts)
    {
        if (parts != null)
        {
            parts.Clear();
        }
        int start = 0;
        if (path[start] == '/')
        {
            isRelative = false;
            start = 1;
        }
        else
        {
            isRelative = true;
        }
        while (start < path.Length)
        {
            int separator = path.IndexOf('/', start);
            string part = string.Empty;
            if (separator != -1)
            {
                part = path.Substring(start, separator - start);
            }
            else
            {
                part = path.Substring(start);
            }
            // Every part must be a valid qualified name with a bound prefix, so "//" fails on its
            // empty part and every path fails while no file is open.
            if (!this.TryValidatePath(part, true))
            {
                throw new Exception();
            }
            parts.Add(part);
            if (separator == -1)
            {
                break;
            }
            if (separator == path.Length - 1)
            {
                parts.Add(string.Empty);
                return;
            }
            start = separator + 1;
        }
    }

    /// <summary>
    /// Turns any exception from RequireOpen or ValidatePath into false.
    /// </summary>
    public bool TryValidatePath(string name, bool allowNumeric)
    {
        try
        {
            this.RequireOpen(StringTable.GetString(-1373631451), 238, StringTable.GetString(-1373631047));
            this.ValidatePath(name, allowNumeric);
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    public void ValidatePath(string name, bool allowNumeric)
    {
        this.SplitQualifiedName(name, out var prefix, out var localName, allowNumeric);
        string uri;
        // An unprefixed name needs no binding; "x:y" passes only if prefix "x" was added through
        // AddBinding.
        if (prefix.Length > 0 && !this.TryResolvePrefix(prefix, out uri))
        {
            throw new Exception();
        }
    }

    /// <summary>
    /// Returns the URI of the first binding with this prefix, or false with an empty URI when none
    /// matches.
    /// </summary>
    public bool TryResolvePrefix(string prefix, out string uri)
    {
        uri = string.Empty;
        this.RequireOpen(StringTable.GetString(-1373631451), 266, StringTable.GetString(-1373631074));
        if (this.bindings != null)
        {
            using var enumerator = this.bindings.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current.Prefix == prefix)
                    {
                        uri = enumerator.Current.Uri;
                        return true;
                    }
                }
        }
        return false;
    }

    /// <summary>
    /// The reverse of TryResolvePrefix, matching on the URI instead of the prefix.
    /// </summary>
    public bool TryGetPrefix(string uri, out string prefix)
    {
        prefix = string.Empty;
        this.RequireOpen(StringTable.GetString(-1373631451), 285, StringTable.GetString(-1373631101));
        if (this.bindings != null)
        {
            using var enumerator = this.bindings.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current.Uri == uri)
                    {
                        prefix = enumerator.Current.Prefix;
                        return true;
                    }
                }
        }
        return false;
    }

    public void SplitQualifiedName(string name, out string prefix, out string localName, bool allowNumeric)
    {
        prefix = string.Empty;
        localName = string.Empty;
        int length = name.Length;
        if (length == 0)
        {
            throw new Exception();
        }
        char ch = name[0];
        // With allowNumeric, a name starting with a digit must be all digits, and it leaves prefix
        // and localName empty.
        if (allowNumeric && '0' <= ch && ch <= '9')
        {
            for (int i = 1; i < length; i++)
            {
                ch = name[i];
                if (ch < '0' || ch > '9')
                {
                    throw new Exception();
                }
            }
            return;
        }
        // The first character must be an ASCII letter or underscore, while any character from
        // U+0080 up is accepted without checks.
        if (ch < '\u0080' && ('a' > ch || ch > 'z') && ('A' > ch || ch > 'Z') && ch != '_')
        {
            throw new Exception();
        }
        for (int i = 1; i < length; i++)
        {
            ch = name[i];
            // Later characters may also be digits, ':', '-' or '.'.
            if (ch < '\u0080'
                && ('a' > ch || ch > 'z')
                && ('A' > ch || ch > 'Z')
                && ch != '_' && ch != ':'
                && ('0' > ch || ch > '9')
                && ch != '-' && ch != '.')
            {
                throw new Exception();
            }
        }
        // At most one colon is allowed, with text on both sides: "a:b" gives prefix "a" and local
        // "b", while "a::b" and "a:" throw.
        int colon = name.IndexOf(':');
        if (colon != -1)
        {
            if (name.IndexOf(':', colon + 1) != -1)
            {
                throw new Exception();
            }
            prefix = name.Substring(0, colon);
            localName = name.Substring(colon + 1);
            if (prefix.Length == 0 || localName.Length == 0)
            {
                throw new Exception();
            }
            return;
        }
        prefix = string.Empty;
        localName = name;
    }

    /// <summary>
    /// Neither the prefix nor the URI may already be bound, so each mapping stays one-to-one in
    /// both directions; this also requires an open file, through the lookups.
    /// </summary>
    public void AddBinding(string prefix, string uri)
    {
        string existing = string.Empty;
        if (this.TryResolvePrefix(prefix, out existing))
        {
            throw new Exception();
        }
        if (this.TryGetPrefix(uri, out existing))
        {
            throw new Exception();
        }
        if (this.bindings == null)
        {
            this.bindings = new List<NamespaceBinding>();
        }
        NamespaceBinding item = new NamespaceBinding(prefix, uri);
        this.bindings.Add(item);
    }

    /// <summary>
    /// Only validates the path; the parts are discarded and an invalid path throws.
    /// </summary>
    public void ParsePath(string path)
    {
        bool isRelative = false;
        List<string> parts = new List<string>();
        this.SplitPath(path, ref isRelative, ref parts);
    }

    public int GetNestingLevel()
    {
        return this.NestingLevel;
    }

    public int GetStartLevel()
    {
        return this.startLevel;
    }

    /// <summary>
    /// Counts the bits needed to hold end minus start by halving the search window. For 5 (binary
    /// 101), the 0xC step shifts to 1 and gives 2, and the last step gives 3. A zero span gives 0.
    /// A negative difference becomes a large ulong, and an all-ones value gives 64.
    /// </summary>
    public uint GetBitLength(long start, long end)
    {
        ulong span = (ulong)(end - start);
        uint bits = 0u;
        if ((span & 0xFFFFFFFF00000000uL) != 0uL)
        {
            span >>= 32;
            bits += 32u;
        }
        if ((span & 0xFFFF0000uL) != 0uL)
        {
            span >>= 16;
            bits += 16u;
        }
        if ((span & 0xFF00uL) != 0uL)
        {
            span >>= 8;
            bits += 8u;
        }
        if ((span & 0xF0uL) != 0uL)
        {
            span >>= 4;
            bits += 4u;
        }
        if ((span & 0xCuL) != 0uL)
        {
            span >>= 2;
            bits += 2u;
        }
        if ((span & 2uL) != 0uL)
        {
            span >>= 1;
            bits++;
        }
        if ((span & 1uL) != 0uL)
        {
            bits++;
        }
        return bits;
    }

    public void IncrementNesting()
    {
        this.NestingLevel++;
    }

    public void DecrementNesting()
    {
        this.NestingLevel--;
    }
}
