/*
 * Holds a Root section, null until set, and an entry list that starts empty.
 */
using System.Collections.Generic;

internal sealed class GroupState
{
    public Section Root;
    public List<ListNode> Entries = new System.Collections.Generic.List<ListNode>();

    public GroupState()
    {
    }
}
