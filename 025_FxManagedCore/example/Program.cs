using System;
using System.IO;
using System.Runtime.InteropServices;
using FxManagedCore;

namespace FxManagedCoreExample
{
    /// <summary>
    /// The plug-in class the example finds in its own assembly when no plug-in path is given.
    /// </summary>
    public class HelloPlugin : IDisposable
    {
        public void Run()
        {
            Console.WriteLine("HelloPlugin.Run: called through the host's handle");
        }

        public void Dispose()
        {
            Console.WriteLine("HelloPlugin.Dispose: released");
        }
    }

    /// <summary>
    /// Does what the native host does with FxManagedCore: passes UTF-16 strings and buffers as
    /// pointers, finds the plug-in classes, creates each one, invokes a method and releases it.
    /// Usage: FxManagedCoreExample [plugin.dll] [base type] [method]
    /// </summary>
    public static class Program
    {
        private const int BufferSize = 4096;

        public static int Main(string[] args)
        {
            string pluginPath = Path.GetFullPath(args.Length > 0 ? args[0] : typeof(Program).Assembly.Location);
            string baseType = args.Length > 1 ? args[1] : "System.IDisposable";
            string method = args.Length > 2 ? args[2] : "Run";

            AssemblyHelper.Initialize();
            IntPtr path = Marshal.StringToHGlobalUni(pluginPath);
            IntPtr baseName = Marshal.StringToHGlobalUni(baseType);
            IntPtr methodName = Marshal.StringToHGlobalUni(method);
            IntPtr buffer = Marshal.AllocHGlobal(BufferSize);
            try
            {
                int count = AssemblyHelper.FindDerivedClasses(path, baseName, buffer, BufferSize);
                Console.WriteLine($"FindDerivedClasses({pluginPath}, {baseType}) = {count}");
                if (count <= 0)
                {
                    PrintLastError(buffer);
                    return 1;
                }

                // Each entry is "TypeName|Namespace|IsAbstract", entries separated by ';'.
                foreach (string entry in Marshal.PtrToStringUni(buffer).Split(';'))
                {
                    string[] fields = entry.Split('|');
                    string fullName = fields[1].Length > 0 ? fields[1] + "." + fields[0] : fields[0];
                    IntPtr typeName = Marshal.StringToHGlobalUni(fullName);
                    try
                    {
                        IntPtr handle = AssemblyHelper.CreateInstance(path, typeName);
                        Console.WriteLine($"CreateInstance({fullName}) = handle {handle}");
                        if (handle == IntPtr.Zero)
                        {
                            PrintLastError(buffer);
                            continue;
                        }

                        AssemblyHelper.InvokeMethod(handle, methodName);
                        PrintLastError(buffer);
                        AssemblyHelper.ReleaseInstance(handle);
                        PrintLastError(buffer);
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(typeName);
                    }
                }
                return 0;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
                Marshal.FreeHGlobal(methodName);
                Marshal.FreeHGlobal(baseName);
                Marshal.FreeHGlobal(path);
            }
        }

        private static void PrintLastError(IntPtr buffer)
        {
            // GetLastError leaves the buffer untouched when there is no message.
            Marshal.WriteInt16(buffer, 0, 0);
            AssemblyHelper.GetLastError(buffer, BufferSize);
            string message = Marshal.PtrToStringUni(buffer);
            if (!string.IsNullOrEmpty(message))
                Console.WriteLine("error: " + message);
        }
    }
}
