/// <summary>
/// A coedge of a solid-model loop: its record, the edge it uses, whether it runs against that
/// edge, and the next coedge of the loop.
/// </summary>
internal sealed class ListNode
{
    public Section item;
    public EdgeData owner;
    public bool marked;
    public ListNode next;
}
