using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Control
{
    public partial class Viewport
    {
        /// <summary>Fits the view to the scene's visible top entities, with a margin in pixels.</summary>
        public void ZoomFit(int margin)
        {
            var items = new List<SelectedItem>();
            if (parentWorkspace?.Document != null)
                foreach (Entity e in parentWorkspace.Document.Entities)
                    if (e.Visible)
                        items.Add(new SelectedItem(e));
            ZoomFit(items, margin, Camera.perspectiveFitType.Accurate);
        }
    }
}
