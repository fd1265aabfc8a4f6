/*
 * Repairs and cuts boundary-representation solids. OrientFaces fixes the loop order and the sense
 * of each face, and RefitEdgeCurves pulls each edge curve onto its two vertices, logging every
 * change into a StringBuilder. The sense test for curved faces adds up signed turning angles along
 * the outer loop, using GetJunctionAngle and GetSweepAngle. The public CutBy overloads cut this
 * Brep in place with a plane or a surface through IntersectWithSurface and then reset the topology
 * flags. SplitBy runs CutBy on two clones, once on each side, and GetConnectedComponentsCount
 * counts the face groups joined through shared edges.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using devDept.Geometry;
using System.Linq;

namespace devDept.Eyeshot.Entities
{
	public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
	{
		/// <summary>
		/// Walks every face and fixes it in place, appending one line to b for each change along
		/// with the face index. Planar faces have their outer loop moved to index 0 and their face
		/// and loop senses fixed. Toroidal and spherical faces only get the seam rotation. Other
		/// curved faces, except self-crossing revolutions, get the seam rotation and, when they
		/// have a single loop, a winding test that can flip their sense.
		/// </summary>
		private void OrientFaces(Face[] a, StringBuilder b)
		{
			for (int ef0 = 0; ef0 < a.Length; ef0++)
			{
				Face face = a[ef0];
				if (face.Surface.GetType() == typeof(PlanarSurf))
				{
					// Check frames orientation
					PlanarSurf pln = (PlanarSurf)face.Surface;
					// Each loop is flattened to 2D curves on the face plane so that GetOuterIndex
					// can compare the loops and find the one that encloses the rest.
					ICurve[][] cvs = new ICurve[face.Loops.Length][];
					if (face.Loops.Length > 1)
					{
						for (int ef3 = 0; ef3 < face.Loops.Length; ef3++)
						{
							ICurve[] crv = new ICurve[face.Loops[ef3].Segments.Length];
							for (int ef5 = 0; ef5 < face.Loops[ef3].Segments.Length; ef5++)
							{
								Curve cc = face.Loops[ef3].Segments[ef5].GetOrientedCurve(edgeStore).GetNurbsForm() as Curve;
								crv[ef5] = cc.Drop(pln.Plane);
							}

							// A loop with Sense false is stored against its traversal direction.
							// Reversing both the array and each curve gives a chain that runs the
							// way the loop is actually walked.
							if (!face.Loops[ef3].Sense)
							{
								Array.Reverse(crv);
								foreach (ICurve ic in crv)
									Utility.ReverseCurve(ic, false);
							}
							cvs[ef3] = crv;
						}

						int outerInd = Utility.GetOuterIndex(cvs);
						// A result of -1 means no enclosing loop was found, so the order is left
						// alone. A result of 0 means the outer loop is already first.
						if (outerInd != -1 && outerInd != 0)
						{
							Utility.Swap(ref face.Loops[outerInd], ref face.Loops[0]);
							b.AppendLine($"{StringTable.GetString(-1373346372)}{ef0}");
						}
					}

					// Orientations are measured on the trimmed loops oriented through edgeStore.
					// Entry 0 is taken as the outer loop, which the swap above ensured for planar
					// faces with more than one loop.
					ICurve[] outers = face.GetOrientedTrimLoops(edgeStore, true);
					if (outers.Length != 0)
					{
						bool outersOrientation0 = Utility.IsCounterClockwise(outers[0], ((PlanarSurf)face.Surface).Plane);
						// After this step the outer loop is counterclockwise about the surface
						// plane exactly when face.Sense is false. SetParametric(null) discards the
						// cached parametric form, which no longer matches the new sense.
						if ((outersOrientation0 && face.Sense) || (!outersOrientation0 && !face.Sense))
						{
							face.Sense = !face.Sense;
							face.SetParametric(null);
							b.AppendLine(StringTable.GetString(-1373346415) + ef0.ToString());
						}

						// check also inners orientation
						for (int ef2 = 1; ef2 < outers.Length; ef2++)
						{
							bool innersOrientation = Utility.IsCounterClockwise(outers[ef2], ((PlanarSurf)face.Surface).Plane);
							// An inner loop is kept when its counterclockwise result equals
							// face.Sense and its loop Sense is flipped otherwise, so inner loops
							// end up running the opposite way to the outer loop.
							if ((!innersOrientation && face.Sense) || (innersOrientation && !face.Sense))
							{
								face.Loops[ef2].Sense = !face.Loops[ef2].Sense;
								b.AppendLine($"{StringTable.GetString(-1373346453)}{ef2}{StringTable.GetString(-1373346479)}{ef0}{StringTable.GetString(-1373346503)}");
							}
						}
					}
				}
				else if (!(face.Surface is ToroidalSurf) && !(face.Surface is SphericalSurf))
				{
                    // Revolutions whose circular generatrix crosses the axis are skipped entirely.
                    if (!IsDegenerateRevolve(face))
                    {
                        ICurve[] outers = face.GetOrientedTrimLoops(edgeStore, true);
                        if (outers.Length != 0)
                        {
                            ICurve[] individualCurves = outers[0].GetIndividualCurves();

                            // The seam rotation below is only tried when no curve of the outer
                            // loop lies on the surface boundary.
                            bool onBoundary = false;
                            foreach (ICurve ici in individualCurves)
                                if (face.Surface.OnBoundary(ici, out _))
                                {
                                    onBoundary = true;
                                    break;
                                }

                            if (!onBoundary)
                            {
                                foreach (ICurve curve in individualCurves)
                                {
                                    // A seam curve whose edge occurs twice in the loop is one the
                                    // loop crosses both ways. The surface is rotated about its
                                    // axis by the polar angle of that curve's midpoint. For
                                    // example, a midpoint that projects to (0, 1) gives a rotation
                                    // of π/2. Only the first such curve is handled.
                                    if (face.Surface.OnSeam(curve, out int split) && individualCurves.Count(nc => nc.EdgeIndex == curve.EdgeIndex) == 2)
                                    {
                                        PlanarSurf pln = (PlanarSurf)face.Surface;
                                        Point2D p2d = pln.Plane.Project(curve.PointAt(curve.Domain.ParameterAt(0.5)));
                                        face.Surface.TransformBy(Transformation.CreateRotation(p2d.AsVector.Angle, pln.Plane.AxisZ, pln.Plane.Origin));
                                        face.SetParametric(null);
                                        break;
                                    }
                                }
                            }

                            if (outers.Length == 1)
                            {
                                // Starting from the last curve makes the first junction the one
                                // that closes the loop, from the last curve back to the first, so
                                // every corner is counted exactly once.
                                ICurve curvaPrima = individualCurves.Last();
                                double totAng = 0;

                                // apre must still be true at the end for the flip to happen. Any
                                // failure to measure an angle clears it, and the seam test below
                                // toggles it.
                                bool apre = true;
                                NurbsSurf? nurbsSurf = face.Surface as NurbsSurf;

                                Surface ns = null;
                                // For NURBS faces an untrimmed Surface is built from the same
                                // knots and control points. GetNormalAt then evaluates normals on
                                // it instead of on the analytic form.
                                if (nurbsSurf != null)
                                    ns = new Surface(nurbsSurf.DegreeU, nurbsSurf.KnotVectorU, nurbsSurf.DegreeV, nurbsSurf.KnotVectorV, nurbsSurf.ControlPoints);

                                foreach (ICurve curva in individualCurves)
                                {
                                    if (face.Surface.HasSeam)
                                    {
                                        PlanarSurf? pls = face.Surface as PlanarSurf;
                                        if (pls != null && IsPointOnPositiveSide(pls.Plane, curvaPrima.EndPoint) && !face.Surface.OnBoundary(curva, out int tl) && !face.Surface.OnBoundary(curvaPrima, out int tc))
                                        {
                                            apre = !apre;
                                        }
                                    }
                                    // A line adds only its junction angle, because it does not
                                    // turn along its length. For example, a counterclockwise
                                    // square of four lines sums to four times π/2, which is 2π.
                                    if (curva is Line lin)
                                    {
                                        if (!GetJunctionAngle(lin, curvaPrima, face.Surface, face.Sense, out double fsw, ns))
                                        {
                                            apre = false;
                                            break;
                                        }

                                        totAng += fsw;
                                        curvaPrima = curva;
                                    }
                                    else
                                    {
                                        // Other curves are split at their discontinuities so that
                                        // each smooth piece adds its own corner angle and its own
                                        // sweep angle.
                                        ICurve[] split = curva.GetNurbsForm().SplitAtDiscontinuities(true);
                                        foreach (ICurve d in split)
                                        {
                                            var curv = d.GetNurbsForm() as Curve;
                                            if (!GetJunctionAngle(curv, curvaPrima, face.Surface, face.Sense, out double fss, ns))
                                            {
                                                apre = false;
                                                break;
                                            }

                                            totAng += fss;

                                            if (!GetSweepAngle(curv, face.Surface, face.Sense, out double hf, ns))
                                            {
                                                apre = false;
                                                break;
                                            }

                                            totAng += hf;
                                            curvaPrima = curv;
                                        }
                                    }
                                }

                                ns = null;

                                // A simple closed loop sums to about ±2π. A negative total means
                                // the loop winds clockwise about the face normal, so the face
                                // sense is flipped and its cached parametric form is discarded.
                                if (apre && totAng < -1e-12)
                                {
                                    face.Sense = !face.Sense;
                                    face.SetParametric(null);
                                    b.AppendLine(StringTable.GetString(-1373346523) + ef0.ToString());
                                }
                            }
                        }
                    }

				}
				else
				{
					ICurve[] outers = face.GetOrientedTrimLoops(edgeStore, true);
					if (outers.Length != 0)
					{
						// Same seam handling as the general branch, except that a boundary curve
						// only counts when its reported index is 0 and a seam only counts when its
						// split index is 0.
						ICurve[] individualCurves = outers[0].GetIndividualCurves();

                        bool onBoundary = false;
						foreach (ICurve ici in individualCurves)
							if (face.Surface.OnBoundary(ici, out int bsl) && bsl == 0)
							{
								onBoundary = true;
								break;
							}

						if (!onBoundary)
						{
							foreach (ICurve c in individualCurves)
							{
                                if (face.Surface.OnSeam(c, out int split) && split == 0 && individualCurves.Count(nc => nc.EdgeIndex == c.EdgeIndex) == 2)
								{
									PlanarSurf pln = (PlanarSurf)face.Surface;
									Point2D p2d = pln.Plane.Project(c.PointAt(c.Domain.ParameterAt(0.5)));
									face.Surface.TransformBy(Transformation.CreateRotation(p2d.AsVector.Angle, pln.Plane.AxisZ, pln.Plane.Origin));
									face.SetParametric(null);
									break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns true for a revolved surface whose generatrix is a circle that lies in the plane
		/// spanned by the revolve X and Z axes and whose center is closer to the axis than its
		/// radius. For example, radius 5 with the center 3 from the axis gives true. Every other
		/// surface returns false.
		/// </summary>
		private static bool IsDegenerateRevolve(Face a)
		{
			RevolvedSurf? rs = a.Surface as RevolvedSurf;
			if (rs != null)
			{
				Circle? c = rs.Generatrix as Circle;
				if (c != null)
				{
					// p contains the revolve axis, so the dx coordinate of the projected center is
					// the center's offset from the axis along AxisX.
					Plane p = new Plane(rs.Plane.Origin, rs.Plane.AxisX, rs.Plane.AxisZ);
					p.Project(c.Center, out double dx, out double dy);
					if (Math.Abs(dx) < c.Radius && Vector3D.AreCoincident(c.Plane.AxisZ, rs.Plane.AxisY))
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Makes every edge curve agree with the positions of its start and end vertices, and logs
		/// into a any edge that is replaced by an intersection curve. Lines are snapped to the
		/// vertices and may be rebuilt on cylinders. Closed conics are restarted at the vertex.
		/// Arcs are extended, and NURBS ends are moved.
		/// </summary>
		private void RefitEdgeCurves(StringBuilder a)
		{
			for (int ef0 = 0; ef0 < edgeStore.Length; ef0++)
			{
				Brep.Edge edge = edgeStore[ef0];
				ICurve c = edge.Curve;
				int sExt0 = edge.StartPointIndex;
				int sExt1 = edge.EndPointIndex;
				Point3D sEnt0 = _vertices[sExt0];
				Point3D sEnt1 = _vertices[sExt1];
				CylindricalSurf cqr;

				if (Utility.IsLine(c))
				{
					if (c is Line liA)
					{
						liA.StartPoint = (Point3D)sEnt0.Clone();
						liA.EndPoint = (Point3D)sEnt1.Clone();
					}
					else if (c is Curve curveA)
					{
						// A line-like Curve is handled as a two-point form: only its first two
						// control points are set.
						curveA.ControlPoints2[0] = new Point4D(sEnt0);
						curveA.ControlPoints2[1] = new Point4D(sEnt1);
					}

					// ShellIndex 0 refers to baseFaces, and ShellIndex k above 0 refers to
					// innerFaces[k - 1]. Parents holds face indices within that shell.
					AnalyticSurf ownerSurface = edge.ShellIndex > 0 ?
						innerFaces[edge.ShellIndex - 1][edge.Parents[0]].Surface : baseFaces[edge.Parents[0]].Surface;
					// The second parent is taken from the same shell as the first.
					AnalyticSurf secondSurface = edge.Parents.Length < 2 ? null : edge.ShellIndex > 0 ?
						innerFaces[edge.ShellIndex - 1][edge.Parents[1]].Surface : baseFaces[edge.Parents[1]].Surface;

					if (ownerSurface is CylindricalSurf cs0)
					{
						// A straight edge on a cylinder that is not on its boundary does not fit
						// the curved surface. It is rebuilt as the cut of the cylinder with the
						// other parent face, which needs two parents.
						if (!cs0.OnBoundary(c) && edge.Parents.Length > 1)
						{
							edge.Curve = IntersectCylinderCurve(cs0, secondSurface, c, ef0, sEnt0, sEnt1, tolerance, a);
						}
					}
					else if (ownerSurface is TabulatedSurf ts0 && ts0.TryGetCylindrical(out cqr))
						if (!cqr.OnBoundary(c) && edge.Parents.Length > 1)
						{
							edge.Curve = IntersectCylinderCurve(cqr, secondSurface, c, ef0, sEnt0, sEnt1, tolerance, a);
						}

					// The second parent is checked as well. If both parents are cylindrical, this
					// result replaces the one from the owner test.
					if (edge.Parents.Length > 1)
					{
						if (secondSurface is CylindricalSurf cs2)
						{
							if (!cs2.OnBoundary(c))
							{
								AnalyticSurf parentsSurface = ownerSurface;
								edge.Curve = IntersectCylinderCurve(cs2, parentsSurface, c, ef0, sEnt0, sEnt1, tolerance, a);
							}
						}
						else if (secondSurface is TabulatedSurf ts2 && ts2.TryGetCylindrical(out cqr))
							if (!cqr.OnBoundary(c))
							{
								AnalyticSurf parentsSurface = ownerSurface;
								edge.Curve = IntersectCylinderCurve(cqr, parentsSurface, c, ef0, sEnt0, sEnt1, tolerance, a);
							}
					}
				}
				else if (c.GetType() == typeof(Circle) || c.GetType() == typeof(Ellipse))
				{
					// A full circle or ellipse is restarted at the start vertex, because its start
					// and end share that vertex.
					edge.Curve = SnapCurveToArc(edge.Curve, _vertices[edge.StartPointIndex]);
				}
				else
				{
					if (c is Arc)
					{
						Arc arc = c as Arc;
						if (sExt0 == sExt1)
						{
							edge.Curve = SnapCurveToArc(edge.Curve, _vertices[edge.StartPointIndex]);
						}
						else
						{
							// The unchanged arc is kept as a clone, because ExtendAt changes the
							// edge curve itself.
							Arc originalArc = (Arc)arc.Clone();

							if (arc.Project(sEnt0, out double dn))
								arc.ExtendAt(dn);
							if (arc.Project(sEnt1, out double dw))
								arc.ExtendAt(dw);

							// The extension is undone when the sweep changes by more than 10%. For
							// example, a 90° arc stretched to 100° gives a ratio of about 1.11,
							// which is above 1.1, so the clone is restored.
							if (arc.Angle.Length / originalArc.Angle.Length > 1.1 || arc.Angle.Length / originalArc.Angle.Length < 0.9)
								edge.Curve = originalArc;
						}
					}
					else if (c is EllipticalArc)
					{
						EllipticalArc el = c as EllipticalArc;

						if (sExt0 == sExt1)
						{
							edge.Curve = SnapCurveToArc(edge.Curve, _vertices[edge.StartPointIndex]);
						}
						else
						{
							EllipticalArc originalEllipticalArc = (EllipticalArc)el.Clone();


							if (el.Project(sEnt0, out double ag))
								el.ExtendAt(ag);
							if (el.Project(sEnt1, out double ah))
								el.ExtendAt(ah);

							if (el.Angle.Length / originalEllipticalArc.Angle.Length > 1.1 || el.Angle.Length / originalEllipticalArc.Angle.Length < 0.9)
								edge.Curve = originalEllipticalArc;
						}
					}
					else if (c is Curve la)
					{
						la.PrepareEndsForSnap(3.1101767270538954);
						// Each end is moved by the vector from its end control point to its
						// vertex. With more than three control points the neighbouring point is
						// moved by the same vector, which keeps the tangent direction at that end.
						Translation tan = new Translation(new Vector3D(la.ControlPoints2[0].Euclid, sEnt0));

						if (la.ControlPoints.Length > 3)
							la.ControlPoints[1].TransformBy(tan);

						la.ControlPoints[0].TransformBy(tan);

						Translation tan1 = new Translation(new Vector3D(la.ControlPoints[la.ControlPoints2.Length - 1].Euclid, sEnt1));

						if (la.ControlPoints.Length > 3)
							la.ControlPoints[la.ControlPoints2.Length - 2].TransformBy(tan1);

						la.ControlPoints[la.ControlPoints2.Length - 1].TransformBy(tan1);

						// Forces regeneration, because the control points were changed in place.
						la.RegenMode = regenType.RegenAndCompile;
					}
				}
			}
		}

		/// <summary>
		/// Tries to replace a line edge lying on a cylinder with the intersection of the cylinder and a planar surface.
		/// </summary>
		private static ICurve IntersectCylinderCurve(CylindricalSurf cyl, AnalyticSurf other, ICurve c, int ind, Point3D sEnt0, Point3D sEnt1, double tol, StringBuilder b)
		{
			// The result is only rebuilt against a plane that is not parallel to the cylinder
			// axis. In every other case c is returned unchanged.
			PlanarSurf? pln = other as PlanarSurf;
			if (pln == null || Vector3D.AreParallel(pln.Plane.AxisZ, cyl.Plane.AxisZ, Utility.AngleTolerance))
				return c;

			// The cylinder is untrimmed around c. Depending on the type returned, it is either
			// intersected with the untrimmed other surface or sectioned by the plane.
			Surface unt0 = cyl.GetUntrimmed(new ICurve[] { c }, true, out _);
			string trimChange = $"{StringTable.GetString(-1373346049)}{ind}{StringTable.GetString(-1373346080)}";

			if (unt0 is ConicalSurface chp)
			{
				Surface untP1 = other.GetUntrimmed(new ICurve[] { c }, true, out _);
				Surface.Intersection(chp, untP1, tol, out ICurve[] si);

				if (si != null)
				{
					if (si.Length > 0)
					{
						// A candidate is accepted only when one of its ends lies within mx of the
						// start of c. That tolerance is the cylinder radius scaled by the angle
						// tolerance factor.
						double mx = chp.Radius * Utility.AngleToleranceFactor;

						if (si[0].StartPoint.DistanceTo(c.StartPoint) < mx)
						{
							if (si[0].SubCurve(sEnt0, sEnt1, out ICurve v0))
							{
								b.AppendLine(trimChange);
								return v0;
							}
						}
						if (si[0].EndPoint.DistanceTo(c.StartPoint) < mx)
						{
							// Reverse changes the candidate in place, so that its start sits at
							// the start of c before the piece between the two vertices is cut out.
							si[0].Reverse();
							if (si[0].SubCurve(sEnt0, sEnt1, out ICurve v1))
							{
								b.AppendLine(trimChange);
								return v1;
							}
						}

						// At most the first two intersection curves are tried, each first as it is
						// and then reversed. The first piece that SubCurve can cut between sEnt0
						// and sEnt1 is logged and returned.
						if (si.Length > 1
							&& si[1].StartPoint.DistanceTo(c.StartPoint) < mx)
						{
							if (si[1].SubCurve(sEnt0, sEnt1, out ICurve v2))
							{
								b.AppendLine(trimChange);
								return v2;
							}
						}
						if (si.Length > 1 && si[1].EndPoint.DistanceTo(c.StartPoint) < mx)
						{
							si[1].Reverse();
							if (si[1].SubCurve(sEnt0, sEnt1, out ICurve v3))
							{
								b.AppendLine(trimChange);
								return v3;
							}
						}
					}
				}
			}
			else
			{
				Surface.PlaneSectionCurves(unt0, null, pln.Plane, tol, out ICurve[] result);
				if (result != null)
				{
					if (result.Length > 0)
					{
						// The plane-section path scales the radius by Utility.AngleTolerance
						// rather than by the factor used on the conical path.
						double mx = cyl.Radius * Utility.AngleTolerance;
						if (result[0].StartPoint.DistanceTo(c.StartPoint) < mx)
						{
							if (result[0].SubCurve(sEnt0, sEnt1, out ICurve p0))
							{
								b.AppendLine(trimChange);
								return p0;
							}
						}
						if (result[0].EndPoint.DistanceTo(c.StartPoint) < mx)
						{
							result[0].Reverse();
							if (result[0].SubCurve(sEnt0, sEnt1, out ICurve p1))
							{
								b.AppendLine(trimChange);
								return p1;
							}
						}


						if (result.Length > 1
							&& result[1].StartPoint.DistanceTo(c.StartPoint) < mx)
						{
							if (result[1].SubCurve(sEnt0, sEnt1, out ICurve p2))
							{
								b.AppendLine(trimChange);
								return p2;
							}
						}
						if (result.Length > 1 && result[1].EndPoint.DistanceTo(c.StartPoint) < mx)
						{
							result[1].Reverse();
							if (result[1].SubCurve(sEnt0, sEnt1, out ICurve p3))
							{
								b.AppendLine(trimChange);
								return p3;
							}
						}
					}
					else if (result.Length == 0
						&& Vector3D.AreOrthogonal(pln.Plane.AxisZ, cyl.Plane.AxisZ)
						&& Utility.AreEqual(cyl.Radius, Math.Abs(cyl.Plane.Origin.DistanceTo(pln.Plane)), cyl.Radius))
					{
						// the cylinder just touches the plane
						double mx = cyl.Radius * Utility.AngleTolerance;
						// In the tangent case the section is empty. The edge becomes the line
						// between the vertices after both are projected onto the untrimmed
						// cylinder.
						unt0.Project(sEnt0, mx, out Point2D pj0);
						Point3D sNew0 = unt0.PointAt(pj0);

						unt0.Project(sEnt1, mx, out Point2D pj1);
						Point3D sNew1 = unt0.PointAt(pj1);

						b.AppendLine(trimChange);
						return new Line(sNew0, sNew1);
					}
				}
			}
			// Returns c unchanged whenever no candidate matched or SubCurve failed.
			return c;
		}

		/// <summary>
		/// Rebuilds a closed circle or ellipse as a full 2π arc starting at point b. Nothing
		/// changes when the start already lies on b within tolerance, when b is not on the curve,
		/// or when the curve is neither an Ellipse nor a Circle.
		/// </summary>
		private static ICurve SnapCurveToArc(ICurve a, Point3D b)
		{
			// PointTolerance is compared with squared distances here.
			if (Point3D.DistanceSquared(a.StartPoint, b) > Utility.PointTolerance)
			{
				a.ClosestPointTo(b, out double n);

				if (Point3D.DistanceSquared(a.PointAt(n), b) < Utility.PointTolerance)
				{
					if (a is Ellipse ell)
						return new EllipticalArc(ell.Plane, ell.Center, ell.RadiusX, ell.RadiusY, n, n + 2 * Math.PI, false);
					else if (a is Circle c)
						return new Arc(c.Plane, c.Center, c.Radius, n, n + 2 * Math.PI);
				}
			}
			return a;
		}

		/// <summary>
		/// Returns true when b lies within AngleToleranceFactor of the plane spanned by the X and Z
		/// axes of a, and on the side of positive X.
		/// </summary>
		private static bool IsPointOnPositiveSide(Plane a, Point3D b)
		{
			Plane p = new Plane(a.Origin, a.AxisX, a.AxisZ);
			if (Math.Abs(p.DistanceTo(b)) < Utility.AngleToleranceFactor)
			{
				if (p.Project(b).X > 0)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Adds up how far the tangent of c turns, signed about the surface normal, between
		/// adaptively sampled points. The total is returned in val. Returns false when a normal is
		/// missing or when a tangent pair cannot be measured.
		/// </summary>
		private static bool GetSweepAngle(ICurve c, AnalyticSurf surf, bool face, out double val, Surface u1)
		{
			var nc = c.GetNurbsForm() as Curve;
			val = 0;

			Point3D[] ps = CurveSampling.SampleAdaptively(nc, 0, Math.PI / 2);

			Vector3D tp = nc.StartTangent;

			GetNormalAt(nc.StartPoint, surf, u1, out Vector3D a0, out Vector3D b0);

			for (int i = 1; i < ps.Length; i++)
			{
				// Each sample is expected to carry its curve parameter as a PointTangentU.
				double par = ((PointTangentU)ps[i]).U;

				Vector3D tc = c.TangentAt(par);

				Vector3D np = GetNormalAt(ps[i], surf, u1, out Vector3D a, out Vector3D b);
				if (np == null)
					return false;
				if (!face)
					np.Negate();

				// When both surface frames are valid, the current tangent is moved from the local
				// frame into the frame at the start. This makes turning caused only by surface
				// curvature drop out. A sample whose alignment throws is skipped, and tp keeps the
				// previous tangent.
				if (!a0.IsZero && !b0.IsZero && !a.IsZero && !b.IsZero)
				{
					try
					{
						Transformation tr = Transformation.CreateAlignment(new Plane(Point3D.Origin, a, b), new Plane(Point3D.Origin, a0, b0));
						tc.TransformBy(tr);
					}
					catch (Exception)
					{
						continue;
					}
				}

				// atan2 of the normal-projected cross product and the dot product gives the signed
				// turn between consecutive tangents, in the range (-π, π].
				double cs = Vector3D.Cross(tp, tc) * np;
				double ds = tp * tc;

				if (Math.Abs(cs) < 1e-12 && Math.Abs(ds) < 1e-12)
					return false;

				val += Math.Atan2(cs, ds);
				tp = tc;
			}
			return true;
		}

		/// <summary>
		/// Returns in val the signed corner angle at the joint, turning from the end tangent of c1
		/// to the start tangent of c0. The sign comes from the surface normal at the start of c0,
		/// negated when face is false.
		/// </summary>
		private static bool GetJunctionAngle(ICurve c0, ICurve c1, AnalyticSurf surf, bool face, out double val, Surface u1)
		{
			val = 0;

			Vector3D tc = c1.EndTangent;
			Vector3D tp = c0.StartTangent;

			Vector3D a = GetNormalAt(c0.StartPoint, surf, u1, out Vector3D x, out Vector3D y);
			if (a == null)
				return false;
			if (!face)
				a.Negate();

			double cs = Vector3D.Cross(tc, tp) * a;

			// When the joint is nearly smooth and the sign is unclear, the tangents are sampled
			// again 1% inside each domain to get a clearer turn direction.
			if (Math.Abs(cs) < 0.01)
			{
				tc = c1.TangentAt(c1.Domain.Right - c1.Domain.Length * 0.01);
				tp = c0.TangentAt(c0.Domain.Left + c0.Domain.Length * 0.01);
				cs = Vector3D.Cross(tc, tp) * a;
			}

			double ds = tc * tp;

			// Both components being near zero means a zero tangent, and no angle can be measured.
			if (Math.Abs(cs) < 1e-12 && Math.Abs(ds) < 1e-12) return false;

			val = Math.Atan2(cs, ds);
			return true;
		}

		private static Vector3D GetNormalAt(Point3D p, AnalyticSurf surf, Surface u1, out Vector3D a, out Vector3D b)
		{
			// A non-null u1 is only passed in for NurbsSurf faces, which makes the cast valid. The
			// normal is then evaluated on u1.
			return u1 == null ? surf.Normal(p, out a, out b) : ((NurbsSurf)surf).NormalOnSurface(p, u1, out a, out b);
		}

		/// <summary>
		/// Copies the cached parametric surfaces of each face to the face at the same index in a,
		/// for both base and inner faces. a must therefore have the same face layout, such as a
		/// clone of this Brep.
		/// </summary>
		private void CopyParametricSurfaces(Brep a)
		{
			for (int ef0 = 0; ef0 < Faces.Length; ef0++)
			{
				if (Faces[ef0].Parametric != null)
					a.Faces[ef0].SetParametric((Surface[])Faces[ef0].Parametric.Clone());
			}
			for (int ef0 = 0; ef0 < Inners.Length; ef0++)
			{
				for (int ef1 = 0; ef1 < Inners[ef0].Length; ef1++)
				{
					if (Inners[ef0][ef1].Parametric != null)
						a.Inners[ef0][ef1].SetParametric((Surface[])Inners[ef0][ef1].Parametric.Clone());
				}
			}
		}

		#region IEntity members
		///<inheritdoc cref="Entity.LineTypeMethod" />
        public override colorMethodType LineTypeMethod
        {
            get => base.LineTypeMethod;
            // The setter ignores value and always stores byEntity.
            set => base.LineTypeMethod = colorMethodType.byEntity;
        }

		///<inheritdoc cref="Entity.LineTypeName"/>
        public override string LineTypeName
        {
			// The getter always returns null, and assignments are ignored.
			get => null;
			set { }
		}
        #endregion

		#region Methods

		///<summary>
		///Number of disjointed boundary regions.
		///</summary>
		///<returns>Number of disjointed boundary regions.</returns>
		///<remarks>
		///A torus is made by one connected component; a spring is made of one as well. Any 
		///bolt or washer is made of two.
		///<para>
		///This can be useful knowing when a solid is made of a single body, or whether it has 
		///degenerated into a gruesome mess.
		///</para>
		///<para>
		///When connected components is greater than one, you can use this method to separate 
		///the parts into discrete entities, saving the effort to transform, cluster, and 
		///detect intersections, as well as for interactivity. This also makes it a lot easier 
		///for the end user to select the parts
		///</para>
		///</remarks>
		public int GetConnectedComponentsCount()
		{
			int ef1;
			// ef2 marks the faces already assigned to a component, and ef3 is an explicit stack
			// used in place of recursion.
			bool[] ef2; // marked boolean vector for recursion
			Stack<int> ef3; // heap stack

			int ef9 = 0;

			// An empty Brep has zero components.
			if (baseFaces.Length == 0)
				return 0;


			ef2 = new bool[baseFaces.Length];
			ef3 = new Stack<int>();


			// search all faces
			for (ef1 = 0; ef1 < baseFaces.Length; ef1++)
			{
				if (!ef2[ef1])  // start a new component
				{

					ef9++;
					ef3.Push(ef1);
					ef2[ef1] = true;
					// process element on the stack
					while (ef3.Count > 0)
					{
						Edge efg;
						int ef6 = ef3.Pop();
						foreach (Loop ef8 in baseFaces[ef6].Loops)
						{
							foreach (var ef7 in ef8.Segments)
							{
								efg = edgeStore[ef7.CurveIndex];
								// Only edges with one or two parent faces join faces. Edges shared
								// by three or more faces are not followed, so non-manifold
								// contacts do not merge components.
								if (efg.Parents.Length < 3)
								{   // select only edges not shared by more than two boundary regions 
									foreach (int ah6 in efg.Parents)
										if (!ef2[ah6])
										{  // select all not yet in the stack
											ef3.Push(ah6);
											ef2[ah6] = true;
										}
								}
							}
						}
					}
				}
			}
			return ef9;
		}

		///<summary>
		///Cuts the boundary region with a <see cref="Plane"/>.
		///</summary>
		///<param name="pln">A <see cref="Plane"/> to cut with.</param>
		///<param name="left">A <see cref="Brep"/>[] representing the <c>left part</c>.</param>
        ///<param name="right">A <see cref="Brep"/>[] representing the <c>right part</c>.</param>
		///<remarks>This operation works only if the solid is a fully enclosed geometry.</remarks>
		///<returns>An enumeration of type <c><see cref="booleanFailureType">booleanFailureType</see></c> describing the cut result.</returns>
		public booleanFailureType SplitBy(Plane pln, out Brep[] left, out Brep[] right)
		{
			left = null;
			right = null;

			// The clones keep this Brep unchanged. Both the left and right results list the cut
			// clone first and then its leftover pieces.
			Brep bk = (Brep)Clone();
			CopyParametricSurfaces(bk);
			booleanFailureType fs = bk.CutBy(pln, out Brep[] ef3);
			if (fs == booleanFailureType.Success)
			{
				List<Brep> list = new List<Brep>() { bk };
				list.AddRange(ef3);

				left = list.ToArray();

				Brep bp = (Brep)Clone();
				CopyParametricSurfaces(bp);
				// The right side is the same cut with flip set. If the first cut fails, both
				// outputs stay null. If only the second fails, left is filled, right is null, and
				// the second failure is returned.
				fs = bp.CutBy(pln, out Brep[] ep, true);
				if (fs == booleanFailureType.Success)
				{
					List<Brep> list2 = new List<Brep>() { bp };
					list2.AddRange(ep);

					right = list2.ToArray();
				}
			}

			return fs;
		}

		///<inheritdoc cref="SplitBy(Plane, out Brep[], out Brep[])"/>
		///<param name="G">The <see cref="Surface"/> to split, excluded from output boundary regions. The surface needs to extend past the boundary region edges in all directions.</param>
		public booleanFailureType SplitBy(Surface G, out Brep[] left, out Brep[] right)
		{
			left = null;
			right = null;

			Brep bk = (Brep)Clone();
			CopyParametricSurfaces(bk);
			booleanFailureType fs = bk.CutBy(G, out Brep[] pieces);
			if (fs == booleanFailureType.Success)
			{
				List<Brep> list = new List<Brep>() { bk };
				list.AddRange(pieces);

				left = list.ToArray();
				// Every result takes its attributes from this Brep.
				foreach (Brep aa in left)
					aa.CopyAttributes(this);

				Brep bw = (Brep)Clone();
				CopyParametricSurfaces(bw);
				fs = bw.CutBy(G, out Brep[] eb, true);
				if (fs == booleanFailureType.Success)
				{
					List<Brep> list2 = new List<Brep>() { bw };
					list2.AddRange(eb);

					right = list2.ToArray();
					foreach (Brep bx in right)
						bx.CopyAttributes(this);
				}
			}


			return fs;
		}

		///<summary>
		///Cuts one boundary region with a <see cref="Plane"/> (in place).
		///</summary>
		///<param name="pln">A <see cref="Plane"/> to cut with.</param>
		///<param name="flip">Wether to perform the cut on the opposite side of the model.</param>
		///<param name="capColor">The color of the cutting faces to create.</param>
		///<remarks>If the model is enclosed in a boundary region, each <see cref="Plane"/> will cut into two pieces.</remarks>
		///<returns>An enumeration of type <c><see cref="booleanFailureType">booleanFailureType</see></c> describing the cut result.</returns>
		public booleanFailureType CutBy(Plane pln, bool flip = false, Color? capColor = null)
		{
			Brep[] leftOvers;
			return CutBy(pln, out leftOvers, flip, capColor);
		}

		///<inheritdoc cref="CutBy(Plane, bool, Color?)"/>
		///<param name="leftOvers">A <see cref="Brep"/>[] representing the splitting output.</param>
		public booleanFailureType CutBy(Plane pln, out Brep[] leftOvers, bool flip = false, Color? capColor = null)
		{
			// The plane is cloned so that flipping it does not change the caller's plane.
			Plane plane = (Plane)pln.Clone();
			Brep bk;

			if (flip)
				plane.Flip();
			bk = this;
			// Cuts this Brep in place. IsClosed is passed on, and topology flags are reset
			// whatever the result.
			booleanFailureType cutResult = bk.IntersectWithSurface(plane, null, out leftOvers, IsClosed, capColor);

			ResetTopologyFlags(bk.Vertices, bk.Edges, bk.Faces, bk.Inners, false);

			if (cutResult == booleanFailureType.Success)
			{
				foreach (Brep w in leftOvers)
					w.CopyAttributes(this);
				RegenMode = regenType.RegenAndCompile;
			}

			return cutResult;
		}

		///<inheritdoc cref="CutBy(Plane, bool, Color?)"/>
		///<param name="surface">Any kind of <see cref="Surface"/> exceeding the boundary region radiuses.</param>
        ///<remarks>The surface needs to extend past the boundary region edges in all directions.</remarks>
		public booleanFailureType CutBy(Surface surface, bool flip = false)
		{
			Brep[] spts;
			return CutBy(surface, out spts, flip);
		}

		///<inheritdoc cref="CutBy(Plane, out Brep[], bool, Color?)"/>
		///<inheritdoc cref="CutBy(Surface, bool)"/>
		public booleanFailureType CutBy(Surface surface, out Brep[] leftOvers, bool flip = false)
		{
			Surface su = (Surface)surface.Clone();
			// Reversing U flips the surface normal, which selects the opposite side to keep.
			if (flip)
				su.ReverseU();

			Brep bk = this;
			// The cap color is taken from the surface only when the surface is colored by entity.
			// Otherwise null is passed.
			booleanFailureType vm = bk.IntersectWithSurface(null, su, out leftOvers, true, surface.ColorMethod == colorMethodType.byEntity ? surface.Color : (Color?)null);
			ResetTopologyFlags(bk.Vertices, bk.Edges, bk.Faces, bk.Inners, false);
			if (vm == booleanFailureType.Success)
				RegenMode = regenType.RegenAndCompile;
			return vm;
		}
        #endregion
    }

}
