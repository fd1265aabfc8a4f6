using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public partial class EntityList
    {
        /// <summary>Regenerates the curved entities (arcs, circles and the other curves but lines and polylines), as after they were scaled.</summary>
        public void RegenAllCurved(double chordalErr = 0.01)
        {
            foreach (var e in this)
                if (e is ICurve && !(e is Line) && !(e is LinearPath))
                    e.Regen(chordalErr);
        }
    }
}
