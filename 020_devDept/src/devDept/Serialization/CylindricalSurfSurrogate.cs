/*
 * Saves a cylindrical surface as its radius on top of the planar surface data. On load, it builds
 * a CylindricalSurf from Plane and Radius and then runs CopyDataToObject.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using devDept.Graphics;

namespace devDept.Serialization
{
	[Serializable]
	public class CylindricalSurfSurrogate : PlanarSurfSurrogate
	{
		public double Radius;

		public CylindricalSurfSurrogate(CylindricalSurf cylindricalSurf) : base(cylindricalSurf)
		{
		}

		protected override AnalyticSurf ConvertToObject()
		{
			CylindricalSurf cc = new CylindricalSurf(Plane, Radius);
			CopyDataToObject(cc);
			return cc;
		}

		protected override void CopyDataFromObject(AnalyticSurf anSurf)
		{
			// With anything but a CylindricalSurf, the as-cast gives null, and reading Radius
			// throws a NullReferenceException before the base copies anything.
			CylindricalSurf cObj = anSurf as CylindricalSurf;
			Radius = cObj.Radius;
			base.CopyDataFromObject(cObj);
		}
	}
}
