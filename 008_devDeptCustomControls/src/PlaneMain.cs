using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    /// <summary>
    /// Main plane features (Top/Bottom front back ...)
    /// </summary>
    public class PlaneMain<T> : PlaneFeature<T> where T : Entity
    {
        public PlaneMain() { }

        public PlaneMain(Plane plane) : base(plane) { }

        /// <summary>
        /// Set Plane.
        /// </summary>
        public override bool Execute(T currentBody = null, skipActionType skipActionMode = skipActionType.useRegenMode)
        {
            // Main planes are fixed: the result is the source plane, with no body needed.
            this._plane = this.Source;
            return true;
        }
    }

    /// <summary>
    /// Top Plane (XY).
    /// </summary>
    public class PlaneTop<T> : PlaneMain<T> where T : Entity
    {
        public PlaneTop() : base(Plane.XY) { }

        public override string GetLabel() => "Top Plane";
    }

    /// <summary>
    /// Right Plane (YZ).
    /// </summary>
    public class PlaneRight<T> : PlaneMain<T> where T : Entity
    {
        public PlaneRight() : base(Plane.YZ) { }

        public override string GetLabel() => "Right Plane";
    }

    /// <summary>
    /// Front Plane (XZ).
    /// </summary>
    public class PlaneFront<T> : PlaneMain<T> where T : Entity
    {
        public PlaneFront() : base(Plane.XZ) { }

        public override string GetLabel() => "Front Plane";
    }
}
