// The workspace's progress bar. Stand-in for its drawing: the bar's state (shown or not, value,
// text, marquee, cancelling) is kept for the workspace's background work; laying it out and
// drawing it over the viewport are the renderer's, which is not rebuilt.
using System;

namespace devDept.Eyeshot.Control
{
    public class ProgressBar : IDisposable
    {
        /// <summary>Whether the workspace shows the bar while its background work runs.</summary>
        public bool Active { get; set; } = true;

        public bool Visible { get; set; }

        /// <summary>The progress, in percent.</summary>
        public int Value { get; set; }

        public string Text { get; set; }

        /// <summary>True once the running work was asked to stop from the bar.</summary>
        internal bool cancelling;

        /// <summary>The visibility and value saved while a work runs, put back after it.</summary>
        internal bool previousVisibility;
        internal int previousValue;

        internal WorkspaceBase ParentWorkspace;

        /// <summary>True while the bar shows a work of unknown length.</summary>
        internal bool IsMarquee { get; private set; }

        internal void StartMarquee() { IsMarquee = true; }

        internal void StopMarquee() { IsMarquee = false; }

        /// <summary>Asks the workspace showing the bar to paint again.</summary>
        internal void Redraw()
        {
            ParentWorkspace?.Invalidate();
        }

        /// <summary>Starts the timer that moves a running bar (a work of unknown length): its frames are the renderer's, so none here.</summary>
        internal void StartTimerIfNeeded() { }

        /// <summary>The workspace showing the bar changed its visibility: the bar is laid out again and painted.</summary>
        internal void TopLevelControl_ChangingVisibility(object sender, System.EventArgs e)
        {
            UpdateLayout();
            Redraw();
        }

        /// <summary>After a work: the visibility and value saved before it come back, the cancel and the running state end.</summary>
        internal void Restore(WorkspaceBase workspace)
        {
            Visible = previousVisibility;
            Value = previousValue;
            cancelling = false;
            StopMarquee();
            workspace?.Invalidate();
        }

        internal void CompileTextures(WorkspaceBase workspace, Viewport viewport) { }

        internal void Draw(DrawSceneParams data) { }

        internal void ResetLayout() { }

        internal void UpdateLayout() { }

        internal void UpdateLocation() { }

        public void Dispose() { }
    }
}
