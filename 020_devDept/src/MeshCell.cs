/*
 * Triangle cell with three vertices, three edge links and three segment links, exposed through
 * IIndexedCollection. Neighbor cells and groups are reached through the links, and a linked object
 * whose Id is -1 is reported as absent: null, or -1 for a slot count.
 */
using System.Diagnostics.CodeAnalysis;
using devDept.Geometry;
using devDept.Eyeshot.Entities;

internal sealed class MeshCell : IIndexedCollection
{
	internal int Id;
	internal int Level2;
	internal EdgeLink[] Edges;
	internal BoundaryVertex[] Vertices;
	internal SegmentLink[] Segments;
	internal int Group;
	internal double Weight = 0.0;
	internal bool IsSelected;

	public MeshCell()
	{
		Vertices = new BoundaryVertex[3];
		Segments = new SegmentLink[3];
		Edges = new EdgeLink[3];
	}
	/// <summary>
	/// GetCount and SetOrder share Level2, just as GetLevel and SetLimit share Group.
	/// </summary>
	public int GetCount()
	{
		return Level2;
	}
	public void SetOrder(int value)
	{
		Level2 = value;
	}
	public int GetLevel()
	{
		return Group;
	}
	public void SetLimit(int value)
	{
		Group = value;
	}
	public double GetScale()
	{
		return Weight;
	}
	public void SetScale(double value)
	{
		Weight = value;
	}
	public BoundaryVertex GetEntity(int index)
	{
		return Vertices[index];
	}
	public int GetIndexOf(int index)
	{
		return Vertices[index].Id;
	}
	public IIndexedCollection GetSubCollection(int index)
	{
		if (Edges[index].Cell.Id != -1)
		{
			return Edges[index].Cell;
		}
		return null;
	}
	public int GetSlotCount(int index)
	{
		if (Edges[index].Cell.Id != -1)
		{
			return Edges[index].Cell.Level2;
		}
		return -1;
	}
	public IEntityGroup GetGroup(int index)
	{
		if (Segments[index].Group.Id != -1)
		{
			return Segments[index].Group;
		}
		return null;
	}
	/// <summary>
	/// The hash is the Id, so cells with equal Ids land in the same bucket; Equals is not
	/// overridden, so equality stays by reference.
	/// </summary>
	public override int GetHashCode()
	{
		return Id;
	}
	public override string ToString()
	{
		return string.Format(StringTable.GetString(-1373369308), Id);
	}
}
