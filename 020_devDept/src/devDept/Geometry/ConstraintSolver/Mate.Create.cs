using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    public abstract partial class Mate
    {
        /// <summary>Turns the mate the other way (see <see cref="Flipped"/>).</summary>
        public void Flip()
        {
            Flipped = !Flipped;
        }

        /// <summary>A coincident mate between the geometry of two components; null when the pair takes none.</summary>
        public static Mate CreateCoincidentMate(IMateable first, Stack<BlockReference> firstParents, IMateable second, Stack<BlockReference> secondParents)
        {
            return Create(first, firstParents, second, secondParents, (a, b) => new CoincidentMate(a, b));
        }

        /// <summary>A concentric mate between two components' faces with an axis or a centre; null when the pair takes none.</summary>
        public static Mate CreateConcentricMate(IMateable first, Stack<BlockReference> firstParents, IMateable second, Stack<BlockReference> secondParents)
        {
            return Create(first, firstParents, second, secondParents, (a, b) => new ConcentricMate(a, b));
        }

        /// <summary>A distance mate that holds the distance the two faces have now; null when the pair takes none.</summary>
        public static Mate CreateDistanceMate(IMateable first, Stack<BlockReference> firstParents, IMateable second, Stack<BlockReference> secondParents)
        {
            return Create(first, firstParents, second, secondParents, (a, b) => new DistanceMate(a, b));
        }

        /// <summary>An angle mate that holds the angle the two faces make now; null when the pair takes none.</summary>
        public static Mate CreateAngleMate(IMateable first, Stack<BlockReference> firstParents, IMateable second, Stack<BlockReference> secondParents)
        {
            return Create(first, firstParents, second, secondParents, (a, b) => new AngleMate(a, b));
        }

        /// <summary>A parallel mate between two planar or axial faces; null when the pair takes none.</summary>
        public static Mate CreateParallelMate(IMateable first, Stack<BlockReference> firstParents, IMateable second, Stack<BlockReference> secondParents)
        {
            return Create(first, firstParents, second, secondParents, (a, b) => new ParallelMate(a, b));
        }

        /// <summary>A perpendicular mate between two planar or axial faces; null when the pair takes none.</summary>
        public static Mate CreatePerpendicularMate(IMateable first, Stack<BlockReference> firstParents, IMateable second, Stack<BlockReference> secondParents)
        {
            return Create(first, firstParents, second, secondParents, (a, b) => new PerpendicularMate(a, b));
        }

        /// <summary>A tangent mate between a plane, cylinder or sphere and a cylinder or sphere; null when the pair takes none.</summary>
        public static Mate CreateTangentMate(IMateable first, Stack<BlockReference> firstParents, IMateable second, Stack<BlockReference> secondParents)
        {
            return Create(first, firstParents, second, secondParents, (a, b) => new TangentMate(a, b));
        }

        /// <summary>
        /// The mate between the two sides, or null when a side takes no mate, both sides are on one
        /// component or the pair of kinds gives no equation. A mate that can be flipped starts the
        /// way the components lie closer to (the smaller residual).
        /// </summary>
        private static Mate Create(IMateable first, Stack<BlockReference> firstParents, IMateable second, Stack<BlockReference> secondParents, Func<ConstraintData, ConstraintData, Mate> make)
        {
            ConstraintData a = first?.ResolveConstraintData(firstParents);
            ConstraintData b = second?.ResolveConstraintData(secondParents);
            if (a?.Component == null || b?.Component == null || ReferenceEquals(a.Component, b.Component))
                return null;
            Mate mate = make(a, b);
            mate.RebuildEquations();
            if (mate.equations1.Count + mate.equations2.Count == 0)
                return null;
            if (mate.IsFlippable())
            {
                double straight = mate.Residual();
                mate.Flipped = true;
                if (mate.Residual() >= straight)
                    mate.Flipped = false;
            }
            return mate;
        }

        /// <summary>The same mate between the components that the map gives for its own.</summary>
        internal Mate CopyFor(IDictionary<BlockReference, BlockReference> components)
        {
            var copy = (Mate)MemberwiseClone();
            copy.data1 = data1.CopyFor(components.TryGetValue(data1.Component, out var first) ? first : data1.Component);
            copy.data2 = data2.CopyFor(components.TryGetValue(data2.Component, out var second) ? second : data2.Component);
            copy.equations1 = null;
            copy.equations2 = null;
            copy.jacobianRows = new List<Dictionary<Param, Scalar>>();
            return copy;
        }

        /// <summary>The sum of the squared residuals of the equations at the components' placements now.</summary>
        internal double Residual()
        {
            RebuildEquations();
            return equations1.Sum(v => Square(v.x.Evaluate()) + Square(v.y.Evaluate()) + Square(v.z.Evaluate())) + equations2.Sum(s => Square(s.Evaluate()));
        }

        private static double Square(double value)
        {
            return value * value;
        }

        /// <summary>
        /// The directions the two sides give the mate (as <see cref="Direction"/>), the sides in
        /// the order of their kinds; false when a side has none.
        /// </summary>
        internal bool GetDirections(out ConstraintData first, out ConstraintData second, out ExpVector firstDirection, out ExpVector secondDirection)
        {
            GetOrderedConstraints(out first, out second, out _, out _);
            firstDirection = Direction(first, first.Component.GetTransform());
            secondDirection = Direction(second, second.Component.GetTransform());
            return firstDirection != null && secondDirection != null;
        }

        /// <summary>The direction a side gives a mate: a plane's normal or an axis; null for a side with neither.</summary>
        internal static ExpVector Direction(ConstraintData data, ComponentTransform placement)
        {
            switch (data)
            {
                case PlanarConstraintData plane:
                    return placement.Transform(plane.AxisZ);
                case CylindricalConstraintData axial:
                    return placement.Transform(axial.AxisZ);
                case LinearConstraintData line:
                    return placement.Transform(line.Direction);
                default:
                    return null;
            }
        }
    }
}
