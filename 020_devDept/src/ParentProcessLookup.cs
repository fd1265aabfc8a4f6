/*
 * Collects the process names of up to eight ancestors of the running process on Windows, resolving
 * each parent link through the native process-information query. GetAncestorNames drives the loop
 * and GetParentProcess resolves one link at a time. Any exception ends the walk and is logged at
 * verbose level, and the names gathered so far are still returned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

[SupportedOSPlatform("windows")]
internal static class ParentProcessLookup
{
    [DllImport("ntdll.dll", EntryPoint = "NtQueryInformationProcess")]
    private static extern int QueryInformationProcess(nint processHandle, int informationClass, ref ProcessBasicInfo information, int informationLength, out int returnLength);

    public static string[] GetAncestorNames()
    {
        List<string> names = new List<string>();
        try
        {
            Process current = Process.GetCurrentProcess();
            for (int depth = 0; depth < 8; depth++)
            {
                Process parent = GetParentProcess(current);
                if (parent == null)
                {
                    break;
                }
                names.Add(parent.ProcessName);
                current = parent;
            }
        }
        catch (Exception ex)
        {
            devDept.LicenseManager.WriteLog(StringTable.GetString(-1373358230), TraceLevel.Verbose, ex, false, Array.Empty<object>());
        }
        return names.ToArray();
    }

    private static Process GetParentProcess(Process process)
    {
        ProcessBasicInfo info = default(ProcessBasicInfo);
        int returnLength;
        // Information class 0 fills the basic-information layout below. A nonzero status means the
        // query failed, so the walk ends there.
        if (QueryInformationProcess(process.Handle, 0, ref info, Marshal.SizeOf(typeof(ProcessBasicInfo)), out returnLength) != 0)
        {
            return null;
        }
        int parentId = ((IntPtr)info.ParentProcessId).ToInt32();
        if (parentId <= 0)
        {
            return null;
        }
        Process parent = Process.GetProcessById(parentId);
        // Process ids can be reused. A process that started after the child cannot be its real
        // parent, so it is rejected and the walk stops.
        if (parent.StartTime > process.StartTime)
        {
            return null;
        }
        return parent;
    }

    /// <summary>
    /// Field order follows the native basic-information record, with the parent id in the last
    /// pointer-sized slot.
    /// </summary>
    private struct ProcessBasicInfo
    {
        public nint ExitStatus;
        public nint PebBaseAddress;
        public nint AffinityMask;
        public nint BasePriority;
        public nint Reserved5;
        public nint ParentProcessId;
    }
}
