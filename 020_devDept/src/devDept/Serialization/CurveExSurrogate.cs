/*
 * Saves an extended curve; when only the tessellation was kept, it comes back as an extended
 * polyline, or as a ghost entity if there are no vertices.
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
	public class CurveExSurrogate : CurveSurrogate
	{
		public CurveExSurrogate(CurveEx curveEx) : base(curveEx)
		{
		}

		protected override Entity ConvertToObject()
		{
			if (Content == contentType.Tessellation)
			{
				// Given an empty message, a failed check logs an empty entry, and this branch then
				// writes the real text.
				if (CheckSurrogateData(string.Empty))
				{
					LinearPathEx obj = new LinearPathEx(Vertices);
					CopyDataToObject(obj);
					return obj;
				}
				else
				{
					WriteLog("Vertices is not valid.");
					return CreateGhostEntity("CurveEx");
				}
			}

			// With full geometry, the constructor reads this surrogate's fields, and then the
			// entity attributes are set.
			CurveEx c = new CurveEx(this);
			CopyDataToObject(c);
			return c;
		}

		protected override bool CheckSurrogateData(string logMessage = null)
		{
			if (Content == contentType.Tessellation)
			{
				if (Vertices == null || Vertices.Length == 0)
				{
					if (logMessage == null)
						WriteLog("Vertices is not valid.");
					else
						WriteLog(logMessage);
					return false;
				}
			}

			return true;
		}
	}
}
