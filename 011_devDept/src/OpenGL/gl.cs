using System;
using System.Threading;

namespace OpenGL
{
    /// <summary>
    /// Stand-in for the viewport library's own OpenGL binding (its P/Invoke layer over opengl32 and the
    /// extension entry points it loads), which is not in the repository. There is no OpenGL renderer in
    /// this build: the calls touch no driver and draw nothing. Object names asked for (buffers, vertex
    /// arrays, render and frame buffers) are handed out from one counter, so each is distinct and never
    /// zero, the name that means "none"; a frame buffer always reports itself complete and no error is
    /// ever pending.
    /// </summary>
    public static class gl
    {
        /// <summary>GL_FRAMEBUFFER_COMPLETE_EXT.</summary>
        private const int FramebufferComplete = 0x8CD5;

        private static int lastName;

        // The uniform setters are entry points loaded at run time, called as delegates.
        public static Action<int, int> Uniform1i = (location, value) => { };
        public static Action<int, float> Uniform1f = (location, value) => { };
        public static Action<int, float, float> Uniform2f = (location, x, y) => { };
        public static Action<int, float, float, float> Uniform3f = (location, x, y, z) => { };
        public static Action<int, float, float, float, float> Uniform4f = (location, x, y, z, w) => { };
        public static Action<int, int, float[]> Uniform4fv = (location, count, values) => { };
        public static Action<int, int, int[]> Uniform1iv = (location, count, values) => { };
        public static Action<int, int, bool, float[]> UniformMatrix4fvARB = (location, count, transpose, values) => { };

        private static int NewName() => Interlocked.Increment(ref lastName);

        private static void NewNames(int count, int[] names)
        {
            for (int i = 0; i < count; i++)
                names[i] = NewName();
        }

        public static int GetError() => 0;

        public static void GenBuffersARB(int count, int[] buffers) => NewNames(count, buffers);
        public static void DeleteBuffersARB(int[] buffers) { }
        public static void BindBufferARB(int target, int buffer) { }
        public static void BufferData(int target, int size, float[] data, int usage) { }
        public static void BufferData(int target, int size, int[] data, int usage) { }

        public static void GenVertexArrays(int count, int[] arrays) => NewNames(count, arrays);
        public static void DeleteVertexArrays(int[] arrays) { }
        public static void BindVertexArrays_(int array) { }
        public static void EnableVertexAttribArrayARB(int index) { }
        public static void VertexAttribPointerARB(int index, int size, int type, bool normalized, int stride, IntPtr offset) { }

        public static void DrawArrays(int mode, int first, int count) { }
        public static void DrawElementsBaseVertex(int mode, int count, int type, int offset, int baseVertex) { }

        public static int GenRenderbuffersEXT() => NewName();
        public static void BindRenderbufferEXT(int target, int renderbuffer) { }
        public static void RenderbufferStorageMultisampleEXT(int target, int samples, int format, int width, int height) { }
        public static int GenFramebuffersEXT() => NewName();
        public static void FramebufferRenderbufferEXT(int target, int attachment, int renderbufferTarget, int renderbuffer) { }
        public static int CheckFramebufferStatusEXT(int target) => FramebufferComplete;
    }
}
