using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The modelling workspace: the workspace with the sketch being edited and the zoom fit it
    /// applies when a document is opened.
    /// </summary>
    public partial class Design : Workspace
    {
        /// <summary>Whether and how the view is fitted to the scene when a document comes in.</summary>
        public zoomFitType ZoomFitMode { get; set; }

        /// <summary>The sketch being edited (null when none).</summary>
        public SketchEntity CurrentSketch { get; internal set; }

        /// <summary>The modelling workspace starts with a design document of its own.</summary>
        private protected override void OnNativeInitialize()
        {
            SetDocument(new DesignDocument());
        }

        /// <summary>Lays the viewports out again over the control's size.</summary>
        internal void UpdateViewportsSizeAndLocation()
        {
            ResizeViewports();
        }
    }
}
