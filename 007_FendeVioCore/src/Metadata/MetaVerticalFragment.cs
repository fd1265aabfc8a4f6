/*
 * Holds one piece of a vertical member, together with its top and bottom end points, its mullion
 * run and the horizontal intersections cut against it. A fragment can be built from a region, from
 * a path, or from a region and a number. Assigning Region refreshes the end points and the rake
 * flag. From those end points GetLength measures the piece and the miter texts describe its end
 * cuts.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Core.Util;


namespace FendeVio.Core.Metadata
{
	public class MetaVerticalFragment
	{
		private Region _region;
		private Region _ppRegion;
		private int _v;

		/// <summary>
		/// This is the number of decimal places GetLength rounds to; only the region constructor
		/// changes it.
		/// </summary>
		public int Precision { get; private set; } = 4;

		public List<Point3D> BottomPoints { get; set; } = new List<Point3D>();
		public List<Point3D> TopPoints { get; set; } = new List<Point3D>();

		/// <summary>
		/// Region is assigned through its property, so the setter computes the end points again and
		/// also runs the rake check.
		/// </summary>
		public MetaVerticalFragment(Region region, MullionRun run, List<HorizontalIntersectionRecord> horizontalIntersectionRecords = null, int gapPrecision = 4)
		{
			this.Precision = gapPrecision;

			(var t, var b) = region.GetTopBottomPoints();
			this.TopPoints = t;
			this.BottomPoints = b;

			Region = region;
			Run = run;
			HorizontalIntersectionRecords = horizontalIntersectionRecords;
		}

		/// <summary>
		/// The path's start point is taken as the bottom and its end point as the top; Region stays
		/// null, so GetLength returns 0.
		/// </summary>
		public MetaVerticalFragment(LinearPath path, MullionRun run = null, List<HorizontalIntersectionRecord> horizontalIntersectionRecords = null)
		{
			Path = path;
			BottomPoints.Add(path.StartPoint);
			TopPoints.Add(path.EndPoint);

			IsEnclosed = path.IsClosed;
			Run = run;
			HorizontalIntersectionRecords = horizontalIntersectionRecords;
		}

		/// <summary>
		/// Region is never set here, so GetLength returns 0 and the point lists stay empty.
		/// </summary>
		public MetaVerticalFragment(Region ppRegion, MullionRun run, int v)
		{
			_ppRegion = ppRegion;
			Run = run;
			_v = v;
		}

		/// <summary>
		/// The length is the region's full vertical extent, so a raked end counts from its extreme
		/// point.
		/// </summary>
		public double GetLength()
		{
			if (Region != null)
			{
				var max = Region.GetMaxY();
				var min = Region.GetMinY();
				var result = max - min;
				if (Precision == MathEx.FOUR_PRECISION)
				{
					// Trim off the float's error at the 15th place.
					result = MathEx.RoundToPrecision(result, 6);
				}

				return MathEx.RoundToPrecision(result, Precision);
			}

			return 0;
		}

		public bool IsRaked { get; set; }

		public string TopMiterAngleText => GetMiterText(
				TopPoints,
				isBottom: true
			);

		public string BottomMiterAngleText => GetMiterText(
				BottomPoints,
				isBottom: false
			);

		public bool IsEnclosed { get; set; }
		public LinearPath Path { get; set; }
		public MullionRun Run { get; set; }
		public List<HorizontalIntersectionRecord> HorizontalIntersectionRecords { get; private set; }

		public Region Region
		{
			get => _region;
			set
			{
				_region = value;
				if (_region != null)
				{
					(var t, var b) = _region.GetTopBottomPoints();
					this.TopPoints = t;
					this.BottomPoints = b;
					CheckIfRaked();
				}
			}
		}

		/// <summary>
		/// An end is raked when it has more than two points, or when its two points are not level
		/// (angle neither 0 nor π). This only ever sets the flag to true, so a square region
		/// assigned later leaves an earlier true in place.
		/// </summary>
		private void CheckIfRaked()
		{
			if (TopPoints.Count > 2)
			{
				this.IsRaked = true;
			}
			else if (TopPoints.Count >= 2)
			{
				var vt = new Vector3D(this.TopPoints[0], this.TopPoints[1]);
				if (!MathEx.AreApproximatelySame(vt.Angle, Math.PI) && !MathEx.AreApproximatelySame(vt.Angle, 0))
				{
					this.IsRaked = true;
				}
			}

			if (BottomPoints.Count > 2)
			{
				this.IsRaked = true;
			}
			else if (BottomPoints.Count >= 2)
			{
				var vb = new Vector3D(this.BottomPoints[0], this.BottomPoints[1]);
				if (!MathEx.AreApproximatelySame(vb.Angle, Math.PI) && !MathEx.AreApproximatelySame(vb.Angle, 0))
				{
					this.IsRaked = true;
				}
			}
		}

		/// <summary>
		/// Returns null for fewer than two points, "Multi-cut" for more than two, "Error" on an
		/// exception, and an empty string when the angle rounds to 0.
		/// </summary>
		private string GetMiterText(List<Point3D> pts, bool isBottom)
		{
			try
			{
				if (pts == null) return null;
				if (pts.Count < 2) return null;
				if (pts.Count > 2) return "Multi-cut";

				// If the fragment is against one of the Top/Bottom points of the vertical, those will be the Y of the vertical
				// Get the 'vertical up' reference vector (0,1,0)
				var refVec = new Vector3D(0, 1, 0);

				// Get the cut edge vector (from first to second point)
				var p1 = pts[0];
				var p2 = pts[1];
				var cutVec = new Vector3D(p1, p2);

				// Calculate the angle between refVec and cutVec
				double cutAngle = cutVec.Angle;
				// With Angle measured counterclockwise from +X, the bottom case uses a base of π/2
				// and the top case 3π/2.
				double baseAngle = (refVec.Angle + (isBottom ? Math.PI : 0)) % (2 * Math.PI);

				// Angle difference (can be positive or negative)
				double diff = ((cutAngle - baseAngle + 3 * Math.PI) % (2 * Math.PI) - Math.PI - Math.PI / 2) * 180 / Math.PI;
				diff = (diff + 180) % 360 - 180;

				// Trace for a bottom cut from (0,0) to (10,10): cutAngle is π/4, diff is -135, and
				// adding 180 gives 45, so the text is "45°R". A level cut gives -180 plus 180,
				// which is 0, so the text is empty.
				if (diff < -90) // Any other value over 90 will be a split
				{
					diff += 180;
				}

				string dir = diff < 0 ? "L" : "R";
				var val = Math.Round(Math.Abs(diff), 2);

				return val == 0 ? string.Empty : $"{val}°{dir}";
			}
			catch (Exception)
			{
				return "Error";
			}
		}
		

	}
}
