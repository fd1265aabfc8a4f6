/*
 * Abstract base for extrusions that are combined with an existing body: each subclass supplies
 * ExtrusionMethod, and ExecuteInternal runs it on the previous feature's result. The constructors
 * store the previous feature in prevFeature and pass the sketch and amount on to Extrude.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    public abstract class ExtrudeBoolean<T> : Extrude<T> where T : Entity
    {
        protected abstract bool ExtrusionMethod(T parentBody);

        public ExtrudeBoolean()
        {
        }

        public ExtrudeBoolean(FeatureBase previous, SketchEntity sketchEntity, Interval amount, bool preprocessAmount = false) : base(sketchEntity, amount, preprocessAmount)
        {
            prevFeature = previous;
        }

        public ExtrudeBoolean(FeatureBase previous, SketchEntity sketchEntity, double amount, bool preprocessAmount = false) : base(sketchEntity, amount, preprocessAmount)
        {
            prevFeature = previous;
        }

        protected override bool ExecuteInternal(T previousResult)
        {
            // Any T other than exactly Brep fails at once, before the subclass is called.
            if (typeof(T) != typeof(Brep))
                return false;

            if (!ExtrusionMethod(previousResult))
                return false;

            // The result is the same object that was passed in, so whatever ExtrusionMethod did to
            // it becomes this feature's result.
            Result = previousResult;
            return true;
        }

    }
}
