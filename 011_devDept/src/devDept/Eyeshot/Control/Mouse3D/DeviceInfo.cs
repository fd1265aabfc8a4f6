using System;

namespace devDept.Eyeshot.Control.Mouse3D
{
    /// <summary>A 3-D mouse found among the raw input devices: its handle and name.</summary>
    public class DeviceInfo
    {
        public IntPtr DeviceHandle { get; set; }

        public string DeviceName { get; set; }
    }
}
