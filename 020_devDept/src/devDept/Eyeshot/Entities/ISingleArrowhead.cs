/*
 * Contract for objects that expose one settable arrowhead style.
 */
namespace devDept.Eyeshot.Entities
{
	public interface ISingleArrowhead
	{
		arrowheadType Arrowhead { get; set; }
	}
}
