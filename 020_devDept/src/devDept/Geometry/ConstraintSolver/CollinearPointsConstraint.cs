/*
 * Keeps three sketch points on one line. The third point is read through GetPointVector at slot 2.
 * Together with the base class's first and second points, it is mapped into the frame from
 * GetFrame, giving one residual that is zero when the points are collinear.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
	[Serializable]
	public class CollinearPointsConstraint : HVConstraint
	{
		internal CollinearPointsConstraint(ConstraintSketch a) : base(a)
		{
		}

		internal CollinearPointsConstraint(ConstraintSketch a, SketchCurve b, SketchCurve c, SketchCurve d) : base(a)
		{
			this.AddCurve<SketchCurve>(b);
			this.AddCurve<SketchCurve>(c);
			this.AddCurve<SketchCurve>(d);
		}

		protected CollinearPointsConstraint(CollinearPointsConstraint another) : base(another)
		{
		}

		protected CollinearPointsConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		internal ExpVector GetThirdPointVector()
		{
			return GetPointVector(2, GetOwnerSketch().solverState);
		}

		internal override IEnumerable<Scalar> GetResiduals()
		{
			ExpVector first = PointMath.InFrame(GetFrame(), GetFirstPoint());
			ExpVector second = PointMath.InFrame(GetFrame(), GetSecondPoint());
			ExpVector third = PointMath.InFrame(GetFrame(), GetThirdPointVector());
			// This is z of the cross product of (second - first) and (third - second), which is
			// twice the signed triangle area. For example, (0,0),(1,1),(2,2) give 1 * 1 - 1 * 1 =
			// 0, while (0,0),(1,0),(1,1) give 1 * 1 - 0 * 0 = 1.
			yield return (second.x - first.x) * (third.y - second.y) - (second.y - first.y) * (third.x - second.x);
		}

		/// <summary>
		/// Reads the curve at index a as a SketchPoint and returns its position from the given
		/// vector source, such as the owner sketch's solver state.
		/// </summary>
		internal override ExpVector GetPointVector(int a, IVectorSource b)
		{
			return SketchGeometryMath.GetPosition(this.GetCurve<SketchPoint>(a), b);
		}

		public override object Clone()
		{
			return new CollinearPointsConstraint(this);
		}

		public override devDept.Serialization.SketchItemSurrogate ConvertToSurrogate()
		{
			return new devDept.Serialization.CollinearPointsConstraintSurrogate(this);
		}
	}
}
