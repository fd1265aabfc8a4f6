/*
 * Holds the signed difference between the radii of two circles at targetValue. The curves sit in
 * slots 0 and 1, exposed as FirstCircle and SecondCircle, and GetResiduals compares their radii
 * with targetValue.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
	[Serializable]
	public class ConcentricCirclesDistanceConstraint : ValueConstraint
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal AxisKind? axisKind;

		internal ConcentricCirclesDistanceConstraint(ConstraintSketch a) : base(a)
		{
		}

		protected ConcentricCirclesDistanceConstraint(ConcentricCirclesDistanceConstraint another) : base(another)
		{
		}

		internal ConcentricCirclesDistanceConstraint(ConstraintSketch a, SketchCurve b, SketchCurve c) : base(a)
		{
			this.AddCurve<SketchCurve>(b);
			this.AddCurve<SketchCurve>(c);
			// Called after both AddCurve calls, so both slots are filled when it runs.
			this.TakeCurrentValue();
		}

		protected ConcentricCirclesDistanceConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Reads and writes slot 0 of the curve list; the residual subtracts the second circle's
		/// radius from this circle's radius.
		/// </summary>
		public SketchCurve FirstCircle
		{
			get
			{
				return this.GetCurve(0);
			}
			set
			{
				this.SetCurve(0, value);
			}
		}

		public SketchCurve SecondCircle
		{
			get
			{
				return this.GetCurve(1);
			}
			set
			{
				this.SetCurve(1, value);
			}
		}

		internal ExpVector GetFirstCircleVector()
		{
			// Materializes all defining points of the first circle from the solver state and
			// returns the first one; an empty sequence makes the index throw.
			return SketchGeometryMath.GetDefiningPoints(FirstCircle, GetOwnerSketch().solverState).ToArray<ExpVector>()[0];
		}

		internal override IEnumerable<Scalar> GetResiduals()
		{
			// This is signed: the first circle's value minus the second's minus targetValue. For example
			// with radii 10 and 4 it is zero only when targetValue is 6, so swapping the circles changes
			// the sign the value must have.
			yield return FirstCircle.GetRadius() - SecondCircle.GetRadius() - (Scalar)targetValue;
		}

		public override object Clone()
		{
			return new ConcentricCirclesDistanceConstraint(this);
		}

		/// <summary>
		/// When b is omitted, null is passed on as the second curve.
		/// </summary>
		internal override Constraint CreateInstance(SketchCurve a, SketchCurve b = null)
		{
			return new ConcentricCirclesDistanceConstraint(GetOwnerSketch(), a, b);
		}

		public override devDept.Serialization.SketchItemSurrogate ConvertToSurrogate()
		{
			return new devDept.Serialization.ConcentricCirclesDistanceConstraintSurrogate(this);
		}
	}
}
