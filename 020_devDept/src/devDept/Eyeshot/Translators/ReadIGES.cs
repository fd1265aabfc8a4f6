using System;
using System.IO;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Reads an IGES file through the library's IGES reader (<c>EntityFileReader</c>: its header, directory
    /// entries and parameter records) and gives its lines, circular arcs, B-spline curves and B-spline surfaces
    /// as entities, each placed by the transformation matrix its directory entry points to. The reader's own
    /// errors (a malformed record) reach the caller.
    /// </summary>
    public partial class ReadIGES : ReadFileAsync
    {
        public ReadIGES(Stream stream) : base(stream) { }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            var reader = new EntityFileReader();
            reader.ProgressChanged += (sender, e) =>
            {
                progress?.Report(e);
                reader.Cancel = cancellationToken.IsCancellationRequested;
            };
            try
            {
                Result = reader.ReadEntities(Stream, log);
            }
            finally
            {
                CloseStream();
            }

            foreach (EntityBase read in reader.Entities)
            {
                Entity entity = ToEntity(read);
                if (entity == null)
                    continue;
                int slot = read.TransformPointer / 2;
                if (read.TransformPointer > 0 && slot < reader.Entities.Count && reader.Entities[slot] is TransformationEntity placement)
                    entity.TransformBy(placement.ToTransformation());
                Entities.Add(entity);
            }
        }

        /// <summary>The library's entity for an IGES entity read, or null for the kinds not given as entities.</summary>
        private static Entity ToEntity(EntityBase read)
        {
            switch (read)
            {
                case LineEntity line:
                    return new Line(line.GetStartPoint(), line.GetEndPoint());
                case CircularArcEntity arc:
                    return new Arc(new Point3D(arc.Center.X, arc.Center.Y, arc.ZT), new Point3D(arc.Start.X, arc.Start.Y, arc.ZT), new Point3D(arc.End.X, arc.End.Y, arc.ZT));
                case SplineCurve spline:
                    spline.GetData(out int degree, out double[] knots, out Point4D[] controlPoints, out _, out _);
                    return knots == null ? null : new Curve(degree, knots, controlPoints, false);
                case RationalSplineSurfaceEntity surface:
                    return new Surface(surface.DegreeU, surface.KnotsU, surface.DegreeV, surface.KnotsV, surface.ControlPoints);
            }
            return null;
        }
    }
}
