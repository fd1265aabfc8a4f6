using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

/// <summary>
/// Facts about this machine, for the licence checker's system information and the usage report:
/// the machine identity read by <see cref="DiskSerialReader"/> and <see cref="FirmwareReader"/>
/// (empty off Windows), the operating system, the user, the network adapters and the drives.
/// </summary>
internal static class EnvironmentInfo
{
    /// <summary>The serial of the system disk.</summary>
    internal static string qxv() => DiskSerialReader.GetDiskSerial();

    /// <summary>The firmware's system UUID, taken when the disk gives no serial.</summary>
    internal static string qxw() => FirmwareReader.GetSystemUuid();

    internal static string qxg() => Environment.MachineName;

    internal static int qxx() => Environment.ProcessorCount;

    /// <summary>The operating system with its version.</summary>
    internal static string qww() => Environment.OSVersion.VersionString;

    /// <summary>The operating system's architecture.</summary>
    internal static string qwy() => RuntimeInformation.OSArchitecture.ToString();

    /// <summary>The firmware's system serial.</summary>
    internal static string qxd() => FirmwareReader.GetSystemSerial();

    internal static string qxe() => FirmwareReader.GetBaseboardSerial();

    internal static string qxh() => FirmwareReader.GetBaseboardProduct();

    internal static string qxl() => Environment.UserName;

    internal static string qxi() => Environment.UserDomainName;

    internal static string qxf() => CultureInfo.CurrentCulture.Name;

    /// <summary>The version of the runtime the process runs on.</summary>
    internal static string qxz() => Environment.Version.ToString();

    /// <summary>The network adapters' names, or null when they cannot be listed.</summary>
    internal static List<string> qxm() => Adapters()?.Select(adapter => adapter.Name).ToList();

    /// <summary>The adapters' ids, in the order of <see cref="qxm"/>.</summary>
    internal static List<string> qxo() => Adapters()?.Select(adapter => adapter.Id).ToList();

    /// <summary>The adapters' physical addresses.</summary>
    internal static List<string> qxp() => Adapters()?.Select(adapter => adapter.GetPhysicalAddress().ToString()).ToList();

    /// <summary>The adapters' kinds.</summary>
    internal static List<string> qxt() => Adapters()?.Select(adapter => adapter.NetworkInterfaceType.ToString()).ToList();

    /// <summary>The adapters' states.</summary>
    internal static List<string> qxn() => Adapters()?.Select(adapter => adapter.OperationalStatus.ToString()).ToList();

    /// <summary>One row of five columns for each ready drive: name, kind, file system, label and size in bytes.</summary>
    internal static List<string[]> qxy()
    {
        var rows = new List<string[]>();
        foreach (DriveInfo drive in DriveInfo.GetDrives())
        {
            if (!drive.IsReady)
                continue;
            rows.Add(new[] { drive.Name, drive.DriveType.ToString(), drive.DriveFormat, drive.VolumeLabel, drive.TotalSize.ToString(CultureInfo.InvariantCulture) });
        }
        return rows;
    }

    private static NetworkInterface[] Adapters()
    {
        try
        {
            return NetworkInterface.GetAllNetworkInterfaces();
        }
        catch (NetworkInformationException)
        {
            return null;
        }
    }
}
