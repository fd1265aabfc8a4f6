/*
 * Outcomes of intersecting two planes: disjoint, coincident, or meeting in one line.
 */
namespace devDept.Geometry
{
	public enum planeIntersectionType
	{
		Disjoint = 0,
		Coincide = 1,
		UniqueLine = 2
	}
}
