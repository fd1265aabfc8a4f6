using System;

namespace devDept.Eyeshot.Control.Mouse3D
{
    /// <summary>A 3-D mouse's move: the device, the translation and rotation read (null when the report had none) and the six values after attenuation (X, Y, Z, then the rotations).</summary>
    public class MoveEventArgs : EventArgs
    {
        public MoveEventArgs(DeviceInfo device, TranslationVector translation, float[] values) : this(device, translation, null, values) { }

        public MoveEventArgs(DeviceInfo device, RotationVector rotation, float[] values) : this(device, null, rotation, values) { }

        public MoveEventArgs(DeviceInfo device, TranslationVector translation, RotationVector rotation, float[] values)
        {
            Device = device;
            Translation = translation;
            Rotation = rotation;
            Values = values;
        }

        public DeviceInfo Device { get; }
        public TranslationVector Translation { get; }
        public RotationVector Rotation { get; }
        public float[] Values { get; }
    }
}
