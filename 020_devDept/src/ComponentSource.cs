using devDept.Eyeshot.Translators;

/// <summary>
/// A curve as a part of something written: a segment of a composite curve or a trimmed curve (the
/// entry it stands for), with the name and the PMI data that go with it.
/// </summary>
internal sealed partial class ComponentSource
{
    internal EntryBase Entry;

    internal PmiData PmiData;

    private string name = string.Empty;

    internal ComponentSource(EntryBase entry)
    {
        Entry = entry;
    }

    internal string GetName() => name;

    internal void SetName(string value) => name = value ?? string.Empty;
}
