/*
 * Factory contract that builds a CurveMesher from a curve and its sizes.
 */
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Meshing
{
	public interface ICurveMesherCreator
	{
		CurveMesher CreateCurveMesher(ICurve curve, SizesOnCurve sizes);
	}
}
