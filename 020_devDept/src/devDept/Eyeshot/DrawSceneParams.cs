using System.Collections.Generic;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>What a viewport hands to the drawing of a frame (DrawViewport, DrawOverlay...).</summary>
    public partial class DrawSceneParams
    {
        public IList<Entity> Entities { get; set; }

        public RenderContextBase RenderContext { get; set; }

        public Viewport Viewport { get; set; }
    }
}
