using System.Collections;
using System.Collections.Generic;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The mouse buttons a zoom, pan or rotation can be bound to. The values are the host's mouse-button flags
    /// (the workspace compares them with its mouse events' buttons as integers).
    /// </summary>
    public enum mouseButtonsZPR
    {
        None = 0,
        Left = 0x100000,
        Right = 0x200000,
        Middle = 0x400000,
        XButton1 = 0x800000,
        XButton2 = 0x1000000
    }

    /// <summary>
    /// A mouse binding of the view's navigation: the button and the modifier keys that must be held with it.
    /// The control reads the modifier keys as its host's key flags (011's <c>ModifierKey</c>); here they are kept as
    /// their integer value.
    /// </summary>
    public class MouseButton
    {
        public MouseButton(mouseButtonsZPR button, int modifierKeys = 0)
        {
            Button = button;
            modifierKey = modifierKeys;
        }

        public mouseButtonsZPR Button { get; set; }

        /// <summary>The modifier keys' flags (0: none).</summary>
        internal int modifierKey;

        public bool IsEqualTo(MouseButton other) => other != null && Button == other.Button && modifierKey == other.modifierKey;
    }

    /// <summary>The mouse buttons held down on the control, in the order they were pressed.</summary>
    public class MouseDownList : ICollection<mouseButtonsZPR>
    {
        private readonly List<mouseButtonsZPR> buttons = new List<mouseButtonsZPR>();

        public int Count => buttons.Count;

        /// <summary>Records a pressed button (once, however often its press is reported).</summary>
        public void Add(mouseButtonsZPR button)
        {
            if (button != mouseButtonsZPR.None && !buttons.Contains(button))
                buttons.Add(button);
        }

        public bool Remove(mouseButtonsZPR button) => buttons.Remove(button);

        public bool Contains(mouseButtonsZPR button) => buttons.Contains(button);

        public void Clear() => buttons.Clear();

        public bool IsReadOnly => false;

        public void CopyTo(mouseButtonsZPR[] array, int arrayIndex) => buttons.CopyTo(array, arrayIndex);

        public IEnumerator<mouseButtonsZPR> GetEnumerator() => buttons.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => buttons.GetEnumerator();
    }
}
