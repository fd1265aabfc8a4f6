using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    /// <summary>The design is the one a sketch is edited in (the sketch's parent).</summary>
    public partial class Design : IDesign
    {
        DesignDocument IDesign.Document => Document as DesignDocument;

        linearUnitsType IDesign.Units
        {
            get { return Document.Units; }
            set { Document.Units = value; }
        }
    }

    /// <summary>A sketch's editing in a design (024's sketcher window starts and ends it).</summary>
    public static class SketchEditing
    {
        /// <summary>
        /// Starts editing the sketch in the design: it becomes the design's current sketch, as it is
        /// now kept for an exit that drops the changes; the view does what the settings say.
        /// </summary>
        public static void Edit(this SketchEntity sketch, Design design, SketchEntity.CameraSettings settings)
        {
            sketch.parent = design;
            design.CurrentSketch = sketch;
            sketch.BeginEdit();
            if (settings != null)
            {
                if (settings.RestoreView)
                {
                    design.SaveView(out Camera saved);
                    settings.SavedCamera = saved;
                }
                bool fit = settings.ZoomFit == SketchEntity.zoomFitType.Enabled;
                if (settings.SetView)
                    design.SetView(-sketch.Plane.AxisZ, sketch.Plane.AxisY, fit, false);
                else if (fit)
                    design.ZoomFit();
            }
            design.Invalidate();
        }

        /// <summary>
        /// Ends the sketch's editing: the changes stay or are dropped, the design edits no sketch any
        /// more, and the view goes back as the settings say.
        /// </summary>
        public static void Exit(this SketchEntity sketch, bool keepChanges, SketchEntity.CameraSettings settings)
        {
            var design = sketch.parent as Design;
            sketch.EndEdit(keepChanges);
            sketch.Exit(keepChanges);
            if (design == null)
                return;
            if (settings != null && settings.RestoreView && settings.SavedCamera != null)
                design.RestoreView(settings.SavedCamera);
            design.Invalidate();
        }
    }

    public abstract partial class Workspace
    {
        /// <summary>Changes the viewport's projection, fitting the entities in it when <paramref name="fit"/> is true.</summary>
        public void SetView(viewType view, bool fit)
        {
            SetView(view, fit, AnimateCamera);
        }
    }
}
