/*
 * Extends the curve mesher factory with face meshers built from a surface and trim polygons.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Collections.Generic;

namespace devDept.Eyeshot.Meshing
{
	public interface IFaceMesherCreator : ICurveMesherCreator
	{
		/// <summary>
		/// The uScale and vScale arguments default to 1 when omitted.
		/// </summary>
		Mesher CreateFaceMesher(Surface surface, IList<Polygon2D> trimPolylines, double[] uniqueSizes, double uScale = 1, double vScale = 1);
	}
}
