/*
 * Resolves the managed and native dependencies of one plugin inside its own collectible load
 * context. The constructor sets up at most one deps.json-based resolver for the plugin directory
 * and one for the host directory. Load and LoadUnmanagedDll try those resolvers before probing the
 * directories by file name. Managed requests are first offered to the Default context, so any
 * assembly it can load is shared rather than isolated, and the Libraries directory is searched
 * only for native libraries, as the last place tried.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;

namespace FxManagedCore
{
    internal class PluginLoadContext : AssemblyLoadContext
    {
        /// <summary>
        /// Set only when the plugin directory holds a deps.json with a matching .dll beside it;
        /// when it is null, that step is skipped in both Load methods.
        /// </summary>
        private readonly AssemblyDependencyResolver? _pluginResolver;
        private readonly AssemblyDependencyResolver? _hostResolver;
        private readonly string? _pluginDirectory;
        private readonly string? _hostDirectory;
        private readonly string? _librariesDirectory;

        public PluginLoadContext(string name, string pluginDirectory, string hostDirectory, string? librariesDirectory = null)
            : base(name, isCollectible: true)
        {
            _pluginDirectory = pluginDirectory;
            _hostDirectory = hostDirectory;
            _librariesDirectory = librariesDirectory;

            // Create resolvers for directories containing deps.json files
            if (!string.IsNullOrEmpty(pluginDirectory) && Directory.Exists(pluginDirectory))
            {
                // Directory.GetFiles returns files in no guaranteed order, so when there are
                // several deps.json files, which one backs the resolver is not fixed.
                var pluginDeps = Directory.GetFiles(pluginDirectory, "*.deps.json");
                if (pluginDeps.Length > 0)
                {
                    // "/p/Foo.deps.json" becomes "/p/Foo.dll", the assembly path the resolver is
                    // built from; if that file is absent, no resolver is created.
                    var pluginAssemblyPath = pluginDeps[0].Replace(".deps.json", ".dll");
                    if (File.Exists(pluginAssemblyPath))
                    {
                        _pluginResolver = new AssemblyDependencyResolver(pluginAssemblyPath);
                    }
                }
            }

            if (!string.IsNullOrEmpty(hostDirectory) && Directory.Exists(hostDirectory))
            {
                var hostDeps = Directory.GetFiles(hostDirectory, "*.deps.json");
                if (hostDeps.Length > 0)
                {
                    // Prefer the known host deps file, otherwise take the first one found
                    var hostAssemblyPath = 
                        (hostDeps.FirstOrDefault(f => Path.GetFileName(f).Contains("FxManagedCore") || Path.GetFileName(f).Contains("ArgonMGD")) ?? hostDeps[0])
                        .Replace(".deps.json", ".dll");
                    
                    if (File.Exists(hostAssemblyPath))
                    {
                        _hostResolver = new AssemblyDependencyResolver(hostAssemblyPath);
                    }
                }
            }
        }

        /// <summary>
        /// Tries the Default context, then the plugin resolver, the host resolver, a probe of the
        /// plugin directory and a probe of the host directory; the first hit wins.
        /// </summary>
        protected override Assembly? Load(AssemblyName assemblyName)
        {
            // First, try to load from Default context (shares common libraries like Newtonsoft.Json across all plugins/hosts)
            try
            {
                // LoadFromAssemblyName throws when Default cannot find the assembly, and catching
                // that sends the request on to the isolated steps. An assembly Default can load is
                // returned from Default even if the plugin ships a different version.
                var defaultAsm = AssemblyLoadContext.Default.LoadFromAssemblyName(assemblyName);
                if (defaultAsm != null)
                {
                    return defaultAsm;
                }
            }
            catch
            {
                // Ignore failure and fall back to isolated / collectible loading
            }

            string? assemblyPath = null;

            // Try plugin-specific resolver first (version-specific dependencies)
            if (_pluginResolver != null)
            {
                assemblyPath = _pluginResolver.ResolveAssemblyToPath(assemblyName);
                // A resolved path is used only if the file actually exists; otherwise the search
                // moves on to the next source.
                if (assemblyPath != null && File.Exists(assemblyPath))
                {
                    return LoadFromAssemblyPath(assemblyPath);
                }
            }

            // Try host resolver (shared runtime components)
            if (_hostResolver != null)
            {
                assemblyPath = _hostResolver.ResolveAssemblyToPath(assemblyName);
                if (assemblyPath != null && File.Exists(assemblyPath))
                {
                    return LoadFromAssemblyPath(assemblyPath);
                }
            }

            // Fallback: probe plugin directory
            assemblyPath = ResolveAssemblyPath(_pluginDirectory, assemblyName);
            if (assemblyPath != null)
            {
                return LoadFromAssemblyPath(assemblyPath);
            }

            // Fallback: probe host directory
            assemblyPath = ResolveAssemblyPath(_hostDirectory, assemblyName);
            if (assemblyPath != null)
            {
                return LoadFromAssemblyPath(assemblyPath);
            }

            // Return null to let the Default context handle it (for .NET runtime assemblies)
            return null;
        }

        /// <summary>
        /// Follows the same order as Load without the Default step, with the Libraries directory
        /// added last; returning IntPtr.Zero leaves the runtime to its own native probing.
        /// </summary>
        protected override IntPtr LoadUnmanagedDll(string unmanagedDllName)
        {
            // Try plugin-specific resolver first
            if (_pluginResolver != null)
            {
                var nativePath = _pluginResolver.ResolveUnmanagedDllToPath(unmanagedDllName);
                if (nativePath != null)
                {
                    return LoadUnmanagedDllFromPath(nativePath);
                }
            }

            // Try host resolver
            if (_hostResolver != null)
            {
                var nativePath = _hostResolver.ResolveUnmanagedDllToPath(unmanagedDllName);
                if (nativePath != null)
                {
                    return LoadUnmanagedDllFromPath(nativePath);
                }
            }

            // Fallback: probe native-specific directories
            var nativeDllPath = ResolveNativeDllPath(_pluginDirectory, unmanagedDllName);
            if (nativeDllPath != null)
            {
                return LoadUnmanagedDllFromPath(nativeDllPath);
            }

            nativeDllPath = ResolveNativeDllPath(_hostDirectory, unmanagedDllName);
            if (nativeDllPath != null)
            {
                return LoadUnmanagedDllFromPath(nativeDllPath);
            }

            // Fallback: probe Libraries directory
            if (!string.IsNullOrEmpty(_librariesDirectory))
            {
                nativeDllPath = ResolveNativeDllPath(_librariesDirectory, unmanagedDllName);
                if (nativeDllPath != null)
                {
                    return LoadUnmanagedDllFromPath(nativeDllPath);
                }
            }

            return IntPtr.Zero;
        }

        private static string? ResolveAssemblyPath(string? directory, AssemblyName assemblyName)
        {
            if (string.IsNullOrEmpty(directory) || string.IsNullOrEmpty(assemblyName.Name))
                return null;

            // Try root directory first
            var rootPath = Path.Combine(directory, assemblyName.Name + ".dll");
            if (File.Exists(rootPath))
                return rootPath;

            // Try NuGet package structure: <AssemblyName>/<Version>/<AssemblyName>.dll
            if (assemblyName.Version != null)
            {
                var packagePath = Path.Combine(directory, assemblyName.Name, assemblyName.Version.ToString(), assemblyName.Name + ".dll");
                if (File.Exists(packagePath))
                    return packagePath;
            }

            return null;
        }

        private static string? ResolveNativeDllPath(string? directory, string dllName)
        {
            if (string.IsNullOrEmpty(directory) || string.IsNullOrEmpty(dllName))
                return null;

            // Strip .dll extension if present
            var baseName = dllName;
            // "Foo.DLL" also matches because the comparison ignores case; dropping the last four
            // characters leaves "Foo".
            if (baseName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
            {
                baseName = baseName[..^4];
            }

            // Try platform-specific native library names
            string[] candidates;
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                // On Windows, "foo" yields foo.dll and then foo; for "foo.dll" both entries are
                // the same name.
                candidates = new[] { baseName + ".dll", dllName };
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                // On Linux, "foo.dll" yields libfoo.so, foo.so, libfoo, foo and foo.dll, in that
                // order.
                candidates = new[] { "lib" + baseName + ".so", baseName + ".so", "lib" + baseName, baseName, dllName };
            }
            else
            {
                // Every platform other than Windows and Linux gets the .dylib names.
                candidates = new[] { "lib" + baseName + ".dylib", baseName + ".dylib", "lib" + baseName, baseName, dllName };
            }

            // Each candidate is tried at the directory root and then under runtimes/<rid>/native
            // before the next candidate, so an earlier name inside the runtimes folder beats a
            // later name at the root.
            foreach (var candidate in candidates)
            {
                var candidatePath = Path.Combine(directory, candidate);
                if (File.Exists(candidatePath))
                    return candidatePath;

                // Try runtimes subdirectory for NuGet packages
                var runtimePath = Path.Combine(directory, "runtimes", GetRuntimeIdentifier(), "native", candidate);
                if (File.Exists(runtimePath))
                    return runtimePath;
            }

            return null;
        }

        /// <summary>
        /// Only the Windows branch looks at the process architecture; Linux and macOS always give
        /// the x64 identifier, and any other platform gives "unknown", which the probe above then
        /// uses as a folder name.
        /// </summary>
        private static string GetRuntimeIdentifier()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return RuntimeInformation.ProcessArchitecture switch
                {
                    Architecture.X64 => "win-x64",
                    Architecture.Arm64 => "win-arm64",
                    _ => "win-x86"
                };
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return "linux-x64";
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                return "osx-x64";
            }
            return "unknown";
        }
    }
}
