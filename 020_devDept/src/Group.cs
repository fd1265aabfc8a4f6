using System;
using System.Collections.Generic;

/// <summary>
/// The reading of a section of records: the section's node and the fields it is read into, each a
/// field of the section's prototype, named once. It keeps the caller's arrays alive with it.
/// </summary>
internal sealed class Group
{
    private readonly OffsetNode2 section;
    private readonly List<ChunkStream> fields;

    /// <summary>The single-precision arrays the fields are read into, when the caller gave those.</summary>
    public TransformOptions Options;

    /// <summary>The double-precision arrays the fields are read into, when the caller gave those.</summary>
    public ArrayBundle Arrays;

    public Group(OffsetNode2 section, List<ChunkStream> fields)
    {
        var names = new HashSet<string>();
        DocumentNode prototype = section.ReadParent() as DocumentNode;
        foreach (ChunkStream field in fields)
        {
            string name = field.Buffer.GetName();
            if (!names.Add(name))
                throw new ArgumentException(name, nameof(fields));
            if (prototype != null && !prototype.Contains(name))
                throw new ArgumentException(name, nameof(fields));
        }
        this.section = section;
        this.fields = fields;
    }

    /// <summary>The number of records of the section.</summary>
    public long GetRecordCount()
    {
        return section.ReadStartOffset();
    }
}
