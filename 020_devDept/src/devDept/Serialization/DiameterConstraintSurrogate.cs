/*
 * Saves a diameter constraint through the radius-constraint surrogate and rebuilds a
 * DiameterConstraint on load, so the loaded object is a diameter constraint and not a radius one.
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
	public class DiameterConstraintSurrogate : RadiusConstraintSurrogate
	{
		public DiameterConstraintSurrogate(DiameterConstraint diameterConstraint) : base(diameterConstraint)
		{
		}

		protected override SketchItem ConvertToObject()
		{
			// The constraint is made with a null argument and holds no values until
			// CopyDataToObject fills in the saved ones.
			DiameterConstraint diameterConstraint = new DiameterConstraint(null);
			CopyDataToObject(diameterConstraint);
			return diameterConstraint;
		}
	}
}
