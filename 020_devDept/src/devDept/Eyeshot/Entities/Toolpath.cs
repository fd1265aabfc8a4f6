using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>The path of a cutter's tip: a sequence of motions, rapid or cutting.</summary>
    public partial class Toolpath : Entity
    {
        /// <summary>How the cutter moves along a motion.</summary>
        public enum approachType
        {
            /// <summary>Through the air, at full speed.</summary>
            Rapid,
            /// <summary>Cutting, at the feed rate.</summary>
            Feed,
            /// <summary>Down into the material.</summary>
            Ramp,
            /// <summary>Onto or off a profile.</summary>
            Lead
        }

        /// <summary>A part of a toolpath.</summary>
        [Serializable]
        public abstract class Motion : ICloneable
        {
            public approachType Approach { get; set; } = approachType.Feed;

            /// <summary>The points the cutter's tip passes, in order.</summary>
            public abstract Point3D[] GetPoints();

            public abstract void TransformBy(Transformation transform);

            public abstract object Clone();
        }

        /// <summary>A motion along straight segments.</summary>
        [Serializable]
        public class LinearMotion : Motion
        {
            private readonly Point3D[] points;

            public LinearMotion(IEnumerable<Point3D> points, approachType approach)
            {
                this.points = points.Select(p => (Point3D)p.Clone()).ToArray();
                Approach = approach;
            }

            public override Point3D[] GetPoints() => points;

            public override void TransformBy(Transformation transform)
            {
                for (int i = 0; i < points.Length; i++)
                    points[i] = transform * points[i];
            }

            public override object Clone() => new LinearMotion(points, Approach);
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
