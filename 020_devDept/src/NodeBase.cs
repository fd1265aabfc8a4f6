/*
 * Abstract base for a tree of nodes. Each node carries a weight, count, flags, index, references
 * to a CollisionTester, MeshModel, SpatialIndex and BulkRTree, and a list of children. The setters
 * for layout, device, index, flags and weight set the node's own field and then recurse into every
 * child, so one call on a root sets the whole subtree. Apart from the abstract Render, the
 * operations are virtual with empty or default bodies for subclasses to override.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

internal abstract class NodeBase : IDisposable
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected double weight;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected int count;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected uint flags;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected CollisionTester device;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected MeshModel layout;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected SpatialIndex style;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected BulkRTree<CandidateTriangle> items;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected uint index;

	/// <summary>
	/// Children are reached only through this list, and nothing in this class adds to it.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected List<NodeBase> children = new List<NodeBase>();

	public abstract void Render();

	/// <summary>
	/// Dispose does nothing here and does not reach the children.
	/// </summary>
	public virtual void Dispose()
	{
	}

	public virtual void SetLayout(MeshModel value)
	{
		layout = value;
		foreach (NodeBase item in children)
		{
			item.SetLayout(value);
		}
	}

	public virtual void SetDevice(CollisionTester value)
	{
		device = value;
		foreach (NodeBase item in children)
		{
			item.SetDevice(device);
		}
	}

	public void SetIndex(uint value)
	{
		index = value;
		foreach (NodeBase item in children)
		{
			item.SetIndex(index);
		}
	}

	/// <summary>
	/// The uint is cast to int, so in an unchecked context values above int.MaxValue come back
	/// negative.
	/// </summary>
	public int GetIndex()
	{
		return (int)index;
	}

	public int GetFlags()
	{
		return (int)flags;
	}

	public void SetFlags(uint value)
	{
		flags = value;
		foreach (NodeBase item in children)
		{
			item.SetFlags(flags);
		}
	}

	/// <summary>
	/// count has no setter here, so only subclasses can change it.
	/// </summary>
	public int GetCount()
	{
		return count;
	}

	public virtual void SetWeight(double value)
	{
		weight = value;
		foreach (NodeBase item in children)
		{
			item.SetWeight(weight);
		}
	}

	public virtual double GetWeight()
	{
		return weight;
	}

	public virtual void Render(QueryPoint point)
	{
	}

	public virtual void Render(CircleSweep sweep)
	{
	}

	public virtual void Refresh()
	{
	}

	public virtual List<QueryPoint> GetPoints()
	{
		return new List<QueryPoint>();
	}

	public virtual void Initialize()
	{
	}

	public virtual void Add(QueryPoint point)
	{
	}

	public virtual void Finish()
	{
	}

	public virtual void Clear()
	{
	}

	public virtual void AddSweep(CircleSweep sweep)
	{
	}

	/// <summary>
	/// This returns null, while GetPoints returns an empty list, so callers of this method need a
	/// null check.
	/// </summary>
	public virtual List<CircleSweep> GetSweeps()
	{
		return null;
	}
}
