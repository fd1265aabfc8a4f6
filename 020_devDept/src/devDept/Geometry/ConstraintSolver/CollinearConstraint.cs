/*
 * Keeps two sketch lines on one infinite line. GetResiduals reads the end points of the lines in
 * curve slots 0 and 1 from the owner sketch's solver state and yields two residuals.
 * CreateInstance builds a new constraint on the same owner sketch, and Clone builds one from this
 * constraint's data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
	[Serializable]
	public class CollinearConstraint : Constraint
	{
		protected CollinearConstraint(CollinearConstraint another) : base(another)
		{
		}

		internal CollinearConstraint(ConstraintSketch a) : base(a)
		{
		}

		internal CollinearConstraint(ConstraintSketch a, SketchCurve b, SketchCurve c) : base(a)
		{
			this.AddCurve<SketchCurve>(b);
			this.AddCurve<SketchCurve>(c);
		}

		protected CollinearConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Only z of each cross product is used, so the lines are treated as lying in the sketch
		/// plane. The first residual makes the directions parallel, and the second puts the gap
		/// between the two index-1 ends along the second line. For example, ends (2,0),(0,0) and
		/// (5,1),(3,1) give 0 and then 2 * (-1) - 0 * (-3) = -2, so parallel lines one unit apart
		/// are rejected.
		/// </summary>
		internal override IEnumerable<Scalar> GetResiduals()
		{
			SketchCurve firstLine = this.GetCurve<SketchLine>(0);
			SketchCurve secondLine = this.GetCurve<SketchLine>(1);
			IVectorSource state = GetOwnerSketch().solverState;
			ExpVector firstDirection = SketchGeometryMath.GetLineEndPoint(firstLine, 0, state) - SketchGeometryMath.GetLineEndPoint(firstLine, 1, state);
			ExpVector secondDirection = SketchGeometryMath.GetLineEndPoint(secondLine, 0, state) - SketchGeometryMath.GetLineEndPoint(secondLine, 1, state);
			ExpVector offset = SketchGeometryMath.GetLineEndPoint(firstLine, 1, state) - SketchGeometryMath.GetLineEndPoint(secondLine, 1, state);
			yield return ExpVector.Cross(firstDirection, secondDirection).z;
			yield return ExpVector.Cross(secondDirection, offset).z;
		}

		public override devDept.Serialization.SketchItemSurrogate ConvertToSurrogate()
		{
			return new devDept.Serialization.CollinearConstraintSurrogate(this);
		}

		/// <summary>
		/// Builds a constraint for the given pair of curves on this constraint's owner sketch.
		/// </summary>
		internal override Constraint CreateInstance(SketchCurve a, SketchCurve b)
		{
			return new CollinearConstraint(GetOwnerSketch(), a, b);
		}

		public override object Clone()
		{
			return new CollinearConstraint(this);
		}
	}
}
