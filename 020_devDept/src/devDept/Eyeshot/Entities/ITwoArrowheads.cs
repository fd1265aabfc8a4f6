/*
 * Contract for objects with separately settable left and right arrowhead styles.
 */
namespace devDept.Eyeshot.Entities
{
	public interface ITwoArrowheads
	{
		arrowheadType LeftArrowhead { get; set; }
		arrowheadType RightArrowhead { get; set; }
	}
}
