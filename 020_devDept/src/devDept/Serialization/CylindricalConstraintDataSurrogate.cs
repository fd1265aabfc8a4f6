/*
 * Saves a cylinder's mate geometry as three axis vectors on top of the spherical fields. On load,
 * it rebuilds a CylindricalConstraintData from itself, and the conical surrogate derives from it.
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
	internal class CylindricalConstraintDataSurrogate : SphericalConstraintDataSurrogate
	{
		public Vector3D AxisX;
		public Vector3D AxisY;
		public Vector3D AxisZ;

		public CylindricalConstraintDataSurrogate(CylindricalConstraintData obj) : base(obj)
		{
		}

		protected override ConstraintData ConvertToObject()
		{
			CylindricalConstraintData cc = new CylindricalConstraintData(this);
			CopyDataToObject(cc);
			return cc;
		}

		protected override void CopyDataFromObject(ConstraintData obj)
		{
			// The spherical fields are copied first, so a deeper level such as the conical one
			// finds every base field set before it adds its own.
			base.CopyDataFromObject(obj);
			// The direct cast throws for data of any other kind, after the spherical fields are
			// already set.
			CylindricalConstraintData cylindricalConstraintData = (CylindricalConstraintData)obj;
			this.AxisX = cylindricalConstraintData.AxisX;
			this.AxisY = cylindricalConstraintData.AxisY;
			this.AxisZ = cylindricalConstraintData.AxisZ;
		}

	}
}
