using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// The pattern tools' copying (compiled in 024's program, with their dialogs): the sketch's
    /// lines, arcs and circles as they are now, each copy moved by a transformation and added as
    /// new curves of the sketch (construction curves stay construction).
    /// </summary>
    internal static class SketchPattern
    {
        public static void Copy(SketchEntity sketch, IEnumerable<Transformation> copies)
        {
            var curves = sketch.CurveList.OfType<Entity>().Where(c => !(c is Point)).ToList();
            foreach (Transformation transformation in copies)
            {
                foreach (bool construction in new[] { false, true })
                {
                    var moved = new List<Entity>();
                    foreach (Entity curve in curves.Where(c => c.IsConstruction() == construction))
                    {
                        var copy = (Entity)curve.Clone();
                        copy.TransformBy(transformation);
                        moved.Add(copy);
                    }
                    sketch.AddEntities(moved, construction);
                }
            }
            sketch.UpdateAndInvalidate();
            sketch.StoreHistory();
        }
    }
}
