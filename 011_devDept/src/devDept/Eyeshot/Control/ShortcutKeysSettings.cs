/*
 * Holds the workspace's keyboard shortcuts as Keys values, each set to its default by its own
 * initializer. Serialize reports whether any shortcut has been changed from that default by
 * comparing against a freshly made instance.
 */
using System.Windows.Forms;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The workspace's keyboard shortcuts: the view's rotation, pan and zoom, the fly navigation,
    /// the selection's editing and the cancel of the background work. The defaults are the usual
    /// keys (arrows, Ctrl+arrows, +/-, WASD with Q/E, Ctrl+A/C/X/V/G, Delete, Escape).
    /// </summary>
    public class ShortcutKeysSettings
    {
        /// <summary>
        /// Each shortcut is a single Keys value with any modifier flags OR-ed into the key code, so
        /// Left and Control | Left are distinct values. Rotate and pan share the arrow keys and
        /// differ only by the Control flag.
        /// </summary>
        public Keys RotateLeft { get; set; } = Keys.Left;
        public Keys RotateRight { get; set; } = Keys.Right;
        public Keys RotateUp { get; set; } = Keys.Up;
        public Keys RotateDown { get; set; } = Keys.Down;
        public Keys PanLeft { get; set; } = Keys.Control | Keys.Left;
        public Keys PanRight { get; set; } = Keys.Control | Keys.Right;
        public Keys PanUp { get; set; } = Keys.Control | Keys.Up;
        public Keys PanDown { get; set; } = Keys.Control | Keys.Down;
        /// <summary>
        /// Add and Subtract are the numeric keypad's plus and minus keys, not the plus and minus
        /// keys of the main row.
        /// </summary>
        public Keys ZoomIn { get; set; } = Keys.Add;
        public Keys ZoomOut { get; set; } = Keys.Subtract;
        public Keys ZoomFit { get; set; } = Keys.Control | Keys.F;
        /// <summary>
        /// The fly navigation keys carry no modifier flag.
        /// </summary>
        public Keys NavigationForward { get; set; } = Keys.W;
        public Keys NavigationBackward { get; set; } = Keys.S;
        public Keys NavigationLeft { get; set; } = Keys.A;
        public Keys NavigationRight { get; set; } = Keys.D;
        public Keys NavigationUp { get; set; } = Keys.E;
        public Keys NavigationDown { get; set; } = Keys.Q;
        public Keys SelectAll { get; set; } = Keys.Control | Keys.A;
        public Keys InvertSelection { get; set; } = Keys.Control | Keys.I;
        public Keys CopySelection { get; set; } = Keys.Control | Keys.C;
        public Keys CutSelection { get; set; } = Keys.Control | Keys.X;
        public Keys PasteSelection { get; set; } = Keys.Control | Keys.V;
        public Keys DeleteSelection { get; set; } = Keys.Delete;
        public Keys GroupSelection { get; set; } = Keys.Control | Keys.G;
        /// <summary>
        /// This differs from GroupSelection only by the Shift flag, so the two values never compare
        /// equal.
        /// </summary>
        public Keys UngroupSelection { get; set; } = Keys.Control | Keys.Shift | Keys.G;
        public Keys CancelBackgroundWork { get; set; } = Keys.Escape;

        /// <summary>True when a shortcut differs from its default, so the settings have to be saved.</summary>
        public bool Serialize()
        {
            // The defaults are read from a new instance, so the property initializers above are
            // the only place the default values live. A shortcut added as a property must also be
            // added to the comparison below, or changing it will not mark the settings to be
            // saved.
            var defaults = new ShortcutKeysSettings();
            // The comparison is on the whole Keys value, so changing only a modifier, such as
            // PanLeft from Control | Left to Shift | Left, already returns true. With every
            // default in place the result is false.
            return RotateLeft != defaults.RotateLeft ||
                RotateRight != defaults.RotateRight ||
                RotateUp != defaults.RotateUp ||
                RotateDown != defaults.RotateDown ||
                PanLeft != defaults.PanLeft ||
                PanRight != defaults.PanRight ||
                PanUp != defaults.PanUp ||
                PanDown != defaults.PanDown ||
                ZoomIn != defaults.ZoomIn ||
                ZoomOut != defaults.ZoomOut ||
                ZoomFit != defaults.ZoomFit ||
                NavigationForward != defaults.NavigationForward ||
                NavigationBackward != defaults.NavigationBackward ||
                NavigationLeft != defaults.NavigationLeft ||
                NavigationRight != defaults.NavigationRight ||
                NavigationUp != defaults.NavigationUp ||
                NavigationDown != defaults.NavigationDown ||
                SelectAll != defaults.SelectAll ||
                InvertSelection != defaults.InvertSelection ||
                CopySelection != defaults.CopySelection ||
                CutSelection != defaults.CutSelection ||
                PasteSelection != defaults.PasteSelection ||
                DeleteSelection != defaults.DeleteSelection ||
                GroupSelection != defaults.GroupSelection ||
                UngroupSelection != defaults.UngroupSelection ||
                CancelBackgroundWork != defaults.CancelBackgroundWork;
        }
    }
}
