/*
 * Holds process-wide cache locations and three timeout lengths, all fixed once by the static
 * constructor on first use of the class.
 */
using System;
using System.IO;
using System.Text;

#nullable disable
internal sealed class CachePaths
{
  public static readonly string CacheDirectory;
  public static readonly string CacheFile;
  public static readonly TimeSpan ShortTimeout;
  public static readonly TimeSpan MediumTimeout;
  public static readonly TimeSpan LongTimeout;

  static CachePaths()
  {
    // Two string-table segments are joined under the user's local application data folder; this
    // must be assigned before CacheFile, which is built from it.
    CachePaths.CacheDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), StringTable.GetString(-1373575775) + Path.DirectorySeparatorChar.ToString() + StringTable.GetString(-1373365265));
    CachePaths.CacheFile = Path.Combine(CachePaths.CacheDirectory, StringTable.GetString(-1373575789));
    CachePaths.ShortTimeout = TimeSpan.FromSeconds(10.0);
    CachePaths.MediumTimeout = TimeSpan.FromMinutes(5.0);
    CachePaths.LongTimeout = TimeSpan.FromSeconds(120.0);
  }
}
