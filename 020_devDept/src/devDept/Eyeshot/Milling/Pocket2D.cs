using System;
using System.Collections.Generic;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
	/// <summary>
	/// Class used to generate a milling toolpath for a pocket.
	/// </summary>
	/// <remarks>
	/// <para>A toolpath for a pocket is computed by taking the boundaries of the <see cref="EndMill">cutter</see> from the input one and offsetting the contour inward until the cutter touches the boundary.
	/// The process is iterated until no empty space is left inside the ring.
	/// </para>
	/// </remarks>
	public class Pocket2D : Machining
	{
		private Stock stock;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Pocket2D"/> workStep.
		/// </summary>
		/// <param name="setup">Setup used to compute the toolpath.</param>
		/// <param name="cutter">Tool used to produce this operation (It's not checked if the tool diameter is coherent with respect to the geometry).</param>
		/// <param name="geometry">Border of the pocket.</param>
		/// <param name="zRange">Minimum/Maximum vertical depth to reach.</param>
		/// <param name="stepDown">The distance in the downward direction along the Z-axis between one cutting path and the next parallel path, measured in Model Units.</param>
		/// <param name="stepOver">Step over distance.</param>
		public Pocket2D(Setup setup, EndMill cutter, Geometry2D geometry, Interval zRange, Double stepDown, Double stepOver) : base(setup, cutter, geometry, zRange, stepDown)
		{
			// Stock is used to estimate safety heights
			stock = setup.Stock;
			this.stepOver = stepOver;
			// Safety heights are estimated here, after stock is assigned.
			EstimateSafetyHeights(stock);

			// Default settings used for pocket machining
			LeadIn = null;
			// The helix ramp is the default entry; callers can replace it through the Ramp
			// property.
			pocketRamp = new HelixRamp(GetDefaultHelixRampRadius(cutter), DefaultHelixRampAngle, GetDefaultRampClearanceHeight(cutter), true);
			Ramp = pocketRamp;
		}

		#endregion

		#region Properties

		/// <summary>
		/// If true the workbench is generated controlling the Z coordinate for each stepDown (General strategy used by some CAD/CAM packages).
		/// </summary>
		/// <remarks>
		/// <para>It's useful for pockets with disconnected areas that are at the same depth. It will be possible to order toolpath geometry by depth.
		/// Consider two pockets that require the same depth, toolpath using this setting contains first of all the pass at the minimum height for the first pocket and immediately the one for the second pocket,
		/// moving up then by stepDown value and repeting the same sequence for each couple of pockets and so on.</para>
		/// </remarks>
		public Boolean OrderByDepth { get; set; }

		public override Ramp Ramp
		{
			get { return pocketRamp; }
			set { pocketRamp = value; }
		}

		#endregion

		#region Methods

		public override void DoWork(IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken ct)
		{
			// Heights are derived from the Z range and step down; each raw XY pass is later
			// replayed at every one of these heights.
			var zHeights = ComputeStepsZ(zRange.Low, zRange.High, stepDown, tolerance, 0);

			// Compute raw boundaries at z = 0
			var rawPasses = GetRawPass(progress, ct);

			// Compute XY toolpath
			int nPasses = rawPasses.Length;
			var rawXYPasses = new List<MachiningPass[]>();
			for (int i = 0; i < nPasses; i++)
			{
				// Compute XY toolpath
				var rawRegion = rawPasses[i].ToRegion(Plane.XY);
				double[] normalAngles = GetContourNormalAngles(rawRegion.ContourList, Tolerance);
				// XY paths are built once at z = 0 and shifted to each height afterwards, so the
				// offsetting cost does not grow with the number of steps.
				rawXYPasses.Add(PocketPathBuilder.BuildPasses(rawRegion, normalAngles, cutter, stepOver, 0, 0, false, CutDirectionMode == cutDirectionType.Conventional, StringTable.GetString(-1373248438), this, progress, ct));
			}

			// Merge all toolpaths in a sequence for each z offset
			int nSteps = zHeights.Length;
			var toolpaths = new List<MachiningPass[]>(nSteps * rawXYPasses.Count);

			// OrderByDepth can be used for pockets with disconnected areas that are at the same depth. It will be possible to order toolpath geometry by depth.
			// Consider two pockets that require the same depth, toolpath using this setting contains first of all the pass at the minimum height for the first pocket and immediately the one for the second pocket,
			// moving up then by stepDown value and repeting the same sequence for each couple of pockets and so on.
			if (!OrderByDepth)
			{
				for (int i = 0; i < nPasses; i++)
				{
					// Without depth ordering each area is cut fully through all heights before
					// moving to the next area.
					foreach (double z in zHeights)
						toolpaths.Add(GetToolpathAt(rawXYPasses[i], z));

					// On cancellation the method returns before concatenation, so no toolpath is
					// produced from partial work.
					if (!UpdateProgressAndCheckCancelled(i, nPasses, ComputingPassesText, progress, ct))
						return;
				}
			}
			else
			{
				// General strategy used by some CAD/CAM packages
				for (int i = 0; i < nSteps; i++)
				{
					// With depth ordering every area is cut at one height before stepping to the
					// next height, so with two areas and three heights the order is A1, B1, A2,
					// B2, A3, B3.
					foreach (var toolpath in rawXYPasses)
						toolpaths.Add(GetToolpathAt(toolpath, zHeights[i]));

					if (!UpdateProgressAndCheckCancelled(i, nSteps, ComputingPassesText, progress, ct))
						return;
				}
			}

			// Passes are joined in list order, so the loop order above decides the machining
			// sequence.
			ConcatenateXYToolpath(toolpaths.ToArray(), log, true, 0, false);
		}

		#region Helpers

		protected PolyRegion2D[] GetRawPass(IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken ct)
		{
			// The stock boundary, when present, clips the raw passes; with no stock the passes
			// come from the pocket outline alone. The last argument is an angle in radians, equal
			// to 30 degrees.
			var polyRegion = stock == null ? null : new PolyRegion2D(GetTransformedBoundary(stock, workTransformation), tolerance, 0.5235987755982988);
			(Double, Point2D[][])[] waterlines = new[] { ((Double, Point2D[][]))(0, ((Geometry2D)geometry).GetPolylines(workTransformation)) };
			var rawPasses = GetRawPasses(waterlines, polyRegion, progress, ct);
			// Only one waterline at z = 0 is supplied, so only the first result is read.
			return rawPasses[0].Item2;
		}

		#endregion

		#endregion
	}
}
