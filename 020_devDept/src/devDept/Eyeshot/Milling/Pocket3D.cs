using System;
using System.Collections.Generic;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
	/// <summary>
	/// Class used to generate a milling toolpath for a pocket in 2.5D.
	/// </summary>
	/// <remarks>
	/// <para>A toolpath for a pocket is computed by taking the boundaries of the <see cref="EndMill">cutter</see> from the input one and offsetting the contour inward until the cutter touches the boundary.
	/// The process is iterated until no empty space is left inside the ring.
	/// </para>
	/// </remarks>
	public class Pocket3D : Contour3D
	{
		private Stock stock;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Pocket3D"/> workStep.
		/// </summary>
		/// <param name="setup">Setup used to compute the toolpath.</param>
		/// <param name="cutter">Tool used to produce this operation (It's not checked if the tool diameter is coherent with respect to the geometry).</param>
		/// <param name="geometry">Geometry to pocket.</param>
		/// <param name="zRange">Minimum/Maximum vertical depth to reach.</param>
		/// <param name="stepDown">The distance in the downward direction along the Z-axis between one cutting path and the next parallel path, measured in Model Units.</param>
		/// <param name="stepOver">Step over distance.</param>
		public Pocket3D(Setup setup, EndMill cutter, Geometry3D geometry, Interval zRange, Double stepDown, Double stepOver) : base(setup, cutter, geometry, zRange, stepDown)
		{
			SetupPot(setup, cutter, stepOver);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Pocket3D"/> workStep.
		/// </summary>
		/// <param name="setup">Setup used to compute the toolpath.</param>
		/// <param name="cutter">Tool used to produce this operation (It's not checked if the tool diameter is coherent with respect to the geometry).</param>
		/// <param name="geometry">Border of the pocket.</param>
		/// <param name="zHeights">It's the list of Z values (heights) that the cutter has to execute.</param>
		/// <param name="stepOver">The horizontal distance between two milling cuts when milling a pocket or pass.</param>
		public Pocket3D(Setup setup, EndMill cutter, Geometry3D geometry, double[] zHeights, double stepOver) : base(setup, cutter, geometry, zHeights)
		{
			SetupPot(setup, cutter, stepOver);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Pocket3D"/> workStep.
		/// </summary>
		/// <param name="setup">Setup used to compute the toolpath.</param>
		/// <param name="cutter">Tool used to produce this operation (It's not checked if the tool diameter is coherent with respect to the geometry).</param>
		/// <param name="geometry">Geometry to pocket.</param>
		/// <param name="boundary">It's the boundary of the workbench. It's 2D and represents the boundary of the <see cref="Stock"/> and ignores the Z coordinate of any segment.</param>
		/// <param name="zRange">Minimum/Maximum vertical depth to reach.</param>
		/// <param name="stepDown">The distance in the downward direction along the Z-axis between one cutting path and the next parallel path, measured in Model Units.</param>
		/// <param name="stepOver">Step over distance.</param>
		public Pocket3D(Setup setup, EndMill cutter, Geometry3D geometry, Region boundary, Interval zRange, double stepDown, double stepOver) : this(setup, cutter, geometry, zRange, stepDown, stepOver)
		{
			// Assigned after the chained constructor has run its setup, so the default settings
			// are already in place.
			this.boundary = boundary;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Pocket3D"/> workStep.
		/// </summary>
		/// <param name="setup">Setup used to compute the toolpath.</param>
		/// <param name="cutter">Tool used to produce this operation (It's not checked if the tool diameter is coherent with respect to the geometry).</param>
		/// <param name="geometry">Geometry to pocket.</param>
		/// <param name="boundary">It's the boundary of the workbench. It's 2D and represents the boundary of the <see cref="Stock"/> and ignores the Z coordinate of any segment.</param>
		/// <param name="zHeights">It's the list of Z values (heights) that the cutter has to execute.</param>
		/// <param name="stepOver">The horizontal distance between two milling cuts when milling a pocket or pass.</param>
		public Pocket3D(Setup setup, EndMill cutter, Geometry3D geometry, Region boundary, double[] zHeights, double stepOver) : this(setup, cutter, geometry, zHeights, stepOver)
		{
			this.boundary = boundary;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The ramp is stored in a field of its own so the default helix set in SetupPot is what
		/// this property returns until replaced.
		/// </summary>
		public override Ramp Ramp
		{
			get { return pocketRamp; }
			set { pocketRamp = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Shared by all constructors; the boundary overloads chain to these and then set the
		/// boundary afterwards.
		/// </summary>
		void SetupPot(Setup setup, EndMill cutter, double stepOver)
		{
			this.stepOver = stepOver;

			// Stock is used to extract boundary, where pocket is computed
			stock = setup.Stock;

			// Controlling the level of detail for arc linearization
			Tolerance = 0.1 * Utility.GetLinearUnitsConversionFactor(linearUnitsType.Millimeters, setup.Units);

			// Default settings used for pocket machining
			LeadIn = null;
			// Lead-in and lead-out are cleared so entry relies only on the helix ramp.
			LeadOut = null;
			pocketRamp = new HelixRamp(GetDefaultHelixRampRadius(cutter), DefaultHelixRampAngle, GetDefaultRampClearanceHeight(cutter), true);
			Ramp = pocketRamp;
		}

		public override void DoWork(IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken ct)
		{
			var rawPasses = GetRawPasses(progress, ct);

			// Compute XY toolpath
			var passes = new List<MachiningPass[]>();
			foreach (var rawPass in rawPasses)
			{
				foreach (var region in rawPass.Item2)
				{
					// Each region is mapped onto a plane at its waterline height so the path is
					// built directly at that Z, unlike the 2D variant which builds at z = 0.
					var rawRegion = region.ToRegion(new Plane(new Point3D(0, 0, rawPass.Item1), Vector3D.AxisX, Vector3D.AxisY));
					double[] normalAngles = GetContourNormalAngles(rawRegion.ContourList, Tolerance);
					// Passes are added per waterline and then per region, which sets the order
					// used by the concatenation below.
					passes.Add(PocketPathBuilder.BuildPasses(rawRegion, normalAngles, cutter, stepOver, 0, rawPass.Item1, true, CutDirectionMode == cutDirectionType.Conventional, StringTable.GetString(-1373248438), this, progress, ct));
				}
			}

			ConcatenateXYToolpath(passes.ToArray(), log, true, 0, false);
		}

		#region Helpers

		protected (double, PolyRegion2D[])[] GetRawPasses(IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken ct)
		{
			// The 3D shape is sliced into waterlines; each holds a height and the regions to clear
			// at that height.
			var waterlines = GetWaterlines(stock, progress, ct, out var polyRegion);

			// waterlines will be null in case of canceling
			if (waterlines == null)
				return Array.Empty<(Double, PolyRegion2D[])>();

			// If slicing returned no bounding region, the stock region is used instead; with
			// neither, passes are not clipped to a stock.
			if (polyRegion == null && stock != null)
				polyRegion = new PolyRegion2D((Region)stock, tolerance, 0.5235987755982988);

			return GetRawPasses(waterlines, polyRegion, progress, ct);
		}

		#endregion

		#endregion
	}
}
