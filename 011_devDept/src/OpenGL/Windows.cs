using System;

namespace OpenGL
{
    /// <summary>
    /// Stand-in for the window check of the viewport library's OpenGL binding (not in the repository):
    /// with no native windowing here, a handle counts as a window when it is not null.
    /// </summary>
    public static class Windows
    {
        public static bool IsWindow(IntPtr handle) => handle != IntPtr.Zero;
    }
}
