/*
 * Exposes static entry points for a native caller that passes UTF-16 strings as pointers and gets
 * back counts, integer handles or text written into buffers it supplies. Every plugin assembly is
 * loaded through LoadAssembly, which keeps one collectible PluginLoadContext per path string, so
 * FindDerivedClasses and CreateInstance share loaded assemblies. CreateInstance stores objects in
 * a handle table that InvokeMethod reads and ReleaseInstance empties, so a handle is usable only
 * between those calls. Exceptions are caught rather than thrown; they set s_lastError, which
 * GetLastError copies out once and then clears.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FxManagedCore
{
    public static class AssemblyHelper
    {
        // Cache for managed assembly load contexts per plugin assembly path
        private static readonly Dictionary<string, PluginLoadContext> s_loadContexts = new Dictionary<string, PluginLoadContext>();
        /// <summary>
        /// Maps handles returned by CreateInstance to live objects; entries leave only through
        /// ReleaseInstance, so an object that is never released stays reachable for the life of the
        /// process.
        /// </summary>
        private static readonly Dictionary<IntPtr, object> s_instances = new Dictionary<IntPtr, object>();
        /// <summary>
        /// Starts at 1 so no issued handle equals IntPtr.Zero, which CreateInstance returns on
        /// failure; it only grows, so a released handle is never handed out again.
        /// </summary>
        private static int s_nextHandle = 1;
        /// <summary>
        /// Set by Initialize; while it is null or empty, LoadAssembly falls back to the directory
        /// of this library's own assembly.
        /// </summary>
        private static string s_hostAssemblyDirectory;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Initialize()
        {
            s_hostAssemblyDirectory = AppContext.BaseDirectory;
        }

        /// <summary>
        /// Reads a null-terminated UTF-16 string; a null pointer gives null, which every caller
        /// rejects just as it rejects an empty string.
        /// </summary>
        private static string MarshalString(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;

            return Marshal.PtrToStringUni(ptr);
        }

        /// <summary>
        /// Copies the string as UTF-16 plus a two-byte terminator and throws when it does not fit:
        /// "Hello" needs 5 × 2 + 2 = 12 bytes, so a bufferSize of 11 throws while 12 succeeds. The
        /// callers' catch blocks turn that exception into their own error result.
        /// </summary>
        private static void WriteStringToBuffer(string str, IntPtr buffer, int bufferSize)
        {
            var byteCount = str.Length * 2; // Unicode characters are 2 bytes
            if (byteCount + 2 > bufferSize) // +2 for null terminator
            {
                throw new ArgumentException("Buffer too small");
            }

            Marshal.Copy(str.ToCharArray(), 0, buffer, str.Length);
            // The terminator goes directly after the last character, at byte offset 2 × Length.
            Marshal.WriteInt16(buffer, byteCount, 0); // Write null terminator
        }

        /// <summary>
        /// These delegate types have the same parameter lists as the public entry points below,
        /// with OnErrorDelegate matching GetLastError, and they fix the Cdecl convention for calls
        /// made through function pointers.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int FindDerivedClassesDelegate(
            IntPtr assemblyPath,
            IntPtr baseTypeName,
            IntPtr resultBuffer,
            int bufferSize);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate IntPtr CreateInstanceDelegate(
            IntPtr assemblyPath,
            IntPtr typeName);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void InvokeMethodDelegate(
            IntPtr instanceHandle,
            IntPtr methodName);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ReleaseInstanceDelegate(
            IntPtr instanceHandle);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void OnErrorDelegate(IntPtr errorBuffer, int bufferSize);

        // Last error message, surfaced and cleared by GetLastError.
        private static string s_lastError;

        /// <summary>
        /// Returns the count of concrete classes matching baseTypeName and writes their
        /// descriptions to resultBuffer. -1 means an empty name or a relative path, -2 a null
        /// assembly, 0 no match (the buffer is left untouched), and -99 any exception, including a
        /// buffer too small for the result, with the message left for GetLastError.
        /// </summary>
        public static int FindDerivedClasses(
            IntPtr assemblyPath,
            IntPtr baseTypeName,
            IntPtr resultBuffer,
            int bufferSize)
        {
            try
            {
                string assemblyPathStr = MarshalString(assemblyPath);
                string baseTypeStr = MarshalString(baseTypeName);

                if (string.IsNullOrEmpty(assemblyPathStr) || string.IsNullOrEmpty(baseTypeStr))
                    return -1;

                // Normalize assembly path to use OS-specific directory separator
                assemblyPathStr = assemblyPathStr.Replace('/', Path.DirectorySeparatorChar);
                
                // Validate path format
                if (!Path.IsPathRooted(assemblyPathStr))
                    return -1;

                // Goes through the per-path cache, so a later CreateInstance with the same path
                // string reuses this load context.
                var assembly = LoadAssembly(assemblyPathStr);
                if (assembly == null)
                    return -2;

                var derivedTypes = new List<Type>();
                // GetTypes throws when some type in the assembly cannot be loaded, and that lands
                // in the catch below, returning -99.
                var allTypes = assembly.GetTypes();

                foreach (var type in allTypes)
                {
                    // Abstract classes and interfaces are skipped. IsAssignableToTypeName also
                    // matches the type's own name, so a concrete class named exactly baseTypeName
                    // is counted too.
                    if (type.IsClass && !type.IsAbstract && IsAssignableToTypeName(type, baseTypeStr))
                    {
                        derivedTypes.Add(type);
                    }
                }

                if (derivedTypes.Count == 0)
                    return 0;

                // Format results as "TypeName|Namespace|IsAbstract" separated by ';'
                var results = derivedTypes.Select(t =>
                    $"{t.Name}|{t.Namespace ?? ""}|{(t.IsAbstract ? "1" : "0")}"
                );

                // Two types give text such as "Alpha|Plugins|0;Beta||0", where Beta has no
                // namespace; the last field is "0" because abstract types were filtered out above.
                var resultString = string.Join(";", results);
                WriteStringToBuffer(resultString, resultBuffer, bufferSize);

                return derivedTypes.Count;
            }
            catch (Exception ex)
            {
                s_lastError = $"Error in FindDerivedClasses: {ex.Message}";
                return -99;
            }
        }

        // Creates an instance of the specified type from the given assembly
        public static IntPtr CreateInstance(IntPtr assemblyPath, IntPtr typeName)
        {
            try
            {
                // The path is used as given: unlike FindDerivedClasses, it is neither
                // separator-normalized nor checked for being rooted, so a differently spelled path
                // to the same file gets its own cache entry and load context.
                var asmPath = MarshalString(assemblyPath);
                var typeNameStr = MarshalString(typeName);
                if (string.IsNullOrEmpty(asmPath) || string.IsNullOrEmpty(typeNameStr))
                {
                    return IntPtr.Zero;
                }

                var assembly = LoadAssembly(asmPath);
                if (assembly == null)
                {
                    return IntPtr.Zero;
                }

                // Get the type by name
                var type = assembly.GetType(typeNameStr);
                // A name without its namespace falls through to a scan that takes the first type
                // whose simple name matches; with two such types in different namespaces, the pick
                // depends on the order GetTypes returns.
                if (type == null)
                {
                    // Try to find the type by simple name (without namespace)
                    type = assembly.GetTypes().FirstOrDefault(t => t.Name == typeNameStr);
                    if (type == null)
                    {
                        return IntPtr.Zero;
                    }
                }

                // Create an instance of the type
                var instance = Activator.CreateInstance(type);
                // Activator.CreateInstance throws rather than returning null when the type is
                // abstract or has no public parameterless constructor; those failures reach the
                // catch and also return IntPtr.Zero.
                if (instance == null)
                {
                    return IntPtr.Zero;
                }

                // Store the instance in our instance registry
                var handle = new IntPtr(s_nextHandle++);
                // The handle value is the counter itself: the first successful call returns 1, the
                // next returns 2, and so on.
                s_instances[handle] = instance;

                return handle;
            }
            catch (Exception ex)
            {
                s_lastError = $"Error in CreateInstance: {ex.Message}";
                return IntPtr.Zero;
            }
        }

        // Invokes a method on an instance created by CreateInstance
        public static void InvokeMethod(IntPtr instanceHandle, IntPtr methodName)
        {
            try
            {
                var methodNameStr = MarshalString(methodName);
                if (string.IsNullOrEmpty(methodNameStr))
                {
                    return;
                }

                // An unknown or already released handle is ignored without setting s_lastError.
                if (!s_instances.TryGetValue(instanceHandle, out var instance))
                {
                    return;
                }

                var type = instance.GetType();
                // Only a public instance method is found. An overloaded name raises
                // AmbiguousMatchException, and a method with parameters fails at Invoke because no
                // arguments are passed; both end in the catch below.
                var method = type.GetMethod(methodNameStr, BindingFlags.Public | BindingFlags.Instance);

                if (method == null)
                {
                    return;
                }

                // Invoke the method with no parameters
                method.Invoke(instance, null);
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside the invoked method arrive wrapped in
                // TargetInvocationException, so the recorded text is the wrapper's message rather
                // than the inner one.
                s_lastError = $"Error in InvokeMethod: {ex.Message}";
            }
        }



        /// <summary>
        /// Copies the pending message into the caller's buffer and clears it only after a
        /// successful copy. If the buffer is too small, the exception is swallowed and the message
        /// stays for a retry with a larger buffer; with no pending message, the buffer is left
        /// unchanged.
        /// </summary>
        public static void GetLastError(IntPtr errorBuffer, int bufferSize)
        {
            try
            {
                if (errorBuffer == IntPtr.Zero || bufferSize <= 0)
                {
                    return;
                }

                var message = s_lastError ?? string.Empty;
                if (string.IsNullOrEmpty(message))
                {
                    return;
                }

                WriteStringToBuffer(message, errorBuffer, bufferSize);
                s_lastError = null; // Clear after reading
            }
            catch
            {
                // Ignore errors in the error reporting mechanism
            }
        }

        // Releases an instance created by CreateInstance
        public static void ReleaseInstance(IntPtr instanceHandle)
        {
            try
            {
                // Check if we have this instance
                if (s_instances.TryGetValue(instanceHandle, out var instance))
                {
                    // If the instance implements IDisposable, dispose it
                    if (instance is IDisposable disposable)
                    {
                        // If Dispose throws, the Remove below is skipped, so the handle stays
                        // registered and the error is recorded.
                        disposable.Dispose();
                    }

                    s_instances.Remove(instanceHandle);
                }
            }
            catch (Exception ex)
            {
                s_lastError = $"Error in ReleaseInstance: {ex.Message}";
            }
        }

        /// <summary>
        /// Builds a load context the first time a path string is seen and reuses it afterward; the
        /// key is the exact string, compared case-sensitively.
        /// </summary>
        private static Assembly LoadAssembly(string assemblyPath)
        {
            // Create or retrieve a custom collectible ALC for plugin version isolation
            if (!s_loadContexts.TryGetValue(assemblyPath, out var loadContext))
            {
                var pluginDir = Path.GetDirectoryName(assemblyPath) ?? "";
                var hostDir = s_hostAssemblyDirectory;
                if (string.IsNullOrEmpty(hostDir))
                {
                    hostDir = Path.GetDirectoryName(typeof(AssemblyHelper).Assembly.Location) ?? AppContext.BaseDirectory;
                }

                // Look for a Libraries directory beside the host directory (one level up)
                string? librariesDir = null;
                if (!string.IsNullOrEmpty(hostDir))
                {
                    // For a host directory like ".../app/bin/", the trailing separator is trimmed
                    // first so GetDirectoryName yields the parent folder ".../app".
                    var possibleLibrariesDir = Path.Combine(Path.GetDirectoryName(Path.TrimEndingDirectorySeparator(hostDir)) ?? "", "Libraries");
                    if (Directory.Exists(possibleLibrariesDir))
                    {
                        librariesDir = possibleLibrariesDir;
                    }
                }

                // The context is named after the file, so "/plugins/Foo.dll" gives "Plugin_Foo";
                // PluginLoadContext uses the Libraries directory only when probing for native
                // libraries.
                loadContext = new PluginLoadContext($"Plugin_{Path.GetFileNameWithoutExtension(assemblyPath)}", pluginDir, hostDir, librariesDir);
                s_loadContexts[assemblyPath] = loadContext;
            }

            return loadContext.LoadFromAssemblyPath(assemblyPath);
        }

        /// <summary>
        /// Walks from the type itself up to System.Object, then through the interfaces it
        /// implements, comparing full and simple names. Matching on the simple name means "IPlugin"
        /// hits an interface of that name in any namespace, and "Object" matches every class.
        /// </summary>
        private static bool IsAssignableToTypeName(Type type, string baseTypeName)
        {
            // Walk the inheritance chain
            var currentType = type;
            while (currentType != null)
            {
                if (currentType.FullName == baseTypeName || currentType.Name == baseTypeName)
                    return true;

                currentType = currentType.BaseType;
            }

            // Check implemented interfaces
            foreach (var iface in type.GetInterfaces())
            {
                if (iface.FullName == baseTypeName || iface.Name == baseTypeName)
                    return true;
            }

            return false;
        }
    }
}
