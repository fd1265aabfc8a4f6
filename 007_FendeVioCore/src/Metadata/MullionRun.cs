/*
 * Describes a vertical span by its lowest (Item1) and highest (Item2) Y, built from explicit
 * values or from a region's vertices, with optional outline data attached.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Core.Metadata.Generators;
namespace FendeVio.Core.Metadata
{
	public class MullionRun
	{
		public List<HorizontalIntersectionRecord> HorizontalIntersectionRecords { get; set; } = new List<HorizontalIntersectionRecord>();

		public MullionRun(double start, double end)
		{
			// Equal values are rejected too: (100, 250) gives Length 150, while (5, 5) throws.
			if (end <= start)
			{
				throw new ArgumentException("Mullion run does not have valid start and end values");
			}
			this.Item1 = start;
			this.Item2 = end;
		}

		public MullionRun(Region region)
		{
			// The vertices are built on demand with a 0.01 tolerance before their minimum and
			// maximum Y are read; this path has no start-before-end check.
			if (region.Vertices == null)
			{
				region.Regen(.01);
			}

			this.Item1 = region.Vertices.Min(p => p.Y);
			this.Item2 = region.Vertices.Max(p => p.Y);
			this.Region = region;

			(var t, var b) = region.GetTopBottomPoints();
			this.TopPoints = t;
			this.BottomPoints = b;
		}

		public double Item1 { get; set; }
		public double Item2 { get; set; }
		public double Length => Item2 - Item1;

		public int Joints { get; set; }

		public List<Point3D> TopPoints { get; set; }
		public List<Point3D> BottomPoints { get; set; }
		public Region Region { get; set; }
		public LinearPath Path { get; set; }
	}

}
