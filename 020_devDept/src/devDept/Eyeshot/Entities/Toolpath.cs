using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>The path of a cutter's tip: a sequence of motions, rapid or cutting.</summary>
    public partial class Toolpath : Entity
    {
        /// <summary>A part of a toolpath.</summary>
        [Serializable]
        public abstract class Motion : ICloneable
        {
            /// <summary>How the motion moves the cutter: rapid (<see cref="motionType.G00"/>), cutting along segments (<see cref="motionType.G01"/>) or along an arc (<see cref="motionType.G02"/> clockwise, <see cref="motionType.G03"/> counterclockwise).</summary>
            public motionType MotionType { get; set; } = motionType.G01;

            /// <summary>What the motion is for when it gets the cutter onto the contour (a lead, a ramp), <see cref="approachType.None"/> otherwise.</summary>
            public approachType Approach { get; set; } = approachType.None;

            /// <summary>The largest distance between a curved motion and the points that stand for it.</summary>
            public double Tolerance { get; set; } = 1e-3;

            /// <summary>The points the cutter's tip passes, in order.</summary>
            public abstract Point3D[] GetPoints();

            /// <summary>Takes on the kind, approach and tolerance of another motion.</summary>
            public void CopyFrom(Motion other)
            {
                MotionType = other.MotionType;
                Approach = other.Approach;
                Tolerance = other.Tolerance;
            }

            public abstract void TransformBy(Transformation transform);

            public abstract object Clone();
        }

        /// <summary>A motion along straight segments.</summary>
        [Serializable]
        public class LinearMotion : Motion
        {
            private readonly Point3D[] points;

            public LinearMotion(IEnumerable<Point3D> points, motionType type)
            {
                this.points = points.Select(p => (Point3D)p.Clone()).ToArray();
                MotionType = type;
            }

            public override Point3D[] GetPoints() => points;

            public override void TransformBy(Transformation transform)
            {
                for (int i = 0; i < points.Length; i++)
                    points[i] = transform * points[i];
            }

            public override object Clone() => new LinearMotion(points, MotionType) { Approach = Approach, Tolerance = Tolerance };
        }

        /// <summary>A motion along an arc of a circle centred on a plane's origin, from an angle to another (radians, from the plane's X axis).</summary>
        [Serializable]
        public class CircularMotion : Motion
        {
            private Plane plane;
            private readonly double radius;
            private readonly Interval domain;

            public CircularMotion(Plane plane, double radius, Interval domain)
            {
                this.plane = (Plane)plane.Clone();
                this.radius = radius;
                this.domain = domain;
                MotionType = domain.High >= domain.Low ? motionType.G03 : motionType.G02;
            }

            public override Point3D[] GetPoints()
            {
                double sweep = domain.High - domain.Low;
                double step = Tolerance < radius ? 2 * Math.Acos(1 - Tolerance / radius) : Math.PI / 2;
                int segments = Math.Max(1, (int)Math.Ceiling(Math.Abs(sweep) / step));
                var points = new Point3D[segments + 1];
                for (int i = 0; i <= segments; i++)
                {
                    double angle = domain.Low + sweep * i / segments;
                    points[i] = plane.PointAt(radius * Math.Cos(angle), radius * Math.Sin(angle));
                }
                return points;
            }

            public override void TransformBy(Transformation transform)
            {
                // G02 and G03 turn as seen from above: an arc whose plane comes to face down (a mirrored placement) turns the other way
                double up = plane.AxisZ.Z;
                plane.TransformBy(transform);
                if (up * plane.AxisZ.Z < 0 && MotionType != motionType.G01 && MotionType != motionType.G00)
                    MotionType = MotionType == motionType.G02 ? motionType.G03 : motionType.G02;
            }

            public override object Clone() => new CircularMotion(plane, radius, new Interval(domain.Low, domain.High)) { MotionType = MotionType, Approach = Approach, Tolerance = Tolerance };
        }

        /// <param name="motions">The motions, in order.</param>
        /// <param name="tool">The number of the cutter that runs the path.</param>
        public Toolpath(ICollection<Motion> motions, int tool) : base(entityNatureType.Wire)
        {
            MotionList = motions.ToList();
            Tool = tool;
            _vertices = allVertices;
        }

        public List<Motion> MotionList { get; }

        public int Tool { get; }

        /// <summary>The points of all the motions, in order.</summary>
        internal Point3D[] allVertices => MotionList.SelectMany(m => m.GetPoints()).ToArray();

        public override void TransformBy(Transformation transform)
        {
            foreach (Motion motion in MotionList)
                motion.TransformBy(transform);
            _vertices = allVertices;
            RegenMode = regenType.RegenAndCompile;
        }

        public override object Clone() => new Toolpath(MotionList.Select(m => (Motion)m.Clone()).ToList(), Tool);
    }
}
