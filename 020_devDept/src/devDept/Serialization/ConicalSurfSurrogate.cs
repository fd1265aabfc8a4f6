/*
 * Saves a conical surface as the cylindrical surrogate's data plus its half angle, and rebuilds
 * the cone from them.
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
	public class ConicalSurfSurrogate : CylindricalSurfSurrogate
	{
		public double HalfAngle;

		public ConicalSurfSurrogate(ConicalSurf conicalSurf) : base(conicalSurf)
		{
		}

		protected override AnalyticSurf ConvertToObject()
		{
			// The plane and radius come from the base surrogate; the rest of the shared data is
			// copied onto the cone after it is built.
			ConicalSurf cc = new ConicalSurf(Plane, Radius, HalfAngle);
			CopyDataToObject(cc);
			return cc;
		}

		protected override void CopyDataFromObject(AnalyticSurf anSurf)
		{
			ConicalSurf cObj = anSurf as ConicalSurf;
			HalfAngle = cObj.HalfAngle;
			base.CopyDataFromObject(cObj);
		}
	}
}
