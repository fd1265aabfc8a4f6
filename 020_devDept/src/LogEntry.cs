using System;

/// <summary>
/// A message of the internal log: its text (the name), the category it was filed under (the path)
/// and when it was written.
/// </summary>
internal sealed class LogEntry : IFileRecord
{
    private readonly DateTime timestamp;
    private string name;
    private readonly string path;

    public LogEntry(string name, string path)
    {
        this.name = name;
        this.path = path;
        timestamp = DateTime.Now;
    }

    public DateTime GetTimestamp() => timestamp;

    public ItemSource GetSource() => null;

    public string GetPath() => path;

    public string GetName() => name;

    internal void SetName(string value) => name = value;
}
