/*
 * Loads a localized string table into the shared ResFile structure and declares WinINet entry
 * points for opening URLs. LoadResourcesFromDictionary fetches a fixed set of entries through
 * ResourceStrings.Get and keeps them in LngDictionary. It picks which delimited field to read by
 * matching the language code, then splits each entry into a numeric ID and the text in that field.
 * Results land in ResFile.Res starting at index 1.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace RenbeRel;

[StandardModule]
internal sealed class ModulePub
{
    public const short INTERNET_OPEN_TYPE_PRECONFIG = 0;

    /// <summary>
    /// int.MinValue is the bit pattern 0x80000000 written as a signed int, so it can be OR-ed with
    /// the other flags in the int dwFlags parameters below.
    /// </summary>
    public const int INTERNET_FLAG_RELOAD = int.MinValue;

    public const int INTERNET_FLAG_KEEP_CONNECTION = 4194304;

    public const int INTERNET_FLAG_NO_CACHE_WRITE = 67108864;

    public static ResourceType ResFile;

    public static List<string> LngDictionary;

    /// <summary>
    /// VBByRefStr passes each string by reference as ANSI text, matching the "A" entry points, and
    /// handles are carried as int.
    /// </summary>
    [DllImport("wininet.dll", EntryPoint = "InternetOpenA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
    public static extern int InternetOpen([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszAgent, int dwAccessType, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszProxyName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszProxyBypass, int dwFlags);

    [DllImport("wininet.dll", EntryPoint = "InternetOpenUrlA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
    public static extern int InternetOpenUrl(int hInet, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszUrl, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszHeaders, int dwHeadersLength, int dwFlags, int dwContext);

    [DllImport("wininet.dll", EntryPoint = "InternetCloseHandle", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
    public static extern int InternetCloseHandle(int hInet);

    /// <summary>
    /// Lng is uppercased in place, so the caller's variable changes too; each call rebuilds
    /// LngDictionary from scratch and overwrites the entries in ResFile.Res.
    /// </summary>
    public static void LoadResourcesFromDictionary(ref string Lng)
    {
        List<string>.Enumerator enumerator = default(List<string>.Enumerator);
        Lng = Lng.ToUpper();
        LngDictionary = new List<string>();
        LngDictionary.Add(ResourceStrings.Get(66));
        LngDictionary.Add(ResourceStrings.Get(121));
        LngDictionary.Add(ResourceStrings.Get(53));
        LngDictionary.Add(ResourceStrings.Get(1989));
        LngDictionary.Add(ResourceStrings.Get(1920));
        LngDictionary.Add(ResourceStrings.Get(1886));
        LngDictionary.Add(ResourceStrings.Get(1275));
        LngDictionary.Add(ResourceStrings.Get(1196));
        LngDictionary.Add(ResourceStrings.Get(6889));
        LngDictionary.Add(ResourceStrings.Get(7603));
        LngDictionary.Add(ResourceStrings.Get(4496));
        LngDictionary.Add(ResourceStrings.Get(4523));
        LngDictionary.Add(ResourceStrings.Get(4420));
        LngDictionary.Add(ResourceStrings.Get(4397));
        LngDictionary.Add(ResourceStrings.Get(4282));
        LngDictionary.Add(ResourceStrings.Get(5893));
        LngDictionary.Add(ResourceStrings.Get(5784));
        LngDictionary.Add(ResourceStrings.Get(59878));
        LngDictionary.Add(ResourceStrings.Get(59756));
        LngDictionary.Add(ResourceStrings.Get(59527));
        LngDictionary.Add(ResourceStrings.Get(59436));
        LngDictionary.Add(ResourceStrings.Get(61354));
        LngDictionary.Add(ResourceStrings.Get(58276));
        LngDictionary.Add(ResourceStrings.Get(58003));
        LngDictionary.Add(ResourceStrings.Get(57995));
        LngDictionary.Add(ResourceStrings.Get(58993));
        LngDictionary.Add(ResourceStrings.Get(58894));
        LngDictionary.Add(ResourceStrings.Get(58871));
        LngDictionary.Add(ResourceStrings.Get(58552));
        LngDictionary.Add(ResourceStrings.Get(58474));
        LngDictionary.Add(ResourceStrings.Get(64479));
        LngDictionary.Add(ResourceStrings.Get(64376));
        LngDictionary.Add(ResourceStrings.Get(64136));
        LngDictionary.Add(ResourceStrings.Get(64075));
        LngDictionary.Add(ResourceStrings.Get(63970));
        LngDictionary.Add(ResourceStrings.Get(63917));
        LngDictionary.Add(ResourceStrings.Get(63630));
        LngDictionary.Add(ResourceStrings.Get(61632));
        LngDictionary.Add(ResourceStrings.Get(61558));
        LngDictionary.Add(ResourceStrings.Get(62627));
        LngDictionary.Add(ResourceStrings.Get(52183));
        LngDictionary.Add(ResourceStrings.Get(52079));
        LngDictionary.Add(ResourceStrings.Get(53109));
        LngDictionary.Add(ResourceStrings.Get(52892));
        // Field index 2 is the default, kept when the code is not found in the first entry or
        // matches none of the four codes tested below.
        int num = 2;
        checked
        {
            // Only a code contained in the first entry is tested; CompareString with false does a
            // binary, case-sensitive comparison, which is why Lng was uppercased first.
            if (LngDictionary[0].Contains(Lng))
            {
                string language = Lng.ToUpper();
                if (Operators.CompareString(language, ResourceStrings.Get(52727), false) == 0)
                {
                    num = 1;
                }
                else if (Operators.CompareString(language, ResourceStrings.Get(52724), false) == 0)
                {
                    num = 2;
                }
                else if (Operators.CompareString(language, ResourceStrings.Get(52729), false) == 0)
                {
                    num = 3;
                }
                else if (Operators.CompareString(language, ResourceStrings.Get(52734), false) == 0)
                {
                    num = 4;
                }
            }
            // Count is the number of entries added above, 44.
            ResFile.Count = LngDictionary.Count;
            // CopyArray keeps existing elements while resizing to Count + 1, because num2 is
            // incremented before use and index 0 is never filled; the 44 entries occupy indices 1
            // through 44.
            ResFile.Res = (ResCore[])Utils.CopyArray(ResFile.Res, new ResCore[ResFile.Count + 1]);
            int num2 = 0;
            try
            {
                enumerator = LngDictionary.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    string current = enumerator.Current;
                    num2++;
                    // Val reads the leading number of the first field and yields 0 when there is
                    // none, and Math.Round then turns the double into an int.
                    ResFile.Res[num2].ID = (int)Math.Round(Conversion.Val(current.Split(ResourceStrings.Get(52707))[0]));
                    // An entry with fewer fields than num throws IndexOutOfRangeException, which
                    // is swallowed; Value then stays as it was, null on a first load or the value
                    // kept by CopyArray on a later call.
                    try
                    {
                        ResFile.Res[num2].Value = current.Split(ResourceStrings.Get(52707))[num];
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
    }
    /// <summary>
    /// One loaded entry: ID comes from the first field and Value from the field chosen by the
    /// language code.
    /// </summary>
    public struct ResCore
    {
        public int ID;

        public string Value;

        public string Value1;
    }

    /// <summary>
    /// Shape of ResFile: Res is filled from index 1 up to Count, and index 0 stays empty.
    /// </summary>
    public struct ResourceType
    {
        public string Lenguage;

        public ResCore[] Res;

        public int Count;
    }
}
