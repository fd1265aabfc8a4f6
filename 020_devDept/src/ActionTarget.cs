/// <summary>What a page's action points at: its name, the size of the section it refers to and its index.</summary>
internal sealed class ActionTarget
{
    private string name;
    private long size;
    private long index;

    public void SetName(string value) => name = value;

    public void SetSize(long value) => size = value;

    public void SetIndex(long value) => index = value;
}
