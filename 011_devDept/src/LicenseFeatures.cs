/*
 * Provides license and platform checks. The Windows and browser flags are read once, when the type
 * is initialized. Several helpers pass a fixed key string to the invoker from InvocationHost,
 * together with its payload, and cast the result. RequireLicense throws NotAvailableException when
 * IsLicensed rejects the requested edition flags. It writes an error log entry first only if its
 * invoker query returns true.
 */
using System;
using System.IO;
using System.Reflection;
using devDept;
using devDept.Eyeshot;

static class LicenseFeatures
{
    internal static object CachedInstance;
    static MethodInfo lookupMethod;
    internal static MethodInfo FindMethodTarget;
    internal static MethodInfo FindMethodCache;
    static MethodInfo featureMethod;
    static readonly bool isWindows = OperatingSystem.IsWindows();
    static readonly bool isBrowser = OperatingSystem.IsBrowser();
    static bool? cachedFlag;
    static bool? cachedFeatureFlag;

    internal static bool IsWindows() => isWindows;

    internal static bool IsBrowser() => isBrowser;

    static MethodInfo GetMethod(int id)
    {
        var args = new object[1];
        args[0] = id;
        return (MethodInfo)InvocationHost.GetInvoker().Execute(InvocationHost.GetPayload(), "_>jH3qYU'[", args);
    }

    internal static double[] GetDoubleArray()
    {
        return (double[])InvocationHost.GetInvoker().Execute(InvocationHost.GetPayload(), "lMpe\\qYU'V", null);
    }

    /// <summary>
    /// The second argument slot is read back as the out result in finally, so result is assigned
    /// even when Execute throws. It takes whatever value the invoker left there, or false if the
    /// invoker never changed it.
    /// </summary>
    internal static bool TryGetFlag(bool value, out bool result)
    {
        var args = new object[2];
        args[0] = value;
        args[1] = false;
        DelegateHolder invoker = InvocationHost.GetInvoker();
        Stream payload = InvocationHost.GetPayload();
        try
        {
            return (bool)invoker.Execute(payload, "MvCO/+x[,IS'-", args);
        }
        finally
        {
            result = (bool)args[1];
        }
    }

    internal static bool[] GetBoolArray()
    {
        return (bool[])InvocationHost.GetInvoker().Execute(InvocationHost.GetPayload(), "gAh*LqYU'N", null);
    }

    internal static bool GetBoolValue()
    {
        return (bool)InvocationHost.GetInvoker().Execute(InvocationHost.GetPayload(), "56(QZqYU&Q", null);
    }

    internal static void RequireLicense(byte productEditionFlags, object sender)
    {
        if (!IsLicensed(productEditionFlags))
        {
            var ex = new NotAvailableException();
            bool log = (bool)InvocationHost.GetInvoker().Execute(InvocationHost.GetPayload(), "/-#PGqYU&[", null);
            if (log)
            {
                devDept.Diagnostic.Logger.Instance.Error($"{ex.Message} Type: {sender.GetType().Name}, Edition: {LicenseManager.ProductEdition}");
            }
            throw ex;
        }
    }

    /// <summary>
    /// A trial edition passes whenever the logger's stack is not empty. Otherwise a request is
    /// refused only when it names an edition other than None, the current edition's numeric value
    /// is above 1, and the requested edition ranks above the current one. For example, with an
    /// edition value of 1, every request passes whatever its flags.
    /// </summary>
    static bool IsLicensed(byte flags)
    {
        if (LicenseManager.ProductEdition == licenseType.Trial && devDept.Diagnostic.Logger.Instance.stack.IsEmpty == false)
        {
            return true;
        }

        var processedFlags = (licenseType)flags;
        if (processedFlags != licenseType.None && (int)LicenseManager.ProductEdition > 1 && processedFlags > LicenseManager.ProductEdition)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// The Standard and Pro checks pass edition values 3 and 4 to IsLicensed; they only report the
    /// result and never throw.
    /// </summary>
    internal static bool HasStandardLicense()
    {
        return IsLicensed((byte)3);
    }

    internal static bool HasProLicense()
    {
        return IsLicensed((byte)4);
    }
}
