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
	public class CylindricalSurfaceSurrogate : RevolvedSurfaceSurrogate
	{
		public double Radius;

		public CylindricalSurfaceSurrogate(CylindricalSurface cylSurf) : base(cylSurf)
		{
		}

		/// <summary>
		/// Files older than revolved cylindrical surface V2 keep the radius in the Radius field.
		/// Newer files take it from the primitive, which must then be a CylindricalSurf (the cylinder primitive).
		/// </summary>
		protected internal double GetRadius()
		{
			if (!Serializer.SupportsRevolvedCylindricalSurfaceV2(Version))
				return Radius;

			return ((CylindricalSurf)Primitive).Radius;
		}

		protected override Entity ConvertToObject()
		{
			// Tessellated content is rebuilt by the revolved surface surrogate, not as a
			// CylindricalSurface.
			if (Content == contentType.Tessellation)
				return base.ConvertToObject();

			CylindricalSurface c = new CylindricalSurface(this);
			CopyDataToObject(c);
			return c;
		}

		protected override void CopyDataFromObject(Entity entity)
		{
			CylindricalSurface cc = (CylindricalSurface)entity;
			Radius = cc.Radius;

			base.CopyDataFromObject(entity);
		}
	}
}
