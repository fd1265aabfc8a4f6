/*
 * Path helpers built on System.IO.Path. TryResolvePath replaces the path with the result of
 * Path.GetFullPath; on any exception it either throws EyeshotException or returns false and leaves
 * the path unchanged. ResolvePath wraps it and returns the path. CombinePaths splits each extra
 * path at '/' and '\' and passes path1 followed by all the pieces to Path.Combine.
 */
using System;
using System.Linq;
using System.IO;
using devDept;

internal sealed class PathUtility
{
    static readonly char[] UnsupportedSeperators = { '/', '\\' };
    internal static string ResolvePath(string path, bool raise)
    {
        var normalizedPath = path;
        // When raise is false and resolution fails, the input is returned unchanged.
        TryResolvePath(ref normalizedPath, raise);
        return normalizedPath;
    }
    internal static bool TryResolvePath(ref string path, bool raise)
    {
        var normalized = true;
        try
        {
            path = Path.GetFullPath(path);
        }
        catch
        {
            if (raise)
            {
                throw new EyeshotException("Unsupported path: " + path);
            }
            normalized = false;
        }
        return normalized;
    }
    internal static string CombinePaths(string path1, string[] paths)
    {
        var splittedPaths = paths.Select(path => path.Split(UnsupportedSeperators)).ToArray();
        // One slot for each piece, plus slot 0 for path1. For paths {"a/b", "c"} the array becomes
        // {path1, "a", "b", "c"}.
        var all_paths = new string[splittedPaths.Sum(splittedPath => splittedPath.Length) + 1];
        all_paths[0] = path1;
        var i = 0;
        foreach (var splittedPath0 in splittedPaths)
        foreach (var path in splittedPath0)
        {
            ++i;
            all_paths[i] = path;
        }
        return Path.Combine(all_paths);
    }
}
