/// <summary>
/// The common part of a property atom of a binary model file: the atom's object id, which the
/// other elements name it by, and its state flags.
/// </summary>
internal sealed class HandleTable
{
    private readonly int objectId;
    private readonly int stateFlags;

    private HandleTable(int objectId, int stateFlags)
    {
        this.objectId = objectId;
        this.stateFlags = stateFlags;
    }

    /// <summary>The object id.</summary>
    public int GetTotal() => objectId;

    /// <summary>Reads the object id, then the state flags.</summary>
    public static HandleTable Read(BitReader reader)
    {
        ValueReader values = reader.GetReader();
        int objectId = values.ReadInt32();
        int stateFlags = values.ReadInt32();
        return new HandleTable(objectId, stateFlags);
    }
}
