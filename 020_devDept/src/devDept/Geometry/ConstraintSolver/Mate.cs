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
        internal ConstraintData ahjs;

        /// <summary>
        /// The second side.
        /// </summary>
        internal ConstraintData ahjt;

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
        internal List<Dictionary<Param, Scalar>> ahjw = new List<Dictionary<Param, Scalar>>();

        /// <summary>
        /// The display name.
        /// </summary>
        internal string name;

        internal Mate(ConstraintData a, ConstraintData b, bool flipped)
        {
            ahjs = a;
            ahjt = b;
            this.flipped = flipped;
            UpdateName();
        }

        protected internal Mate(devDept.Serialization.MateSurrogate surrogate)
        {
            ahjs = surrogate.GetConstraint1();
            ahjt = surrogate.GetConstraint2();
            flipped = surrogate.Flipped;
        }

        internal ConstraintData constraint1 { get { return ahjs; } }

        internal ConstraintData constraint2 { get { return ahjt; } }

        public BlockReference Component1 { get { return ahjs.Component; } }

        public BlockReference Component2 { get { return ahjt.Component; } }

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

        internal List<ExpVector> ahju { get { return equations1; } }

        internal List<Scalar> ahjv { get { return equations2; } }

        internal string ahjr
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Builds the equations afresh.
        /// </summary>
        internal void ahkb()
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
            if (ahjt.Order < ahjs.Order)
            {
                first = ahjt;
                second = ahjs;
                firstScaling = ahka();
                secondScaling = ahjz();
            }
            else
            {
                first = ahjs;
                second = ahjt;
                firstScaling = ahjz();
                secondScaling = ahka();
            }
        }

        /// <summary>
        /// The same as <see cref="GetOrderedConstraints"/>.
        /// </summary>
        internal void ahkd(out ConstraintData first, out ConstraintData second, out double firstScaling, out double secondScaling)
        {
            GetOrderedConstraints(out first, out second, out firstScaling, out secondScaling);
        }

        /// <summary>
        /// The scale of the first side's positions. Both sides share one scale, so a position
        /// residual is the gap itself times the sum of the scales over each.
        /// </summary>
        internal double ahjz()
        {
            return 1.0;
        }

        /// <summary>
        /// The scale of the second side's positions.
        /// </summary>
        internal double ahka()
        {
            return ahjz();
        }

        /// <summary>
        /// The scale of the inner side's positions, the same as <see cref="ahjz"/>.
        /// </summary>
        internal double InternalRadiusScaling()
        {
            return ahjz();
        }

        /// <summary>
        /// The scale of the outer side's positions, the same as <see cref="ahka"/>.
        /// </summary>
        internal double OutsideRadiusScaling()
        {
            return ahka();
        }

        public override string ToString()
        {
            return name;
        }
    }
}
