/*
 * Saves a concentric-circles distance constraint through the value-constraint surrogate data. On
 * load, it rebuilds the constraint with no sketch attached.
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
	public class ConcentricCirclesDistanceConstraintSurrogate : ValueConstraintSurrogate
	{
		/// <summary>
		/// The parameter is the distance constraint despite its name. Nothing is copied here, so
		/// every saved field comes from the value-constraint base.
		/// </summary>
		public ConcentricCirclesDistanceConstraintSurrogate(ConcentricCirclesDistanceConstraint coincidentConstraint) : base(coincidentConstraint)
		{
		}

		protected override SketchItem ConvertToObject()
		{
			// The constraint is created empty and gets its values from CopyDataToObject.
			ConcentricCirclesDistanceConstraint concentricCirclesDistanceConstraint = new ConcentricCirclesDistanceConstraint(null);
			CopyDataToObject(concentricCirclesDistanceConstraint);
			return concentricCirclesDistanceConstraint;
		}
	}
}
