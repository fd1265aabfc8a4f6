/*
 * Holds the progress of a walk over a ChunkStream: a PositionCounter and the one it started from,
 * a count limit, and a current/target pair with a force flag.
 */
#nullable disable

internal sealed class TraversalState
{
    public ChunkStream context;

    public PositionCounter position;

    public PositionCounter startPosition;

    public int limit;

    public long maxCount;

    public ulong counter;

    public long current;

    public long target;

    /// <summary>
    /// When set, IsFinished returns true regardless of current and target.
    /// </summary>
    public bool forceDone;

    public TraversalState(ChunkStream a, PositionCounter b, int c, long d)
    {
        this.context = a;
        this.position = b;
        this.startPosition = b;
        this.limit = c;
        this.maxCount = d;
        this.counter = 0uL;
        this.current = 0L;
        this.target = 0L;
        this.forceDone = false;
    }

    /// <summary>
    /// Done once the position reaches maxCount, or when the context's Buffer reports fyq equal to fyj.
    /// </summary>
    public bool IsDone()
    {
        // maxCount is cast to ulong, so a negative value becomes huge and this check never ends
        // the walk.
        if (this.position.GetCompletedCount() >= (ulong)this.maxCount)
        {
            return true;
        }
        return this.context.Buffer.GetWriteIndex() == this.context.Buffer.GetLength();
    }

    public bool IsFinished()
    {
        if (this.forceDone)
        {
            return true;
        }
        // Both start at 0, so a new state reports finished until target changes.
        return this.current == this.target;
    }
}
