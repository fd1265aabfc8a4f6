/*
 * Builds the solver equations for a coincident mate between two assembly components.
 * UpdateEquationsInternal gets the ordered pair of constraint geometries and their two scaling
 * values from GetConstraintsInOrder. It maps each side's axes and points into assembly space
 * through that side's component transform. It then appends residuals, which are meant to be zero
 * when the mate holds, to VectorEquations and ScalarEquations according to the pair of geometry
 * kinds. Flipped chooses between aligned and opposite axes wherever axes are compared, and it also
 * adds a suffix to DisplayName. IsFlippable reports which pairs accept the flip, and the surrogate
 * constructor and ConvertToSurrogate carry the mate through serialization.
 */
namespace devDept.Geometry.ConstraintSolver
{
	public class CoincidentMate : Mate
	{
		internal CoincidentMate(ConstraintData a, ConstraintData b, bool c = false) : base(a, b, c)
		{
		}

		/// <summary>
		/// Restores a mate from its serialized surrogate and then rebuilds DisplayName from the
		/// restored components and flip state.
		/// </summary>
		protected internal CoincidentMate(devDept.Serialization.CoincidentMateSurrogate surrogate) : base((devDept.Serialization.MateSurrogate)surrogate)
		{
			UpdateName();
		}

		/// <summary>
		/// Joins localized text with the block names of Component1 and then Component2, and appends
		/// one more localized piece only when Flipped. The name is therefore out of date until this
		/// runs again after the flip state or either component changes.
		/// </summary>
		protected override void UpdateName()
		{
			DisplayName = StringTable.GetString(-1373586614) + Component1.BlockName + StringTable.GetString(-1373306023) + Component2.BlockName;
			if (Flipped)
			{
				DisplayName += StringTable.GetString(-1373586601);
			}
		}

		/// <summary>
		/// Pairs with the surrogate constructor above: the surrogate captures this mate so that it
		/// can later be turned back into a CoincidentMate.
		/// </summary>
		public override devDept.Serialization.MateSurrogate ConvertToSurrogate()
		{
			return new devDept.Serialization.CoincidentMateSurrogate(this);
		}

