/*
 * Six outcome codes for relating two segments, from disjoint to collinear contact.
 */
namespace devDept.Geometry
{
	public enum segmentIntersectionType
	{
		Disjoint = 0,
		EndPointTouch = 1,
		Touch = 2,
		Cross = 3,
		OverlapInSegment = 4,
		CollinearEndPointTouch = 5
	}
}
