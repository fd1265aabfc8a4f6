/*
 * Saves a cone's mate geometry by adding the half angle and the tip to the cylindrical and
 * spherical fields. On load, it builds a ConicalConstraintData from itself and then runs
 * CopyDataToObject.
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
	internal class ConicalConstraintDataSurrogate : CylindricalConstraintDataSurrogate
	{
		/// <summary>
		/// Set only in CopyDataFromObject, after every base level has copied its fields.
		/// </summary>
		public double HalfAngle;
		public Point3D Tip;

		public ConicalConstraintDataSurrogate(ConicalConstraintData obj) : base(obj)
		{
		}

		protected override ConstraintData ConvertToObject()
		{
			ConicalConstraintData cc = new ConicalConstraintData(this);
			CopyDataToObject(cc);
			return cc;
		}

		/// <summary>
		/// The base copies the spherical and cylindrical fields first, so each level only adds its
		/// own.
		/// </summary>
		protected override void CopyDataFromObject(ConstraintData obj)
		{
			base.CopyDataFromObject(obj);
			// The direct cast throws InvalidCastException for data that is not conical. By then,
			// the spherical and cylindrical fields have already been set.
			ConicalConstraintData conicalConstraintData = (ConicalConstraintData)obj;
			this.HalfAngle = conicalConstraintData.HalfAngle;
			this.Tip = conicalConstraintData.Tip;
		}
	}
}
