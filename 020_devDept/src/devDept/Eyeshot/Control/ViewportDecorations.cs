using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The cube in a corner of the viewport that shows the camera's orientation and turns it to a
    /// standard view when a face is clicked. The renderer draws it; here it keeps its settings and
    /// the entities it is made of.
    /// </summary>
    public partial class ViewCubeIcon : ViewportElement
    {
        /// <summary>Whether a click on the cube animates the camera to the new view.</summary>
        public bool AnimateCamera { get; set; } = true;

        /// <summary>The entities of the cube's faces and ring.</summary>
        public EntityList Entities { get; } = new EntityList();

        private readonly EntityList _internalEntities = new EntityList();

        /// <summary>The entities of the cube's highlights and labels (the library's own).</summary>
        internal IList<Entity> GetInternalEntities() => _internalEntities;

        public static ViewCubeIcon GetDefaultViewCubeIcon() => new ViewCubeIcon();
    }

    /// <summary>The bar that shows the scale of the view. The renderer draws it.</summary>
    public partial class ScaleBar : ViewportElement
    {
        public ScaleBar()
        {
            Visible = false;
        }

        public static ScaleBar GetDefaultScaleBar() => new ScaleBar();
    }

    /// <summary>A color legend drawn over the viewport (the values a contour plot's colors stand for). The renderer draws it.</summary>
    public partial class Legend : ViewportElement
    {
        public Legend()
        {
            Visible = false;
        }

        /// <summary>Draws the legend over the viewport (the renderer's: nothing here).</summary>
        internal void Draw(IWorkspace workspace, Viewport viewport) { }

        internal void Draw(DrawSceneParams data) { }
    }

    /// <summary>
    /// The views a viewport went through, to go back and forth among them: Save adds the current view
    /// after the one shown (the views after it are dropped), Previous and Next show the one before and
    /// after.
    /// </summary>
    public class SavedViewsManager
    {
        private readonly Viewport _viewport;
        private readonly List<Camera> _views = new List<Camera>();
        private int _current = -1;

        internal SavedViewsManager(Viewport viewport)
        {
            _viewport = viewport;
        }

        /// <summary>The most views kept; the oldest go first.</summary>
        public int MaxCount { get; set; } = 20;

        public int Count => _views.Count;

        public void Save()
        {
            if (_current < _views.Count - 1)
                _views.RemoveRange(_current + 1, _views.Count - _current - 1);
            _viewport.SaveView(out Camera view);
            _views.Add(view);
            if (_views.Count > MaxCount)
                _views.RemoveAt(0);
            _current = _views.Count - 1;
        }

        /// <summary>Saves the view when the camera moved away from the view shown (at the end of a navigation).</summary>
        public void Changes()
        {
            Camera camera = _viewport.Camera;
            Camera shown = _current >= 0 ? _views[_current] : null;
            if (shown == null || !shown.Target.Equals(camera.Target) || shown.Distance != camera.Distance
                || shown.ZoomFactor != camera.ZoomFactor || shown.Rotation.X != camera.Rotation.X
                || shown.Rotation.Y != camera.Rotation.Y || shown.Rotation.Z != camera.Rotation.Z || shown.Rotation.W != camera.Rotation.W)
                Save();
        }

        public void Previous()
        {
            if (_current > 0)
                _viewport.RestoreView(_views[--_current]);
        }

        public void Next()
        {
            if (_current < _views.Count - 1)
                _viewport.RestoreView(_views[++_current]);
        }
    }

    /// <summary>How the keys move the camera in the walk and fly navigation.</summary>
    public class NavigationSettings
    {
        public Camera.navigationType Mode { get; set; } = Camera.navigationType.Examine;

        /// <summary>
        /// Whether the mouse's zoom, pan and rotate are left to the navigation: in the walk and fly modes
        /// while a button is held without the control key.
        /// </summary>
        internal bool IgnoreControlledZPR<T>(ICollection<T> mouseDowns, bool controlDown)
            => Mode != Camera.navigationType.Examine && mouseDowns.Count > 0 && !controlDown;
    }

    /// <summary>The colors of the selection box: one while it selects what it crosses, one while it selects what it holds.</summary>
    public class SelectionBoxColorsSettings
    {
        public Color CrossingColor { get; set; } = Color.FromArgb(60, Color.Green);

        public Color WindowColor { get; set; } = Color.FromArgb(60, Color.Blue);
    }
}
