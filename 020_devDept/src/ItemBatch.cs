/*
 * Pairs a Section header with a list of Loop2 items that starts empty.
 */
using System.Collections.Generic;

internal sealed class ItemBatch
{
	public Section Header;

	public List<Loop2> Items = new List<Loop2>();

	public ItemBatch()
	{
	}
}
