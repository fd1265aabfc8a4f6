/*
 * Drives AssemblyHelper's pointer-based interface the way a native host would. Strings go in as
 * UTF-16 HGlobal pointers. Results come back as counts, handles and text written into caller
 * buffers, and errors are held for GetLastError. One test finds, creates, invokes and releases a
 * plug-in taken from this same assembly. The other checks the failure codes and how the last error
 * is handed out.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using FxManagedCore;
using Xunit;

namespace FxManagedCore.Tests
{
    public interface ISamplePlugin
    {
        void Run();
    }

    /// <summary>
    /// The plug-in: the tests hand this test assembly to AssemblyHelper, which loads it again in a
    /// context of its own, so the plug-in reports through AppContext, which both copies share.
    /// </summary>
    public class SamplePlugin : ISamplePlugin, IDisposable
    {
        public void Run() => AppContext.SetData("SamplePlugin.RanIn", AssemblyLoadContext.GetLoadContext(GetType().Assembly).Name);
        public void Fail() => throw new InvalidOperationException("plug-in failed");
        public void Dispose() => AppContext.SetData("SamplePlugin.Disposed", "yes");
    }

    public class AssemblyHelperTests
    {
        private const int Size = 1024;
        private static readonly string PluginPath = typeof(SamplePlugin).Assembly.Location;

        private static IntPtr Str(string s) => Marshal.StringToHGlobalUni(s);

        private static string LastError(int bufferSize = Size)
        {
            // The buffer is always allocated at Size, but AssemblyHelper is told bufferSize, so a
            // smaller value simulates a short buffer. The leading zero character makes the result
            // read as empty when nothing is written.
            IntPtr buffer = Marshal.AllocHGlobal(Size);
            Marshal.WriteInt16(buffer, 0, 0);
            AssemblyHelper.GetLastError(buffer, bufferSize);
            string message = Marshal.PtrToStringUni(buffer);
            Marshal.FreeHGlobal(buffer);
            return message;
        }

        [Fact]
        public void HostFindsCreatesInvokesAndReleasesPluginInItsOwnContext()
        {
            AssemblyHelper.Initialize();
            IntPtr buffer = Marshal.AllocHGlobal(Size);
            int count = AssemblyHelper.FindDerivedClasses(Str(PluginPath), Str("ISamplePlugin"), buffer, Size);
            Assert.Equal(1, count);
            // The single entry holds the class name and its namespace, separated by bars, followed
            // by a third field.
            Assert.Equal("SamplePlugin|FxManagedCore.Tests|0", Marshal.PtrToStringUni(buffer));
            Marshal.FreeHGlobal(buffer);

            // The short class name is enough to create the instance; the other test uses the full
            // name.
            IntPtr handle = AssemblyHelper.CreateInstance(Str(PluginPath), Str("SamplePlugin"));
            Assert.NotEqual(IntPtr.Zero, handle);
            AssemblyHelper.InvokeMethod(handle, Str("Run"));
            // The reported context name is Plugin_ followed by the assembly name, showing that Run
            // executed in the helper's own load context.
            Assert.Equal("Plugin_FxManagedCore.Tests", AppContext.GetData("SamplePlugin.RanIn"));

            AssemblyHelper.ReleaseInstance(handle);
            // Releasing the handle disposes the instance, since SamplePlugin implements
            // IDisposable.
            Assert.Equal("yes", AppContext.GetData("SamplePlugin.Disposed"));
            // A released handle is gone: invoking it does nothing and reports nothing.
            AppContext.SetData("SamplePlugin.RanIn", null);
            AssemblyHelper.InvokeMethod(handle, Str("Run"));
            Assert.Null(AppContext.GetData("SamplePlugin.RanIn"));
        }

        [Fact]
        public void FailuresComeBackAsCodesAndLastError()
        {
            IntPtr buffer = Marshal.AllocHGlobal(Size);
            // A relative path gives -1 and an absolute path to no file gives -99. The last error
            // read after both calls comes from the second.
            Assert.Equal(-1, AssemblyHelper.FindDerivedClasses(Str("relative/plugin.dll"), Str("ISamplePlugin"), buffer, Size));
            Assert.Equal(-99, AssemblyHelper.FindDerivedClasses(Str("/no/such/plugin.dll"), Str("ISamplePlugin"), buffer, Size));
            Assert.StartsWith("Error in FindDerivedClasses:", LastError());
            // An unknown type name yields a zero handle rather than an exception.
            Assert.Equal(IntPtr.Zero, AssemblyHelper.CreateInstance(Str(PluginPath), Str("NoSuchType")));
            Marshal.FreeHGlobal(buffer);

            IntPtr handle = AssemblyHelper.CreateInstance(Str(PluginPath), Str("FxManagedCore.Tests.SamplePlugin"));
            // The exception thrown by Fail does not escape InvokeMethod; it is kept as the last
            // error.
            AssemblyHelper.InvokeMethod(handle, Str("Fail"));
            // A buffer too small keeps the message for a retry; a delivered message is cleared.
            Assert.Equal("", LastError(bufferSize: 8));
            Assert.StartsWith("Error in InvokeMethod:", LastError());
            Assert.Equal("", LastError());
            AssemblyHelper.ReleaseInstance(handle);
        }
    }
}
