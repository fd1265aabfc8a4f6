/*
 * Clears a 2D region at a series of depths. The constructor stores the stock and step-over and
 * sets a default helix ramp. DoWork builds one set of XY passes, copies it to every Z level and
 * chains the levels together. The XY passes come from contour offsets of the boundaries, plus
 * pocket passes for the inner regions those offsets leave behind.
 */
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using System.Linq;
using System.Collections.Generic;
using System;
using System.Threading;

namespace devDept.Eyeshot.Milling
{
	/// <summary>
	/// Clears the region mostly from the inside out with planar passes.
	/// </summary>
	public class Clearing2D : Machining
	{
		public Clearing2D(Setup setup, EndMill cutter, Geometry2D geometry, Interval zRange, double stepOver, double stepDown) : base(setup, cutter, geometry, zRange, stepDown)
		{
			stock = setup.Stock;

			this.stepOver = stepOver;

			EstimateSafetyHeights(stock);

			pocketRamp = new HelixRamp(GetDefaultHelixRampRadius(cutter), DefaultHelixRampAngle, GetDefaultRampClearanceHeight(cutter), true);
			Ramp = pocketRamp;
		}

		private Stock stock;

		/// <summary>
		/// Ramp reads and writes the pocketRamp field, so the constructor's assignment and any
		/// later one replace the same ramp.
		/// </summary>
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
			var startZ = zRange.Low;
			var endZ = zRange.High;

			var stockBox = stock.RangeZ;

			// Levels run up to the higher of zRange.High and the stock's top Z.
			var scanLinesLocation = ComputeStepsZ(startZ, Math.Max(endZ, stockBox.Max), stepDown, tolerance);

			Region outerRegion = GetOuterRegion(cutter, (Region)stock, geometry.GetBoxMin(workTransformation), geometry.GetBoxMax(workTransformation), tolerance, false);

			bool reverse = CutDirectionMode != cutDirectionType.Conventional;
			var boundaries = geometry.GetPolylines(workTransformation);

			// Boundaries are offset by the cutter radius plus the radial stock to leave, and the
			// inner regions left over are pocketed with the direction flag inverted.
			var passes = new List<MachiningPass>(boundaries.Length);

			// compute toolpath for innermost polyline(s)
			passes.AddRange(RegionMachiningPlanner.BuildContourOffsets((0.0, boundaries), outerRegion.BoxMin, outerRegion.BoxMax, cutter.Diameter / 2.0 + RadialStockToLeave, stepOver, 0, outerRegion, false, reverse, out Region[] innerRegions));

			// compute toolpath for inner regions
			foreach (var region in innerRegions)
				passes.AddRange(PocketPathBuilder.BuildPasses(region, Machining.ContourNormalAngles(region.ContourList, tolerance), cutter, stepOver, RadialStockToLeave, 0, false, !reverse, "Computing passes at different depths", this, progress, ct));

			ComputingPassesText = "Computing passes at different depths";
			var allPasses = new MachiningPass[scanLinesLocation.Length][];

			// A cancelled progress check returns before ConcatenateXYToolpath, so no levels are
			// joined.
			for (int i = 0; i < scanLinesLocation.Length; i++)
			{
				allPasses[i] = GetToolpathAt(passes.ToArray(), scanLinesLocation[i]);
				if (!UpdateProgressAndCheckCancelled(i, scanLinesLocation.Length, "Computing passes at different depths", progress, ct)) return;
			}

			ConcatenateXYToolpath(allPasses, log);
		}
	}
}
