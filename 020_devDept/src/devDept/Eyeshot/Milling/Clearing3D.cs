/*
 * Clears material level by level above the waterlines of 3D geometry, optionally limited to a 2D
 * boundary. The constructors set the step-over, the safety heights, a 0.1 mm tolerance in setup
 * units and a helix ramp with no leads. DoWork then turns each waterline level into clipped region
 * passes. When a level at or above the geometry's top has no waterline, it gets flat hatching
 * instead. All levels are then chained into one XY toolpath.
 */
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace devDept.Eyeshot.Milling
{
	/// <summary>
	/// Clears materiale above given waterlines.
	/// </summary>
	public partial class Clearing3D : Contour3D
	{
		/// <summary>
		/// Clears materiale above given waterlines.
		/// </summary>
		/// <param name="setup">Setup</param>
		/// <param name="cutter">Cutter</param>
		/// <param name="geometry">Geometry</param>
		/// <param name="zRange">Range along Z</param>
		/// <param name="stepDown">Distance between consecutive scan planes</param>
		/// <param name="stepOver">Cutter path offset</param>
		public Clearing3D(Setup setup, EndMill cutter, Geometry3D geometry, Interval zRange, double stepDown, double stepOver) : base(setup, cutter, geometry, zRange, stepDown)
		{
			this.stepOver = stepOver;
			stock = setup.Stock;

			EstimateSafetyHeights(stock);

			// 0.1 = 100 microns
			Tolerance = 0.1 * Utility.GetLinearUnitsConversionFactor(linearUnitsType.Millimeters, setup.Units);
			LeadIn = null;
			LeadOut = null;

			pocketRamp = new HelixRamp(GetDefaultHelixRampRadius(cutter), DefaultHelixRampAngle, GetDefaultRampClearanceHeight(cutter), true);
			Ramp = pocketRamp;
		}

        /// <summary>
		/// Clears materiale above given waterlines restricting to the given region.
		/// </summary>
		/// <param name="setup">Setup</param>
		/// <param name="cutter">Cutter</param>
		/// <param name="geometry">Geometry</param>
		/// <param name="boundary">2D Boundary</param>
		/// <param name="zRange">Range along Z</param>
		/// <param name="stepDown">Distance between consecutive scan planes</param>
		/// <param name="stepOver">Cutter path offset</param>
		public Clearing3D(Setup setup, EndMill cutter, Geometry3D geometry, Region boundary, Interval zRange, double stepDown, double stepOver) : this(setup, cutter, geometry, zRange, stepDown, stepOver)
        {
			// The chained constructor runs first, so the boundary is the only addition to the full
			// default setup.
			this.boundary = boundary;
		}

		Stock stock;

		public override Ramp Ramp
		{
			get
			{
				return pocketRamp;
			}
			set
			{
				pocketRamp = value;
			}
		}

		public override void DoWork(IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken ct)
		{
			// When GetWaterlines returns null the pattern fails and nothing is computed; otherwise
			// its clippingRegion is passed along with every level's paths.
			if (GetWaterlines(null, progress, ct, out PolyRegion2D clippingRegion) is (double, Point2D[][])[] waterlines)
			{
				Region transformedBoundary = Machining.GetTransformedBoundary(stock, workTransformation);
				// The outer region comes from the stock outline in work coordinates, sized to the
				// geometry's box.
				Region outerRegion = Machining.GetOuterRegion(cutter, transformedBoundary, geometry.GetBoxMin(workTransformation), geometry.GetBoxMax(workTransformation), tolerance, false);

				ComputingPassesText = "Computing passes at different depths";

				bool reverse = CutDirectionMode != cutDirectionType.Conventional;
				var allPasses = new List<MachiningPass[]>();
				for (int i = 0; i < waterlines.Length; i++)
				{
					(double currZ, Point2D[][] wl) = waterlines[i];

					if (wl.Length > 0)
					{
						var allWaterlinePasses = RegionMachiningPlanner.BuildMachiningPaths(waterlines[i], cutter, outerRegion, clippingRegion, outerRegion.BoxMin, outerRegion.BoxMax, stepOver, 0, currZ, tolerance, reverse, "Computing passes at different depths", this, progress, ct);
						allPasses.Add(allWaterlinePasses);
					}
					else
					{
						// An empty level at or above the geometry's top Z, within tolerance, gets
						// straight hatching across the outer region's box. For example, with a top
						// Z of 10, an empty level at 12 is hatched and one at 5 is skipped.
						if (Machining.AreEqualZ(currZ, geometry.GetBoxMax(workTransformation).Z, tolerance) || currZ > geometry.GetBoxMax(workTransformation).Z)
						{
							var hatchingPass = Face2D.GetLinePasses(outerRegion.BoxMin, outerRegion.BoxMax, 0.0, stepOver, currZ, CutDirectionMode, BoundaryOffset);
							allPasses.Add(hatchingPass);
						}
						else
							continue;
					}

					// Skipped levels reach continue first, so they never report progress.
					if (!UpdateProgressAndCheckCancelled(i, waterlines.Length, "Computing passes at different depths", progress, ct)) return;
				}

				ConcatenateXYToolpath(allPasses.ToArray(), log);
			}
		}
	}
}
