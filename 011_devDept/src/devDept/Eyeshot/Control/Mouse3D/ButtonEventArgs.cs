using System;

namespace devDept.Eyeshot.Control.Mouse3D
{
    /// <summary>A 3-D mouse's button press or release: the device, the buttons and the key they stand for.</summary>
    public class ButtonEventArgs : EventArgs
    {
        private virtualKey? key;

        public ButtonEventArgs(DeviceInfo device, Button button)
        {
            Device = device;
            Button = button;
        }

        public DeviceInfo Device { get; }

        public Button Button { get; }

        /// <summary>The key of the lowest pressed button (bit n is key n + 1: Menu, Fit, Top...), unless one is set.</summary>
        public virtualKey VirtualKey
        {
            get
            {
                if (key.HasValue)
                    return key.Value;
                uint pressed = Button != null ? Button.Pressed : 0;
                if (pressed == 0)
                    return virtualKey.V3DkInvalid;
                int bit = 0;
                while ((pressed & 1u << bit) == 0)
                    bit++;
                return (virtualKey)(bit + 1);
            }
            set { key = value; }
        }
    }
}
