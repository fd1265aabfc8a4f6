/*
 * Static checks over a drawing document's vertex list and its two-vertex groups; each check logs a
 * message per problem and returns a verdict. IsMeshValid requires at least three vertices, finite
 * coordinates and groups with distinct endpoints. It then picks an index-range check or a
 * duplicate-id check from the first two vertices' Ids. HasDuplicateVertices sorts a copy and
 * compares neighbors, and HasFlatTriangles looks for consecutive groups that fold back at their
 * shared point.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal static class MeshValidator
{
	public static bool IsMeshValid(IDrawingDocument document)
	{
		int errors, index;
		IItemContainer<LogEntry> log = Logging.GetLog();
		List<BoundaryVertex> list = document.GetEntities();
		errors = 0;
		index = 0;
		int count = list.Count;
		// Fewer than three vertices fails at once, without any other check.
		if (count < 3)
		{
			log.Move(StringTable.GetString(-1373369686), StringTable.GetString(-1373369729));
			return false;
		}
		// Null and non-finite vertices are counted, but the scan continues so that every bad
		// vertex is logged.
		foreach (BoundaryVertex item in list)
		{
			if (item == null)
			{
				errors++;
				log.Move(string.Format(StringTable.GetString(-1373369767), index), StringTable.GetString(-1373369729));
			}
			else if (double.IsNaN(item.X) || double.IsNaN(item.Y))
			{
				errors++;
				log.Move(string.Format(StringTable.GetString(-1373369794), index), StringTable.GetString(-1373369729));
			}
			else if (double.IsInfinity(item.X) || double.IsInfinity(item.Y))
			{
				errors++;
				log.Move(string.Format(StringTable.GetString(-1373369794), index), StringTable.GetString(-1373369729));
			}
			index++;
		}
		index = 0;
		foreach (IEntityGroup group in document.GetGroups())
		{
			// A null group ends validation immediately, unlike a null vertex.
			if (group == null)
			{
				errors++;
				log.Move(string.Format(StringTable.GetString(-1373369833), index), StringTable.GetString(-1373369729));
				return false;
			}
			BoundaryVertex start = group.GetEntity(0);
			BoundaryVertex end = group.GetEntity(1);
			// A group whose two endpoints have identical coordinates has zero length and counts as
			// an error.
			if (start.X == end.X && start.Y == end.Y)
			{
				errors++;
				log.Move(string.Format(StringTable.GetString(-1373369350), index, start.Id, end.Id), StringTable.GetString(-1373369729));
			}
			index++;
		}
		// The Id comparison below needs both of the first two vertices, so a null among them fails
		// here.
		if (list[0] == null || list[1] == null)
		{
			return false;
		}
		// Equal Ids on the first two vertices select a range check of group endpoint Ids against
		// [0, count); differing Ids select the uniqueness check.
		if (list[0].Id == list[1].Id)
		{
			errors += CountIndicesOutOfRange(document, count);
		}
		else
		{
			errors += CountDuplicateIds(document);
		}
		return errors == 0;
	}
	public static bool HasDuplicateVertices(IDrawingDocument document)
	{
		IItemContainer<LogEntry> log = Logging.GetLog();
		int num = 0;
		BoundaryVertex[] array = document.GetEntities().ToArray();
		// Sorting puts equal vertices next to each other, so one pass over neighbors finds them.
		ArraySorter.Sort(array, 57113);
		for (int i = 1; i < array.Length; i++)
		{
			if (array[i - 1] == array[i])
			{
				num++;
				log.Move(string.Format(StringTable.GetString(-1373369411), array[i]), StringTable.GetString(-1373369446));
			}
		}
		return num > 0;
	}
	/// <summary>
	/// Walks groups in order and compares each one with the previous. When the previous group's end
	/// is the current start, it measures the angle at that shared point between the previous start
	/// and the current end.
	/// </summary>
	public static bool HasFlatTriangles(IDrawingDocument document, double tolerance)
	{
		IItemContainer<LogEntry> log = Logging.GetLog();
		int flatCount = 0;
		int index = 0;
		Point2D3 start = null;
		Point2D3 end = null;
		int count = document.GetEntities().Count;
		foreach (IEntityGroup item in document.GetGroups())
		{
			Point2D3 previousStart = start;
			Point2D3 previousEnd = end;
			start = item.GetEntity(0);
			end = item.GetEntity(1);
			// A group is skipped, and index is not advanced, when it or the previous group has
			// coinciding endpoints.
			if (!(start == end) && !(previousStart == previousEnd))
			{
				if (previousStart != null && previousEnd != null && start == previousEnd && end != null && IsFlatAngle(previousStart, start, end, tolerance))
				{
					flatCount++;
					log.Move(string.Format(StringTable.GetString(-1373369492), index), StringTable.GetString(-1373369536));
				}
				index++;
			}
		}
		return flatCount > 0;
	}
	/// <summary>
	/// Atan2 of the cross and dot products of the vectors b→a and b→c gives the signed angle
	/// between them; near zero means the path turns back on itself. Example: a=(2,0), b=(0,0),
	/// c=(1,0) gives dot 2 and cross 0, so the angle is 0 and the corner is flat.
	/// </summary>
	private static bool IsFlatAngle(Point2D3 a, Point2D3 b, Point2D3 c, double tolerance)
	{
		double num = DotProduct(a, b, c);
		double num2 = CrossProduct(a, b, c);
		double value = System.Math.Atan2(num2, num);
		return System.Math.Abs(value) <= tolerance;
	}
	private static double DotProduct(Point2D3 a, Point2D3 b, Point2D3 c)
	{
		return (a.X - b.X) * (c.X - b.X) + (a.Y - b.Y) * (c.Y - b.Y);
	}
	private static double CrossProduct(Point2D3 a, Point2D3 b, Point2D3 c)
	{
		return (a.X - b.X) * (c.Y - b.Y) - (a.Y - b.Y) * (c.X - b.X);
	}
	/// <summary>
	/// Each out-of-range endpoint counts separately, so one group can add two errors.
	/// </summary>
	private static int CountIndicesOutOfRange(IDrawingDocument document, int vertexCount)
	{
		IItemContainer<LogEntry> log = Logging.GetLog();
		int num = 0;
		int index = 0;
		foreach (IEntityGroup item in document.GetGroups())
		{
			BoundaryVertex start = item.GetEntity(0);
			BoundaryVertex end = item.GetEntity(1);
			if (start.Id < 0 || start.Id >= vertexCount)
			{
				num++;
				log.Move(string.Format(StringTable.GetString(-1373369574), index), StringTable.GetString(-1373369729));
			}
			if (end.Id < 0 || end.Id >= vertexCount)
			{
				num++;
				log.Move(string.Format(StringTable.GetString(-1373369104), index), StringTable.GetString(-1373369729));
			}
			index++;
		}
		return num;
	}
	/// <summary>
	/// Stops at the first repeated Id and returns 1, so the result is 0 or 1.
	/// </summary>
	private static int CountDuplicateIds(IDrawingDocument document)
	{
		HashSet<int> hashSet = new HashSet<int>();
		foreach (BoundaryVertex item in document.GetEntities())
		{
			if (!hashSet.Add(item.Id))
			{
				Logging.GetLog().Move(StringTable.GetString(-1373369144), StringTable.GetString(-1373369729));
				return 1;
			}
		}
		return 0;
	}
}
