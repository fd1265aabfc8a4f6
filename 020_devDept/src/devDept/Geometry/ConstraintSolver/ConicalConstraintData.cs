using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
	/// <summary>
	/// Represents an conical surface to be used in the definition of a <see cref="Mate"/> between two components
	/// </summary>
	internal class ConicalConstraintData : CylindricalConstraintData
	{
		#region Fields

		/// <summary>
		/// The semi angle of the cone
		/// </summary>
		public double HalfAngle;

		/// <summary>
		/// The tip of the cone
		/// </summary>
		public Point3D Tip;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a <see cref="ConicalConstraintData"/> from a <see cref="ConicalSurf"/>, taking into account the possible parentage of the <see cref="Entity"/> in which it is defined.
		/// </summary>
		/// <param name="con">A <see cref="ConicalSurf"/> to be converted to a <see cref="ConicalConstraintData"/>.</param>
		/// <param name="sense">The <i>sense</i> value of the original <see cref="Region"/>.</param>
		/// <param name="parents">A <see cref="Stack{T}"/> containing all the possible parents of the <see cref="Entity"/> in which it is defined.</param>
		public ConicalConstraintData(ConicalSurf con, bool sense, Stack<BlockReference> parents) : base(con, sense, parents)
		{
			// When sense is set, the axis taken from the base cylinder is reversed, so the cone
			// axis follows the region's orientation. This must run after the base constructor has
			// set AxisZ.
			if (sense)
				AxisZ *= -1;

			HalfAngle = con.HalfAngle;
			Tip = con.Tip;
		}

		protected internal ConicalConstraintData(ConicalConstraintDataSurrogate surrogate) : base(surrogate)
		{
			HalfAngle = surrogate.HalfAngle;
			Tip = surrogate.Tip;
		}

		#endregion

		#region Proprerties

		/// <summary>
		/// This order value is 3 and overrides the base type's value. It feeds the solver's
		/// constraint ordering.
		/// </summary>
		internal override int Order { get { return 3; } }

		#endregion Proprerties

		#region Methods

		public override ConstraintDataSurrogate ConvertToSurrogate()
		{
			return new ConicalConstraintDataSurrogate(this);
		}
		#endregion
	}
}
