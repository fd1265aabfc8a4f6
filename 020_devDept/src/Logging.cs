using System.Collections.Generic;

/// <summary>
/// The internal log the mesh checks write their findings to (<see cref="GetLog"/>, one for the
/// process): Move files a message under a category, the other members handle the entries by their
/// message.
/// </summary>
internal sealed class Logging : IItemContainer<LogEntry>
{
    private static readonly Logging log = new Logging();

    private readonly List<LogEntry> entries = new List<LogEntry>();

    private Logging()
    {
    }

    public static IItemContainer<LogEntry> GetLog() => log;

    public void Add(LogEntry item)
    {
        lock (entries)
            entries.Add(item);
    }

    public void Clear()
    {
        lock (entries)
            entries.Clear();
    }

    public void Remove(string name)
    {
        lock (entries)
            entries.RemoveAll(entry => entry.GetName() == name);
    }

    public void Rename(string oldName, string newName)
    {
        lock (entries)
        {
            foreach (LogEntry entry in entries)
            {
                if (entry.GetName() == oldName)
                    entry.SetName(newName);
            }
        }
    }

    /// <summary>Writes the message under the category.</summary>
    public void Move(string name, string destination)
    {
        Add(new LogEntry(name, destination));
    }

    public IList<LogEntry> GetItems()
    {
        lock (entries)
            return entries.ToArray();
    }

    public ItemSource GetSource() => null;
}