		/// <summary>
		/// Only the first matching pair of kinds adds equations, and it then returns; a pair with
		/// no branch, such as a plane against a cylinder, adds no equation. Positions are mostly
		/// divided by their side's scaling value. Positional residuals are multiplied by a + b,
		/// except in the sphere case, which multiplies by a * b.
		/// </summary>
		protected override void UpdateEquationsInternal()
		{
			double a;
			double b;
			ConstraintData relationSide;
			CylindricalConstraintData cylindrical;
			PlanarConstraintData plane;
			ConstraintData property;
			// property is the geometry whose kind selects the branch below, and relationSide is
			// the one it is related to; a and b are the scaling values that go with them, in the
			// same order.
			GetConstraintsInOrder(out property, out relationSide, out a, out b);
			// Each side uses its own component's transform to bring local axes and points into
			// assembly space, so the two sides are compared in one frame.
			ComponentTransform _component = property.Component.GetTransform();
			ComponentTransform _component1 = relationSide.Component.GetTransform();
			plane = property as PlanarConstraintData;
			// Revolved planar data goes to the else branch and is tested against the other kinds
			// instead of being treated as a flat plane.
			if (plane != null && !(plane is RevolvedConstraintData))
			{
				PlanarConstraintData planarConstraintDatum = relationSide as PlanarConstraintData;
				if (planarConstraintDatum != null && !(planarConstraintDatum is RevolvedConstraintData))
				{
					ExpVector expVector = _component.ToAssembly(plane.AxisZ);
					ExpVector expVector1 = _component1.ToAssembly(planarConstraintDatum.AxisZ);
					// Unflipped, the two normals must be equal; flipped, one must be the negation
					// of the other, for example (0,0,1) plus (0,0,-1) sums to zero.
					if (Flipped)
					{
						VectorEquations.Add(expVector + expVector1);
					}
					else
					{
						VectorEquations.Add(expVector - expVector1);
					}
					ExpVector expVector2 = _component.ToAssembly(plane.Origin) / (Scalar)a;
					ExpVector expVector3 = _component1.ToAssembly(planarConstraintDatum.Origin) / (Scalar)b;
					// Projects the gap between the origins onto the first normal, so the second
					// origin must lie in the first plane. With both normals (0,0,1), origins
					// (0,0,0) and (1,2,5), and a = b = 1, the residual is -5 * 2 = -10, and only a
					// z of 0 makes it zero.
					ScalarEquations.Add(ExpVector.Dot(expVector2 - expVector3, expVector) * (Scalar)(a + b));
					return;
				}
				LinearConstraintData linearConstraintDatum = relationSide as LinearConstraintData;
				if (linearConstraintDatum != null)
				{
					ExpVector expVector4 = _component.ToAssembly(plane.AxisZ);
					ExpVector expVector5 = _component1.ToAssembly(linearConstraintDatum.Direction);
					// A zero dot product makes the line direction perpendicular to the plane
					// normal, so the line runs parallel to the plane; no flip is involved,
					// matching IsFlippable for plane and line pairs.
					ScalarEquations.Add(ExpVector.Dot(expVector5, expVector4));
					ExpVector expVector6 = Component1.GetTransform().ToAssembly(plane.Origin) / (Scalar)a;
					ExpVector expVector7 = Component2.GetTransform().ToAssembly(linearConstraintDatum.End) / (Scalar)b;
					// The line's End must also lie in the plane, which together with the parallel
					// condition puts the whole line in the plane.
					ScalarEquations.Add(ExpVector.Dot(expVector6 - expVector7, expVector4) * (Scalar)(a + b));
					return;
				}
				CircleConstraintData circleConstraintDatum = relationSide as CircleConstraintData;
				if (circleConstraintDatum != null)
				{
					ExpVector expVector8 = _component.ToAssembly(plane.AxisZ);
					ExpVector expVector9 = _component1.ToAssembly(circleConstraintDatum.AxisZ);
					if (Flipped)
					{
						VectorEquations.Add(expVector8 + expVector9);
					}
					else
					{
						VectorEquations.Add(expVector8 - expVector9);
					}
					ExpVector expVector10 = _component.ToAssembly(plane.Origin) / (Scalar)a;
					ExpVector expVector11 = _component1.ToAssembly(circleConstraintDatum.Center) / (Scalar)b;
					// The circle's axis is aligned with the plane normal and its centre lies in
					// the plane, so the circle lies flat in the plane.
					ScalarEquations.Add(ExpVector.Dot(expVector10 - expVector11, expVector8) * (Scalar)(a + b));
					return;
				}
				PointConstraintData pointConstraintDatum = relationSide as PointConstraintData;
				if (pointConstraintDatum != null)
				{
					ExpVector expVector12 = Component1.GetTransform().ToAssembly(plane.AxisZ);
					ExpVector expVector13 = Component1.GetTransform().ToAssembly(plane.Origin);
					ExpVector expVector14 = Component2.GetTransform().ToAssembly(pointConstraintDatum.Position);
					// A single scalar puts the point in the plane; no axes are compared, so
					// Flipped has no effect here, as IsFlippable also reports for points.
					ScalarEquations.Add(ExpVector.Dot(expVector13 / (Scalar)a - expVector14 / (Scalar)b, expVector12) * (Scalar)(a + b));
					return;
				}
			}
			else
			{
				cylindrical = property as CylindricalConstraintData;
				// Conical and toroidal data are kept out of these cylinder equations.
				if (cylindrical != null && !(cylindrical is ConicalConstraintData) && !(cylindrical is ToroidalConstraintData))
				{
					LinearConstraintData linearConstraintDatum1 = relationSide as LinearConstraintData;
					if (linearConstraintDatum1 != null)
					{
						ExpVector expVector15 = _component.ToAssembly(cylindrical.AxisZ);
						ExpVector expVector16 = _component1.ToAssembly(linearConstraintDatum1.Direction);
						if (Flipped)
						{
							VectorEquations.Add(expVector15 + expVector16);
						}
						else
						{
							VectorEquations.Add(expVector15 - expVector16);
						}
						ExpVector expVector17 = _component.ToAssembly(cylindrical.Center) / (Scalar)a;
						ExpVector expVector18 = _component1.ToAssembly(linearConstraintDatum1.End) / (Scalar)b;
						// The line must run along the axis, and its End must be one radius from
						// the axis; the length of the cross product with the axis equals that
						// distance when the axis has unit length.
						ScalarEquations.Add((ExpVector.Cross(expVector17 - expVector18, expVector15).Length() - (Scalar)cylindrical.Radius) * (Scalar)(a + b));
						return;
					}
					CircleConstraintData circleConstraintDatum1 = relationSide as CircleConstraintData;
					if (circleConstraintDatum1 != null)
					{
						ExpVector expVector19 = _component.ToAssembly(cylindrical.AxisZ);
						ExpVector expVector20 = _component1.ToAssembly(circleConstraintDatum1.AxisZ);
						// Unlike the other branches, an unflipped cylinder and circle need
						// opposite axes, so the sum is used here and the flipped case uses the
						// difference.
						if (Flipped)
						{
							VectorEquations.Add(expVector19 - expVector20);
						}
						else
						{
							VectorEquations.Add(expVector19 + expVector20);
						}
						ExpVector expVector21 = _component.ToAssembly(cylindrical.Center) / (Scalar)a;
						ExpVector expVector22 = _component1.ToAssembly(circleConstraintDatum1.Center) / (Scalar)b;
						// The distance from the circle centre to the cylinder axis minus the
						// difference of the radii is driven to zero; for example radii 5 and 2
						// need the centre 3 away from the axis, and equal radii put it on the axis.
						ScalarEquations.Add((ExpVector.Cross(expVector21 - expVector22, expVector19).Length() - (Scalar)cylindrical.Radius + (Scalar)circleConstraintDatum1.Radius) * (Scalar)(a + b));
						return;
					}
					PointConstraintData pointConstraintDatum1 = relationSide as PointConstraintData;
					if (pointConstraintDatum1 != null)
					{
						ExpVector expVector23 = _component.ToAssembly(cylindrical.AxisZ);
						ExpVector expVector24 = _component.ToAssembly(cylindrical.Center) / (Scalar)a;
						ExpVector expVector25 = _component1.ToAssembly(pointConstraintDatum1.Position) / (Scalar)b;
						// Puts the point on the cylinder surface, one radius from the axis; only
						// this scalar is added, so the point can still slide along and around the
						// axis.
						ScalarEquations.Add((ExpVector.Cross(expVector24 - expVector25, expVector23).Length() - (Scalar)cylindrical.Radius) * (Scalar)(a + b));
						return;
					}
				}
				else
				{
					SphericalConstraintData sphere = property as SphericalConstraintData;
					if (sphere != null && !(sphere is CylindricalConstraintData))
					{
						PointConstraintData pointConstraintDatum2 = relationSide as PointConstraintData;
						if (pointConstraintDatum2 != null)
						{
							ExpVector expVector26 = _component.ToAssembly(sphere.Center) / (Scalar)a;
							ExpVector expVector27 = _component1.ToAssembly(pointConstraintDatum2.Position) / (Scalar)b;
							// The point's distance from the centre must equal the radius; for
							// example, centre (0,0,0), radius 2 and a = b = 1 give 0 for (0,2,0)
							// and (3 - 2) * 1 = 1 for (0,3,0).
							ScalarEquations.Add(((expVector26 - expVector27).Length() - (Scalar)sphere.Radius) * (Scalar)(a * b));
							return;
						}
					}
					else
					{
						ConicalConstraintData conical = property as ConicalConstraintData;
						if (conical != null)
						{
							ConicalConstraintData time = relationSide as ConicalConstraintData;
							// Two cones are only mated when their half angles match to within
							// 1E-12; otherwise only the point test below can still apply.
							if (time != null && System.Math.Abs(conical.HalfAngle - time.HalfAngle) < 1E-12)
							{
								ExpVector expVector28 = _component.ToAssembly(conical.AxisZ);
								ExpVector expVector29 = _component1.ToAssembly(time.AxisZ);
								if (Flipped)
								{
									VectorEquations.Add(expVector28 + expVector29);
								}
								else
								{
									VectorEquations.Add(expVector28 - expVector29);
								}
								ExpVector expVector30 = Component1.GetTransform().ToAssembly(conical.Tip) / (Scalar)a;
								ExpVector expVector31 = Component2.GetTransform().ToAssembly(time.Tip) / (Scalar)b;
								// Making the tips coincide adds a full vector residual to VectorEquations,
								// not a scalar one.
								VectorEquations.Add((expVector30 - expVector31) * (Scalar)(a + b));
								return;
							}
							PointConstraintData pointConstraintDatum3 = relationSide as PointConstraintData;
							if (pointConstraintDatum3 != null)
							{
								ExpVector expVector32 = _component.ToAssembly(conical.AxisZ);
								ExpVector expVector33 = _component.ToAssembly(conical.Tip) / (Scalar)a;
								ExpVector expVector34 = _component1.ToAssembly(pointConstraintDatum3.Position) / (Scalar)b;
								// Zero when dot(tip - point, axis) equals -|tip - point| *
								// cos(HalfAngle). With a unit axis, this means the point, seen
								// from the tip, makes the half angle with the axis on the side the
								// axis points to.
								ScalarEquations.Add((ExpVector.Dot(expVector33 - expVector34, expVector32) + (expVector33 - expVector34).Length() * (Scalar)System.Math.Cos(conical.HalfAngle)) * (Scalar)(a + b));
								return;
							}
						}
						else
						{
							LinearConstraintData linear = property as LinearConstraintData;
							if (linear != null)
							{
								LinearConstraintData linearConstraintDatum2 = relationSide as LinearConstraintData;
								if (linearConstraintDatum2 != null)
								{
									ExpVector expVector35 = _component.ToAssembly(linear.Direction);
									ExpVector expVector36 = _component1.ToAssembly(linearConstraintDatum2.Direction);
									if (Flipped)
									{
										VectorEquations.Add(expVector35 + expVector36);
									}
									else
									{
										VectorEquations.Add(expVector35 - expVector36);
									}
									// Line ends here are divided by FirstScaling() and SecondScaling() rather than
									// by a and b, while the result is still scaled by a + b.
									ExpVector expVector37 = _component.ToAssembly(linear.End) / (Scalar)FirstScaling();
									ExpVector expVector38 = _component1.ToAssembly(linearConstraintDatum2.End) / (Scalar)SecondScaling();
									// A zero cross product puts the second End on the line through
									// the first End; with the directions aligned, the two lines
									// then share one infinite line.
									VectorEquations.Add(ExpVector.Cross(expVector37 - expVector38, expVector35) * (Scalar)(a + b));
									return;
								}
								PointConstraintData pointConstraintDatum4 = relationSide as PointConstraintData;
								if (pointConstraintDatum4 != null)
								{
									ExpVector expVector39 = _component.ToAssembly(linear.Direction);
									ExpVector expVector40 = _component.ToAssembly(linear.End) / (Scalar)a;
									ExpVector expVector41 = _component1.ToAssembly(pointConstraintDatum4.Position) / (Scalar)b;
									// The same cross product test for a single point: it is zero
									// when the point lies on the infinite line through End along
									// Direction.
									VectorEquations.Add(ExpVector.Cross(expVector40 - expVector41, expVector39) * (Scalar)(a + b));
									return;
								}
							}
							else
							{
								CircleConstraintData circle = property as CircleConstraintData;
								if (circle != null)
								{
									CircleConstraintData circleConstraintDatum2 = relationSide as CircleConstraintData;
									if (circleConstraintDatum2 != null)
									{
										ExpVector expVector42 = _component.ToAssembly(circle.AxisZ);
										ExpVector expVector43 = _component1.ToAssembly(circleConstraintDatum2.AxisZ);
										if (Flipped)
										{
											VectorEquations.Add(expVector42 + expVector43);
										}
										else
										{
											VectorEquations.Add(expVector42 - expVector43);
										}
										ExpVector expVector44 = _component.ToAssembly(circle.Center) / (Scalar)FirstScaling();
										ExpVector expVector45 = _component1.ToAssembly(circleConstraintDatum2.Center) / (Scalar)SecondScaling();
										// Axes that are aligned (opposite when flipped) and
										// centres that coincide make the circles concentric and
										// coplanar; radii are not compared, so circles of
										// different sizes can still be mated.
										VectorEquations.Add((expVector44 - expVector45) * (Scalar)(a + b));
										return;
									}
									PointConstraintData pointConstraintDatum5 = relationSide as PointConstraintData;
									if (pointConstraintDatum5 != null)
									{
										ExpVector expVector46 = _component.ToAssembly(circle.AxisZ);
										ExpVector expVector47 = _component.ToAssembly(circle.Center) / (Scalar)a;
										ExpVector expVector48 = _component1.ToAssembly(pointConstraintDatum5.Position) / (Scalar)b;
										ScalarEquations.Add(ExpVector.Dot(expVector47 - expVector48, expVector46) * (Scalar)(a + b));
										// Two scalars put the point on the circle: the first keeps
										// it in the circle's plane and the second keeps it one
										// radius from the centre. For example, centre (0,0,0),
										// axis (0,0,1), radius 3 and a = b = 1 give 0 and 0 for
										// (3,0,0), but 0 and 2 * (4 - 3) = 2 for (4,0,0).
										ScalarEquations.Add(((expVector47 - expVector48).Length() - (Scalar)circle.Radius) * (Scalar)(a + b));
										return;
									}
								}
								else
								{
									PointConstraintData pointConstraintDatum6 = property as PointConstraintData;
									if (pointConstraintDatum6 != null)
									{
										PointConstraintData pointConstraintDatum7 = relationSide as PointConstraintData;
										if (pointConstraintDatum7 != null)
										{
											ExpVector expVector49 = _component.ToAssembly(pointConstraintDatum6.Position) / (Scalar)a;
											ExpVector expVector50 = _component1.ToAssembly(pointConstraintDatum7.Position) / (Scalar)b;
											// Two points coincide when their scaled positions
											// match; the whole difference vector goes into
											// VectorEquations.
											VectorEquations.Add((expVector49 - expVector50) * (Scalar)(a + b));
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns false when either geometry is a point, or when the pair is a non-revolved plane
		/// and a line in either order, because those branches compare no pair of axes; any other
		/// pair returns true.
		/// </summary>
		public override bool IsFlippable()
		{
			PlanarConstraintData a = data1 as PlanarConstraintData;
			// The second clause reassigns a to data2 as planar data, so the same revolved check
			// applies to whichever side holds the plane.
			if ((a == null || a is RevolvedConstraintData || !(data2 is LinearConstraintData)) && (!(data1 is LinearConstraintData) || !((a = data2 as PlanarConstraintData) != null) || a is RevolvedConstraintData) && !(data1 is PointConstraintData) && !(data2 is PointConstraintData))
			{
				return true;
			}
			return false;
		}
	}
}
