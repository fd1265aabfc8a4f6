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

	[Serializable]
	internal class ConicalConstraintDataSurrogate : CylindricalConstraintDataSurrogate
	{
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
			ConicalConstraintData conicalConstraintData = (ConicalConstraintData)obj;
			this.HalfAngle = conicalConstraintData.HalfAngle;
			this.Tip = conicalConstraintData.Tip;
		}
	}

	[Serializable]
	public class ConicalSurfSurrogate : CylindricalSurfSurrogate
	{
		public double HalfAngle;

		public ConicalSurfSurrogate(ConicalSurf conicalSurf) : base(conicalSurf)
		{
		}

		protected override AnalyticSurf ConvertToObject()
		{
			ConicalSurf cc = new ConicalSurf(Plane, Radius, HalfAngle);
			CopyDataToObject(cc);
			return cc;
		}

		protected override void CopyDataFromObject(AnalyticSurf anSurf)
		{
			// The entity must be a ConicalSurf. With any other type the cast gives null and
			// reading HalfAngle throws.
			ConicalSurf cObj = anSurf as ConicalSurf;
			HalfAngle = cObj.HalfAngle;
			base.CopyDataFromObject(cObj);
		}
	}

	[Serializable]
	public class CurveExSurrogate : CurveSurrogate
	{
		public CurveExSurrogate(CurveEx curveEx) : base(curveEx)
		{
		}

		protected override Entity ConvertToObject()
		{
			// Tessellated content comes back as a LinearPathEx through the vertices. Without valid
			// vertices a ghost entity stands in so loading can go on.
			if (Content == contentType.Tessellation)
			{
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

			CurveEx c = new CurveEx(this);
			CopyDataToObject(c);
			return c;
		}

		/// <summary>
		/// Only tessellated content is checked, and it fails on null or empty vertices. A null
		/// message logs the default text, while any other message is logged as given. All other
		/// content passes.
		/// </summary>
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
			base.CopyDataFromObject(obj);
			CylindricalConstraintData cylindricalConstraintData = (CylindricalConstraintData)obj;
			this.AxisX = cylindricalConstraintData.AxisX;
			this.AxisY = cylindricalConstraintData.AxisY;
			this.AxisZ = cylindricalConstraintData.AxisZ;
		}

	}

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
			CylindricalSurf cObj = anSurf as CylindricalSurf;
			Radius = cObj.Radius;
			base.CopyDataFromObject(cObj);
		}
	}

	[Serializable]
	public class CylindricalSurfaceSurrogate : RevolvedSurfaceSurrogate
	{
		public double Radius;

		public CylindricalSurfaceSurrogate(CylindricalSurface cylSurf) : base(cylSurf)
		{
		}

		/// <summary>
		/// Files older than revolved cylindrical surface V2 keep the radius in the Radius field.
		/// Newer files take it from the primitive, which must then be a GCylindricalSurface.
		/// </summary>
		protected internal double GetRadius()
		{
			if (!Serializer.SupportsRevolvedCylindricalSurfaceV2(Version))
				return Radius;

			return ((GCylindricalSurface)Primitive).Radius;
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

	[Serializable]
	public class DiameterConstraintSurrogate : RadiusConstraintSurrogate
	{
		public DiameterConstraintSurrogate(DiameterConstraint diameterConstraint) : base(diameterConstraint)
		{
		}

		protected override SketchItem ConvertToObject()
		{
			DiameterConstraint diameterConstraint = new DiameterConstraint(null);
			CopyDataToObject(diameterConstraint);
			return diameterConstraint;
		}
	}

	[Serializable]
	public partial class DicomVolumeSurrogate : EntitySurrogate
	{
		// Volume slice data as byte array.
		public byte[][] SliceData;

		// Volume Colors Key.
		public byte[] TransferFunctionKeyBytes;
		public int[] TransferFunctionKeyArgbs;

		// Volume extents.
		public Point3D VolumeExtent;
		public Transformation VolumeToWorld;

		public float StepSize;
		public float RgbDiscard;
		public float AlphaDiscard;
		public bool ApplyGammaCorrection;
		public float Gamma;

		public byte TransferFunctionInterpolation;
		public double[] CurveSamples;
		public Point3D[] Vertices;

		public DicomVolumeSurrogate(DicomVolume dicomVolume) : base(dicomVolume)
		{
		}

		protected override Entity ConvertToObject()
		{
			DicomVolume obj = new DicomVolume(this);
			CopyDataToObject(obj);

			return obj;
		}

		protected override void CopyDataToObject(Entity entity)
		{
			base.CopyDataToObject(entity);

		}

		protected override void CopyDataFromObject(Entity entity)
		{
			DicomVolume obj = (DicomVolume)entity;

			// Volume slice data as byte array.
			SliceData = obj.SliceData;

			// Volume Colors Key.
			if (obj.TransferFunctionKeys != null)
			{
				int volumeColorKeysSize = obj.TransferFunctionKeys.Count;

				TransferFunctionKeyBytes = new byte[volumeColorKeysSize];
				TransferFunctionKeyArgbs = new int[volumeColorKeysSize];

				int i = 0;
				foreach (var item in obj.TransferFunctionKeys)
				{
					TransferFunctionKeyBytes[i] = item.Key;
					TransferFunctionKeyArgbs[i] = item.Value.ToArgb();
					i++;
				}
			}

			// Volume extents.
			this.VolumeExtent = obj.volumeExtent;
			this.VolumeToWorld = obj.volumeToWorld;
			this.StepSize = obj.StepSize;
			this.RgbDiscard = obj.RgbDiscard;
			this.AlphaDiscard = obj.AlphaDiscard;
			this.ApplyGammaCorrection = obj.ApplyGammaCorrection;
			this.Gamma = obj.Gamma;
			// The interpolation mode is stored as its byte value and has to be cast back to the
			// mode type on load.
			TransferFunctionInterpolation = (byte)obj.TransferFunctionInterpolationMode;
			// Only the curve samples are cloned. SliceData and Vertices keep references to the
			// entity's own arrays.
			CurveSamples = obj.curveSamples != null ? (double[])obj.curveSamples.Clone() : null;
			Vertices = obj.Vertices;

			base.CopyDataFromObject(entity);
		}

		/// <summary>
		/// Rebuilds the color map from the two parallel arrays. If either array is null the result
		/// is null, not an empty map. If the lengths differ, only the shorter length is used: 3 key
		/// bytes with 2 ARGB values give 2 entries. A repeated key byte keeps the color that comes
		/// later in the arrays.
		/// </summary>
		internal SortedDictionary<byte, Color> GetTransferFunctionMap()
		{
			if (TransferFunctionKeyBytes == null || TransferFunctionKeyArgbs == null)
				return null;

			SortedDictionary<byte, Color> volumeColorKeys = new SortedDictionary<byte, Color>();

			int controlPointsCount = Math.Min(TransferFunctionKeyBytes.Length, TransferFunctionKeyArgbs.Length);

			for (int i = 0; i < controlPointsCount; i++)
				volumeColorKeys[TransferFunctionKeyBytes[i]] = Color.FromArgb(TransferFunctionKeyArgbs[i]);

			return volumeColorKeys;
		}
	}
}
