using System.Collections.Generic;
using System.Windows.Forms;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The keys held down on the workspace: a key is pressed from its first key-down to its key-up, so auto-repeated
    /// key-downs find it pressed already; the modifier keys are those of the last key event.
    /// </summary>
    public class KeyboardState
    {
        private readonly HashSet<Keys> pressed = new HashSet<Keys>();

        /// <summary>The modifier keys (Shift, Control, Alt flags) held at the last key event.</summary>
        public Keys Modifiers { get; private set; }

        public void Press(Keys keyCode, Keys modifiers)
        {
            pressed.Add(keyCode);
            Modifiers = modifiers;
        }

        public void Release(Keys keyCode, Keys modifiers)
        {
            pressed.Remove(keyCode);
            Modifiers = modifiers;
        }

        public bool IsPressed(Keys keyCode) => pressed.Contains(keyCode);

        /// <summary>True when the modifier keys held are exactly the combination given.</summary>
        public bool IsPressed(modifierKeys keys) => Modifiers == ToKeys(keys);

        /// <summary>Forgets every key (the control lost the focus).</summary>
        public void Clear()
        {
            pressed.Clear();
            Modifiers = Keys.None;
        }

        internal static Keys ToKeys(modifierKeys keys)
        {
            switch (keys)
            {
                case modifierKeys.Alt: return Keys.Alt;
                case modifierKeys.Ctrl: return Keys.Control;
                case modifierKeys.Shift: return Keys.Shift;
                case modifierKeys.CtrlAlt: return Keys.Control | Keys.Alt;
                case modifierKeys.CtrlShift: return Keys.Control | Keys.Shift;
                case modifierKeys.ShiftAlt: return Keys.Shift | Keys.Alt;
                case modifierKeys.CtrlShiftAlt: return Keys.Control | Keys.Shift | Keys.Alt;
                default: return Keys.None;
            }
        }
    }

    /// <summary>The control's mouse buttons (the host's flags) on the list of buttons held down and on a binding.</summary>
    internal static class MouseInputExtensions
    {
        public static void Add(this MouseDownList list, MouseButtons button) => list.Add((mouseButtonsZPR)(int)button);

        public static bool Remove(this MouseDownList list, MouseButtons button) => list.Remove((mouseButtonsZPR)(int)button);

        public static bool Contains(this MouseDownList list, MouseButtons button) => list.Contains((mouseButtonsZPR)(int)button);

        extension(MouseButton binding)
        {
            /// <summary>The modifier keys that must be held with the binding's button.</summary>
            public Keys ModifierKey
            {
                get => (Keys)binding.modifierKey;
                set => binding.modifierKey = (int)value;
            }
        }
    }
}
