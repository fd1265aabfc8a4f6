/// <summary>
/// A decoder of one field of a section's records, numbered by the byte stream it reads, that
/// counts the records it has completed.
/// </summary>
internal class PositionCounter
{
    /// <summary>The number of the byte stream the decoder reads.</summary>
    protected readonly uint streamNumber;

    /// <summary>The records completed so far.</summary>
    protected ulong completed;

    public PositionCounter(uint streamNumber)
    {
        this.streamNumber = streamNumber;
    }

    /// <summary>The records completed so far.</summary>
    public virtual ulong GetCompletedCount()
    {
        return completed;
    }
}
