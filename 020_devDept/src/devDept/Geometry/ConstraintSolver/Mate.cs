using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A relation between the geometry of two assembly components. Its equations, written on the
    /// components' placement unknowns, are zero when the relation holds; the assembly's solver
    /// moves the free components until they are.
    /// </summary>
    [Serializable]
    public abstract partial class Mate
    {
        /// <summary>
        /// The first side.
        /// </summary>
        internal ConstraintData data1;

        /// <summary>
        /// The second side.
        /// </summary>
        internal ConstraintData data2;

        private bool flipped;

        /// <summary>
        /// The vector equations (each component zero), null until built.
        /// </summary>
        internal List<ExpVector> equations1;

        /// <summary>
        /// The scalar equations, null until built.
        /// </summary>
        internal List<Scalar> equations2;

        /// <summary>
        /// Rows of the Jacobian a mate gives itself, by unknown; none of the mates here does.
        /// </summary>
        internal List<Dictionary<Param, Scalar>> jacobianRows = new List<Dictionary<Param, Scalar>>();

        /// <summary>
        /// The display name.
        /// </summary>
        internal string name;

        internal Mate(ConstraintData a, ConstraintData b, bool flipped)
        {
            data1 = a;
            data2 = b;
            this.flipped = flipped;
            UpdateName();
        }

        protected internal Mate(devDept.Serialization.MateSurrogate surrogate)
        {
            data1 = surrogate.GetConstraint1();
            data2 = surrogate.GetConstraint2();
            flipped = surrogate.Flipped;
        }

        internal ConstraintData constraint1 { get { return data1; } }

        internal ConstraintData constraint2 { get { return data2; } }

        public BlockReference Component1 { get { return data1.Component; } }

        public BlockReference Component2 { get { return data2.Component; } }

        /// <summary>
        /// Whether the sides face opposite ways. Changing it renames the mate and rebuilds its
        /// equations at the next solve.
        /// </summary>
        public bool Flipped
        {
            get { return flipped; }
            set
            {
                flipped = value;
                equations1 = null;
                equations2 = null;
                UpdateName();
            }
        }

        internal List<ExpVector> VectorEquations { get { return equations1; } }

        internal List<Scalar> ScalarEquations { get { return equations2; } }

        internal string DisplayName
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Builds the equations afresh.
        /// </summary>
        internal void RebuildEquations()
        {
            equations1 = new List<ExpVector>();
            equations2 = new List<Scalar>();
            UpdateEquationsInternal();
        }

        protected abstract void UpdateEquationsInternal();

        protected abstract void UpdateName();

        public abstract bool IsFlippable();

        /// <summary>The mate's saved form; a mate that has none refuses.</summary>
        public virtual devDept.Serialization.MateSurrogate ConvertToSurrogate()
        {
            throw new System.NotSupportedException(GetType().Name);
        }

        /// <summary>Holds a new value (an angle, a distance) from the next solve on: the equations are built again and the name shows it.</summary>
        protected void ValueChanged()
        {
            equations1 = null;
            equations2 = null;
            UpdateName();
        }

        /// <summary>
        /// The two sides in the order of their kinds (<see cref="ConstraintData.Order"/>), with
        /// the scale each side's positions are divided by.
        /// </summary>
        internal void GetOrderedConstraints(out ConstraintData first, out ConstraintData second, out double firstScaling, out double secondScaling)
        {
            if (data2.Order < data1.Order)
            {
                first = data2;
                second = data1;
                firstScaling = SecondScaling();
                secondScaling = FirstScaling();
            }
            else
            {
                first = data1;
                second = data2;
                firstScaling = FirstScaling();
                secondScaling = SecondScaling();
            }
        }

        /// <summary>
        /// The same as <see cref="GetOrderedConstraints"/>.
        /// </summary>
        internal void GetConstraintsInOrder(out ConstraintData first, out ConstraintData second, out double firstScaling, out double secondScaling)
        {
            GetOrderedConstraints(out first, out second, out firstScaling, out secondScaling);
        }

        /// <summary>
        /// The scale of the first side's positions. Both sides share one scale, so a position
        /// residual is the gap itself times the sum of the scales over each.
        /// </summary>
        internal double FirstScaling()
        {
            return 1.0;
        }

        /// <summary>
        /// The scale of the second side's positions.
        /// </summary>
        internal double SecondScaling()
        {
            return FirstScaling();
        }

        /// <summary>
        /// The scale of the inner side's positions, the same as <see cref="FirstScaling"/>.
        /// </summary>
        internal double InternalRadiusScaling()
        {
            return FirstScaling();
        }

        /// <summary>
        /// The scale of the outer side's positions, the same as <see cref="SecondScaling"/>.
        /// </summary>
        internal double OutsideRadiusScaling()
        {
            return SecondScaling();
        }

        public override string ToString()
        {
            return name;
        }
    }
}
