using System.Drawing;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The magnifying glass the magnifying glass action shows under the mouse: shown while the action's
    /// button is down, hidden when it is released. The renderer draws the magnified image.
    /// </summary>
    internal static class MagnifyingGlass
    {
        /// <summary>Whether the glass is shown.</summary>
        internal static bool visible;

        /// <summary>Where the glass stands, in control pixels.</summary>
        internal static Point location;

        /// <summary>Whether the magnified image must be taken again from the scene (a new frame was drawn under it).</summary>
        internal static bool imageOutdated;

        internal static void SetImageOutdated(bool outdated) => imageOutdated = outdated;

        /// <summary>The button is pressed: the glass is shown at <paramref name="at"/>.</summary>
        internal static void Down(IWorkspace owner, Point at)
        {
            location = at;
            visible = true;
        }

        /// <summary>The button is released: the glass is hidden.</summary>
        internal static void Up(IWorkspace owner, Point at)
        {
            location = at;
            visible = false;
        }

        /// <summary>Draws the glass over the workspace's image (the renderer's: nothing here).</summary>
        internal static void Render(IWorkspace owner, DrawSceneParams data) { }

        internal static void Dispose()
        {
            visible = false;
        }
    }

    /// <summary>The settings of the magnifying glass.</summary>
    public class MagnifyingGlassSettings
    {
        /// <summary>The glass's side, in pixels.</summary>
        public int Size { get; set; } = 150;

        /// <summary>How many times the glass magnifies.</summary>
        public double Factor { get; set; } = 2;
    }
}
