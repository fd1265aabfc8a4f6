namespace devDept.Eyeshot.Entities
{
    public partial class Entity
    {
        /// <summary>The curve a piece of a region boolean was cut from, and whether it runs against it (null: none).</summary>
        private (ICurve, bool)? sourceCurve;

        /// <summary>Records the curve the entity was cut from (null forgets it).</summary>
        internal void SetSourceCurve((ICurve, bool)? source) => sourceCurve = source;

        /// <summary>The curve the entity was cut from, with the flag of a reversed piece; null when none was recorded.</summary>
        internal (ICurve, bool)? GetSourceCurve() => sourceCurve;
    }
}
