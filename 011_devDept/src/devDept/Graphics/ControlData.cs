using System;
using System.Drawing;
using devDept.Eyeshot;

namespace devDept.Graphics
{
    /// <summary>
    /// What the viewport control tells its render context and keeps about it: the window handle and size, the
    /// anti-aliasing asked for and the samples, whether the adapter is hardware accelerated and full-scene
    /// anti-aliasing is available, the default material and whether the last paint failed. Part of the
    /// renderer stand-in: no adapter is queried here, so no hardware acceleration or anti-aliasing is found.
    /// </summary>
    public class ControlData
    {
        public IntPtr controlHandle;
        public Size ControlSize;
        public string InstanceId;

        public bool AntiAliasing;
        public bool askForAntiAliasing;
        public bool askForLevel9_3;
        public antialiasingSamplesNumberType antialiasingSamples;

        public bool isHardwareAccelerated;
        public bool isFsaaAvailable;
        public bool IsBestAdapterAvailable;
        public bool ShadersHqrMainSwitch = true;
        public bool errorInPaint;

        public Material DefaultMaterial;

        /// <summary>Anti-aliasing is used when it was asked for and the adapter offers it.</summary>
        public bool IsAntiAliasingEnabled() => AntiAliasing && isFsaaAvailable;

        /// <summary>The samples actually used: none when anti-aliasing is not in use.</summary>
        public antialiasingSamplesNumberType RealAntialiasingSamples => IsAntiAliasingEnabled() ? antialiasingSamples : default(antialiasingSamplesNumberType);

        /// <summary>Whether the program runs in a virtual machine (whose adapters are avoided); none is detected here.</summary>
        public static bool IsVirtualMachine() => false;
    }
}
