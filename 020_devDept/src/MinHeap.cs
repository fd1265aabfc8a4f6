/*
 * Binary min-heap of HeapNode ordered by GetKey, stored in a list with 1-based positions. Position
 * n has parent n/2 and children 2n and 2n+1, read at list index position-1. Enqueue sifts the new
 * node up, and Dequeue takes the root and sifts the last node down from the top. Dequeue on an
 * empty heap returns null.
 */
using System.Collections.Generic;

internal sealed class MinHeap
{
	private List<HeapNode> items;
	public MinHeap()
	{
		items = new List<HeapNode>();
	}
	public int Count()
	{
		return items.Count;
	}
	public void Enqueue(HeapNode node)
	{
		items.Add(node);
		int num = items.Count;
		while (num != 1 && items[num / 2 - 1].GetKey() > node.GetKey())
		{
			items[num - 1] = items[num / 2 - 1];
			num /= 2;
		}
		items[num - 1] = node;
	}
	private void RemoveTop()
	{
		if (items.Count == 0)
		{
			return;
		}
		int count = items.Count;
		HeapNode last = items[count - 1];
		int num = 1;
		int i = 2;
		// count is decremented first, so the last node, which is about to be removed, is left out
		// of the children compared.
		for (count--; i <= count; i *= 2)
		{
			if (i < count && items[i - 1].GetKey() > items[i].GetKey())
			{
				i++;
			}
			if (last.GetKey() < items[i - 1].GetKey())
			{
				break;
			}
			items[num - 1] = items[i - 1];
			num = i;
		}
		items[num - 1] = last;
		items.RemoveAt(items.Count - 1);
	}
	public HeapNode Dequeue()
	{
		if (items.Count == 0)
		{
			return null;
		}
		HeapNode result = items[0];
		RemoveTop();
		return result;
	}
}
