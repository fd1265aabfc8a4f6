/*
 * A tree node holding an index, a weight, three child links, a depth and its own copy of an item
 * list. Dispose recursively disposes the second and third children, and ToString shows the index
 * and the weight.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System;

internal sealed class SpatialNode<T0> : IDisposable
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public int Depth;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public int Index;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public double Weight;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public SpatialNode<T0> FirstChild;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public SpatialNode<T0> SecondChild;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public SpatialNode<T0> ThirdChild;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public LinkedList<T0> Items;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public bool HasItems;

	public SpatialNode(int dim, double limit, SpatialNode<T0> min, SpatialNode<T0> max, SpatialNode<T0> cont, LinkedList<T0> list, int num)
	{
		Index = dim;
		Weight = limit;
		FirstChild = min;
		SecondChild = max;
		ThirdChild = cont;
		// Items is always a fresh list, so later changes to the passed list do not change this
		// node's list.
		Items = new LinkedList<T0>();
		Depth = num;
		HasItems = false;
		// HasItems marks that a list was passed, not that it had entries: an empty list still sets
		// it to true.
		if (list != null) {
			HasItems = true;
			for (LinkedListNode<T0> linkedListNode = list.First; linkedListNode != null; linkedListNode = linkedListNode.Next) {
				Items.AddLast(linkedListNode.Value);
			}
		}
	}

	public void Dispose()
	{
		if (SecondChild != null && SecondChild != null) {
			SecondChild.Dispose();
		}
		if (ThirdChild != null && ThirdChild != null) {
			ThirdChild.Dispose();
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(-1373627944) + Index.ToString() + StringTable.GetString(-1373627960) + Weight.ToString();
	}
}
