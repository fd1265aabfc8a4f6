/// <summary>
/// Wraps a StrictValidator, built from a reader's points or taken from a polyline EntityRef, and
/// exposes its count and its segments as EntityRefs. A non-polyline ref throws; a polyline entity
/// of another type leaves handle null.
/// </summary>
internal sealed class HandleWrapper
{
    protected StrictValidator handle;

    public HandleWrapper(DocumentReader polyline, bool closed = false)
    {
        handle = new StrictValidator(polyline.GetPoints(), closed);
    }

    public HandleWrapper(EntityRef part)
    {
        if (part.GetKind() != NodeKind.Polyline)
            throw new System.Exception();
        var validator = part.Entity as StrictValidator;
        handle = validator;
    }

    public long GetLength() => handle.GetCount();

    public EntityRef GetChild(int segmentIndex)
    {
        return new EntityRef(handle.GetSegment(segmentIndex));
    }
}
