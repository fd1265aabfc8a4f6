using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
	/// <summary>
	/// Represents a Concentric mate between the cylindrical surfaces of two components.
	/// </summary>
	public class ConcentricMate : Mate
	{
		#region Methods

		/// <summary>
		/// Creates a new <see cref="ConcentricMate"/> that aligns the cylindrical faces of two components
		/// along a common axis.
		/// </summary>
		/// <param name="component1">The first cylindrical face to be aligned.</param>
		/// <param name="component2">The second cylindrical face to be aligned.</param>
		/// <param name="flipped">Indicates whether the faces are flipped with respect to each other.</param>
		internal ConcentricMate(ConstraintData component1, ConstraintData component2, bool flipped = false)
			: base(component1, component2, flipped)
		{
		}

		/// <summary>
		/// Rebuilds the display name after restoring from a surrogate, because the base constructor
		/// does not set it here.
		/// </summary>
		protected internal ConcentricMate(ConcentricMateSurrogate surrogate)
			: base(surrogate)
		{
			UpdateName();
		}

		protected override void UpdateName()
		{
			// The name shows both block names, so it changes whenever a component or the flip
			// state changes and must be rebuilt then.
			name = "Concentric: " + Component1.BlockName + " - " + Component2.BlockName;

			if (Flipped)
				name += " (Flipped)";
		}

		public override MateSurrogate ConvertToSurrogate()
		{
			return new ConcentricMateSurrogate(this);
		}

		/// <summary>
		/// GetOrderedConstraints may swap the two components, so data1 and data2 follow the
		/// solver's ordering and not Component1 and Component2. Each case covers one ordered pair,
		/// and a pair with no case adds no equations.
		/// </summary>
		protected override void UpdateEquationsInternal()
		{
			double component1Scaling, component2Scaling;
			ConstraintData data1, data2;
			// The scaling factors divide each transformed point and then multiply the residual by
			// their sum. This keeps position equations in proportion with the unit-vector axis
			// equations. With scalings 2 and 3, a centre gap of 10 becomes a residual of 5 times
			// the normalised gap.
			GetOrderedConstraints(out data1, out data2, out component1Scaling, out component2Scaling);
			var c1 = data1.Component.GetTransform();
			var c2 = data2.Component.GetTransform();

			// Only the ordered pairs listed here are handled. A pair is matched by type test, so a
			// derived type such as a conical surface takes the case written for its base cylinder
			// type.
			switch (data1)
			{
				case CylindricalConstraintData component1 when data2 is CylindricalConstraintData component2:
					{
						// Both axes are transformed into assembly space before they are compared,
						// so the equation holds for the components' current placement.
						var axisZ1 = c1.Transform(component1.AxisZ);
						var axisZ2 = c2.Transform(component2.AxisZ);

						/** The defined axes of the cylindrical surfaces must be parallel in the same or opposite direction according to the flipped value. It is optional for them to be coincident. **/
						if (Flipped) //the axes of the cylinders are opposite and parallel: their sum should be null
							equations1.Add(axisZ1 + axisZ2);
						else //the axes of the cylinders are coincident and parallel: their subtraction should be null
							equations1.Add(axisZ1 - axisZ2);

						/** The defined centers of the cylindrical surfaces must be coincident or have a null cross product with the parallel direction of the axes (as computed above). **/
						var component1AxisX = c1.Transform(component1.AxisX); //x unit vector
						// Only the X and Y axes of the first cylinder are used for the centre
						// equations. Two dot products that are both zero put the centre difference
						// along the axis, so the centres may still slide along it.
						var component1AxisY = c1.Transform(component1.AxisY); //y unit vector

						var component1Center = c1.Transform(component1.Center) / component1Scaling;
						var component2Center = c2.Transform(component2.Center) / component2Scaling;

						var centerDifference = component1Center - component2Center;
						// With Z difference 0 and X, Y offsets (0.1, 0.2), the two residuals are
						// 0.1 and 0.2 times the summed scaling, and only they drive the radial
						// alignment.
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisX) * (component1Scaling + component2Scaling));
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisY) * (component1Scaling + component2Scaling));
						break;
					}
				// A sphere has no axis, so only the two radial equations are added and no axis
				// equation. For the same reason the flip state is not used.
				case CylindricalConstraintData component1 when data2 is SphericalConstraintData component2:
					{
						var component1AxisX = c1.Transform(component1.AxisX); //x unit vector
						var component1AxisY = c1.Transform(component1.AxisY); //y unit vector

						var component1Center = c1.Transform(component1.Center) / component1Scaling;
						var component2Center = c2.Transform(component2.Center) / component2Scaling;

						var centerDifference = component1Center - component2Center;
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisX) * (component1Scaling + component2Scaling));
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisY) * (component1Scaling + component2Scaling));
						break;
					}

				case CylindricalConstraintData component1 when data2 is RevolvedConstraintData component2:
					{
						var axisZ1 = c1.Transform(component1.AxisZ);
						var axisZ2 = c2.Transform(component2.AxisZ);
						if (Flipped) //the axes of the cylinders are opposite and parallel: their sum should be null
							equations1.Add(axisZ1 + axisZ2);
						else //the axes of the cylinders are coincident and parallel: their subtraction should be null
							equations1.Add(axisZ1 - axisZ2);

						var component1AxisX = c1.Transform(component1.AxisX); //x unit vector
						var component1AxisY = c1.Transform(component1.AxisY); //y unit vector

						var component1Center = c1.Transform(component1.Center) / component1Scaling;
						var component2Center = c2.Transform(component2.Origin) / component2Scaling;

						var centerDifference = component1Center - component2Center;
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisX) * (component1Scaling + component2Scaling));
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisY) * (component1Scaling + component2Scaling));
						break;
					}

				case CylindricalConstraintData component1 when data2 is LinearConstraintData component2:
					{
						var axisZ1 = c1.Transform(component1.AxisZ);
						var axisZ2 = c2.Transform(component2.Direction);
						if (Flipped) //the axes of the cylinders are opposite and parallel: their sum should be null
							equations1.Add(axisZ1 + axisZ2);
						else //the axes of the cylinders are coincident and parallel: their subtraction should be null
							equations1.Add(axisZ1 - axisZ2);

						var component1AxisX = c1.Transform(component1.AxisX); //x unit vector
						var component1AxisY = c1.Transform(component1.AxisY); //y unit vector

						var component1Center = c1.Transform(component1.Center) / component1Scaling;
						var component2Center = c2.Transform(component2.End) / component2Scaling;

						// The difference here runs from the cylinder to the line end, unlike the
						// cases above. The sign does not affect a zero residual, but it does
						// change which way the solver sees the error.
						var centerDifference = component2Center - component1Center;
						// The Y equation is added before the X equation in this case. Any code
						// that reads equations2 by position depends on this order.
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisY) * (component1Scaling + component2Scaling));
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisX) * (component1Scaling + component2Scaling));
						break;
					}

				case CylindricalConstraintData component1 when data2 is CircleConstraintData component2:
					{
						var axisZ1 = c1.Transform(component1.AxisZ);
						var axisZ2 = c2.Transform(component2.AxisZ);
						if (Flipped) //the axes of the cylinders are opposite and parallel: their sum should be null
							equations1.Add(axisZ1 + axisZ2);
						else //the axes of the cylinders are coincident and parallel: their subtraction should be null
							equations1.Add(axisZ1 - axisZ2);

						var component1AxisX = c1.Transform(component1.AxisX); //x unit vector
						var component1AxisY = c1.Transform(component1.AxisY); //y unit vector

						var component1Center = c1.Transform(component1.Center) / component1Scaling;
						var component2Center = c2.Transform(component2.Center) / component2Scaling;

						var centerDifference = component2Center - component1Center;
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisX) * (component1Scaling + component2Scaling));
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisY) * (component1Scaling + component2Scaling));
						break;
					}

				case CylindricalConstraintData component1 when data2 is PointConstraintData component2:
					{
						var component1AxisX = c1.Transform(component1.AxisX); //x unit vector
						var component1AxisY = c1.Transform(component1.AxisY); //y unit vector

						var component1Center = c1.Transform(component1.Center) / component1Scaling;
						var component2Position = c2.Transform(component2.Position) / component2Scaling;

						var centerDifference = component1Center - component2Position;
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisX) * (component1Scaling + component2Scaling));
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisY) * (component1Scaling + component2Scaling));
						break;
					}

				case SphericalConstraintData component1 when data2 is CylindricalConstraintData component2:
					{
						// This case uses the transforms of Component1 and Component2 directly
						// rather than c1 and c2 from the ordered data, so it assumes that data1
						// belongs to Component1 here.
						var component2AxisX2 = Component2.GetTransform().Transform(component2.AxisX);
						var component2AxisY2 = Component2.GetTransform().Transform(component2.AxisY);
						var component1Center2 = Component1.GetTransform().Transform(component1.Center) / component1Scaling;
						var component2Center2 = Component2.GetTransform().Transform(component2.Center) / component2Scaling;

						// The radial equations are projected onto the cylinder's axes, which come
						// from the second data, because the sphere supplies no frame.
						equations2.Add(ExpVector.DotProduct(component1Center2 - component2Center2, component2AxisX2) * (component1Scaling + component2Scaling));
						equations2.Add(ExpVector.DotProduct(component1Center2 - component2Center2, component2AxisY2) * (component1Scaling + component2Scaling));
						break;
					}

				case SphericalConstraintData component1 when data2 is SphericalConstraintData component2:
					{
						var component1CenterWheel = c1.Transform(component1.Center) / component1Scaling;
						var component2CenterWheel = c2.Transform(component2.Center) / component2Scaling;

						// The sphere centres must coincide in all three coordinates, so the full
						// vector difference is added as one equation.
						equations1.Add((component1CenterWheel - component2CenterWheel) * (component1Scaling + component2Scaling));
						break;
					}

				case SphericalConstraintData component1 when data2 is RevolvedConstraintData component2:
					{
						var component2AxisX = c2.Transform(component2.AxisX);
						var component2AxisY = c2.Transform(component2.AxisY);
						var c11 = c1.Transform(component1.Center) / component1Scaling;
						var c22 = c2.Transform(component2.Origin) / component2Scaling;

						equations2.Add(ExpVector.DotProduct(c11 - c22, component2AxisX) * (component1Scaling + component2Scaling));
						equations2.Add(ExpVector.DotProduct(c11 - c22, component2AxisY) * (component1Scaling + component2Scaling));
						break;
					}

				case SphericalConstraintData component1 when data2 is LinearConstraintData component2:
					{
						var component1Center = c1.Transform(component1.Center) / component1Scaling;
						var component2Start = c2.Transform(component2.Start) / component2Scaling;
						var component2Direction = c2.Transform(component2.Direction);

						// A zero cross product with the line direction puts the sphere centre on
						// the infinite line through Start. The distance along the line is left
						// free.
						equations1.Add(ExpVector.CrossProduct(component1Center - component2Start, component2Direction) * (component1Scaling + component2Scaling));
						break;
					}

				case SphericalConstraintData component1 when data2 is CircleConstraintData component2:
					{
						var c2AxisX = c2.Transform(component2.AxisX);
						var c2AxisY = c2.Transform(component2.AxisY);

						var component1Center = c1.Transform(component1.Center) / component1Scaling;
						var component2Center2 = c2.Transform(component2.Center) / component2Scaling;

						equations2.Add(ExpVector.DotProduct(component1Center - component2Center2, c2AxisX) * (component1Scaling + component2Scaling));
						equations2.Add(ExpVector.DotProduct(component1Center - component2Center2, c2AxisY) * (component1Scaling + component2Scaling));
						break;
					}

				case SphericalConstraintData component1 when data2 is PointConstraintData component2:
					{
						var component1Center = c1.Transform(component1.Center) / component1Scaling;
						var component2Position = c2.Transform(component2.Position) / component2Scaling;

						// A point and a sphere centre must coincide exactly, so this is a full
						// three-coordinate equation.
						equations1.Add((component2Position - component1Center) * (component1Scaling + component2Scaling));
						break;
					}



				case RevolvedConstraintData component1 when data2 is RevolvedConstraintData component2:
					{
						var axisZ1 = c1.Transform(component1.AxisZ);
						var axisZ2 = c2.Transform(component2.AxisZ);

						if (Flipped) //the axes of the cylinders are opposite and parallel: their sum should be null
							equations1.Add(axisZ1 + axisZ2);
						else //the axes of the cylinders are coincident and parallel: their subtraction should be null
							equations1.Add(axisZ1 - axisZ2);

						var component1AxisX = c1.Transform(component1.AxisX); //x unit vector
						var component1AxisY = c1.Transform(component1.AxisY); //y unit vector

						// Revolved data use Origin as their reference point on the axis, in place
						// of a centre.
						var component1Origin = c1.Transform(component1.Origin) / component1Scaling;
						var component2Origin = c2.Transform(component2.Origin) / component2Scaling;

						var OriginDifference = component1Origin - component2Origin;
						equations2.Add(ExpVector.DotProduct(OriginDifference, component1AxisX) * (component1Scaling + component2Scaling));
						equations2.Add(ExpVector.DotProduct(OriginDifference, component1AxisY) * (component1Scaling + component2Scaling));
						break;
					}

				case RevolvedConstraintData component1 when data2 is LinearConstraintData component2:
					{
						var axisZ1 = c1.Transform(component1.AxisZ);
						var axisZ2 = c2.Transform(component2.Direction);
						if (Flipped) //the axes of the cylinders are opposite and parallel: their sum should be null
							equations1.Add(axisZ1 + axisZ2);
						else //the axes of the cylinders are coincident and parallel: their subtraction should be null
							equations1.Add(axisZ1 - axisZ2);

						var component1AxisX = c1.Transform(component1.AxisX); //x unit vector
						var component1AxisY = c1.Transform(component1.AxisY); //y unit vector

						var component1Origin = c1.Transform(component1.Origin) / component1Scaling;
						var component2End = c2.Transform(component2.End) / component2Scaling;
						var OriginDifference = component2End - component1Origin;
						equations2.Add(ExpVector.DotProduct(OriginDifference, component1AxisY) * (component1Scaling + component2Scaling));
						equations2.Add(ExpVector.DotProduct(OriginDifference, component1AxisX) * (component1Scaling + component2Scaling));

						break;
					}

				case RevolvedConstraintData component1 when data2 is CircleConstraintData component2:
					{
						var axisZ1 = c1.Transform(component1.AxisZ);
						var axisZ2 = c2.Transform(component2.AxisZ);
						if (Flipped) //the axes of the cylinders are opposite and parallel: their sum should be null
							equations1.Add(axisZ1 + axisZ2);
						else //the axes of the cylinders are coincident and parallel: their subtraction should be null
							equations1.Add(axisZ1 - axisZ2);

						var component1AxisX = c1.Transform(component1.AxisX); //x unit vector
						var component1AxisY = c1.Transform(component1.AxisY); //y unit vector

						var component1Origin = c1.Transform(component1.Origin) / component1Scaling;
						var component2Center = c2.Transform(component2.Center) / component2Scaling;

						var centerDifference = component2Center - component1Origin;
						// This case scales the residual by InternalRadiusScaling() plus
						// OutsideRadiusScaling(), not by the ordered scalings that the other cases
						// use.
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisX) * (InternalRadiusScaling() + OutsideRadiusScaling()));
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisY) * (InternalRadiusScaling() + OutsideRadiusScaling()));
						break;
					}

				case RevolvedConstraintData component1 when data2 is PointConstraintData component2:
					{
						var component1AxisX = c1.Transform(component1.AxisX); //x unit vector
						var component1AxisY = c1.Transform(component1.AxisY); //y unit vector

						var component1Origin = c1.Transform(component1.Origin) / component1Scaling;
						var component2Position = c2.Transform(component2.Position) / component2Scaling;

						var centerDifference = component1Origin - component2Position;
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisX) * (component1Scaling + component2Scaling));
						equations2.Add(ExpVector.DotProduct(centerDifference, component1AxisY) * (component1Scaling + component2Scaling));
						break;
					}



				case LinearConstraintData component1 when data2 is LinearConstraintData component2:
					{
						var component1Direction = c1.Transform(component1.Direction);
						var component2Direction = c2.Transform(component2.Direction);

						/** The directions of both linear surfaces must be parallel in the same or opposite direction according to the flipped value. They do not need to be coincident. **/
						if (Flipped) //the directions of the geometries are opposite and parallel: their sum should be null
							equations1.Add(component1Direction + component2Direction);
						else //the directions of geometries are coincident and parallel: their subtraction should be null
							equations1.Add(component1Direction - component2Direction);

						var component1Start = c1.Transform(component1.Start) / component1Scaling;
						var component2Start = c2.Transform(component2.Start) / component2Scaling;

						/** The start point of the first surface must lay on the parallel line defined by the second surface. **/
						equations1.Add(ExpVector.CrossProduct(component1Start - component2Start, component1Direction) * (component1Scaling + component2Scaling));
						break;
					}

				case LinearConstraintData component1 when data2 is CircleConstraintData component2:
					{
						var component1Direction = c1.Transform(component1.Direction);
						var component2Axis = c2.Transform(component2.AxisZ);

						// Here the circle axis is written first. Under flipping the sum is
						// symmetric, but unflipped the sign of the residual is the reverse of the
						// other cases.
						if (Flipped) //the directions of the geometries are opposite and parallel: their sum should be null
							equations1.Add(component2Axis + component1Direction);
						else //the directions of geometries are coincident and parallel: their subtraction should be null
							equations1.Add(component2Axis - component1Direction);

						var component1Start = c1.Transform(component1.Start) / component1Scaling;
						var component2Center2 = c2.Transform(component2.Center) / component2Scaling;


						var component2AxisX = c2.Transform(component2.AxisX);
						var component2AxisY = c2.Transform(component2.AxisY);
						// The line start is projected onto the circle's own X and Y, so the line
						// must pass through the circle centre along its axis.
						equations2.Add(ExpVector.DotProduct(component1Start - component2Center2, component2AxisX) * (component1Scaling + component2Scaling));
						equations2.Add(ExpVector.DotProduct(component1Start - component2Center2, component2AxisY) * (component1Scaling + component2Scaling));
						break;
					}



				case CircleConstraintData component1 when data2 is CircleConstraintData component2:
					{
						var component1Axis = c1.Transform(component1.AxisZ);
						var component2Axis = c2.Transform(component2.AxisZ);

						/** The axis defining the circles must be parallel in the same or opposite direction according to the flipped value. It is optional for them to be coincident. **/
						if (Flipped) //the axes of the circles are opposite and parallel: their sum should be null
							equations1.Add(component1Axis + component2Axis);
						else //the axes of the circles are coincident and parallel: their subtraction should be null
							equations1.Add(component1Axis - component2Axis);

						var component1AxisX = c1.Transform(component1.AxisX); //x unit vector
						var component1AxisY = c1.Transform(component1.AxisY); //y unit vector

						var component1Center = c1.Transform(component1.Center) / component1Scaling;
						var component2Center = c2.Transform(component2.Center) / component2Scaling;

						equations2.Add(ExpVector.DotProduct(component1Center - component2Center, component1AxisX) * (component1Scaling + component2Scaling));
						equations2.Add(ExpVector.DotProduct(component1Center - component2Center, component1AxisY) * (component1Scaling + component2Scaling));
						break;
					}
			}
		}

		public override bool IsFlippable()
		{
			// Spheres and points have no direction, so flipping has no meaning for them. The "not
			// CylindricalConstraintData" test excludes any type that derives from both.
			if ((constraint1 is SphericalConstraintData && constraint1 is not CylindricalConstraintData) ||
				(constraint2 is SphericalConstraintData && constraint2 is not CylindricalConstraintData) || constraint1 is PointConstraintData || constraint2 is PointConstraintData)
				return false;

			return true;
		}
		#endregion
	}
}
