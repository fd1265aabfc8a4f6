using System;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Holds the angle, in degrees, between the directions of two components' faces (a plane's
    /// normal, an axis); flipped measures it from the second direction reversed.
    /// </summary>
    public class AngleMate : Mate
    {
        internal AngleMate(ConstraintData a, ConstraintData b, bool flipped = false) : base(a, b, flipped)
        {
            Angle = Measure();
            UpdateName();
        }

        /// <summary>The angle held, in degrees.</summary>
        public double Angle { get; private set; }

        /// <summary>Holds another angle from the next solve on.</summary>
        public void ChangeAngle(double angle)
        {
            Angle = angle;
            ValueChanged();
        }

        protected override void UpdateName()
        {
            name = "Angle: " + Component1.BlockName + " - " + Component2.BlockName + " (" + Angle.ToString("0.###") + "°)" + (Flipped ? " (Flipped)" : "");
        }

        public override bool IsFlippable()
        {
            return true;
        }

        protected override void UpdateEquationsInternal()
        {
            if (!GetDirections(out _, out _, out ExpVector d1, out ExpVector d2))
                return;
            Scalar cosine = Math.Cos(Angle * Math.PI / 180);
            equations2.Add(ExpVector.DotProduct(d1, d2) - (Flipped ? -cosine : cosine));
        }

        /// <summary>The angle the two directions make now, in degrees (0 when a side has none).</summary>
        private double Measure()
        {
            if (!GetDirections(out _, out _, out ExpVector d1, out ExpVector d2))
                return 0;
            double cosine = Math.Max(-1, Math.Min(1, ExpVector.DotProduct(d1, d2).Evaluate()));
            return Math.Acos(Flipped ? -cosine : cosine) * 180 / Math.PI;
        }
    }
}
