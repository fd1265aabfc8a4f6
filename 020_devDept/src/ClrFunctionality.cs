/*
 * Static helpers that return cached operating-system checks, fetch typed values by passing the
 * payload stream and a string key to the descriptor table's InvokeEntry, and enforce
 * product-edition requirements. Require is the edition gate: it asks IsLicensed, and on failure
 * builds a NotAvailableException, logs it only when a further InvokeEntry query returns true, and
 * then throws.
 */
using System;
using System.Reflection;
using devDept;
using devDept.Diagnostic;
using devDept.Eyeshot;

internal static class ClrFunctionality
{
	internal static object cachedTarget;
	internal static MethodInfo initMethod;
	internal static MethodInfo finishMethod;
	internal static MethodInfo readMethod;

	/// <summary>
	/// Evaluated once during type initialization, so IsWindows and IsBrowser only return the cached
	/// result.
	/// </summary>
	private static readonly bool isOSWindows = OperatingSystem.IsWindows();
	private static readonly bool isOSBrowser = OperatingSystem.IsBrowser();

	internal static bool? pendingFlag = null;

	internal static bool IsWindows()
		=> isOSWindows;

	internal static bool IsBrowser()
		=> isOSBrowser;

	private static MethodInfo ResolveMethod(int index) =>
		(MethodInfo)DiagnosticsHost.GetDescriptorTable().InvokeEntry(DiagnosticsHost.GetPayloadStream(), "'*%n.qYU&p", new object[] { index });

	internal static double[] LoadDoubleArray()
		=> (double[])DiagnosticsHost.GetDescriptorTable().InvokeEntry(DiagnosticsHost.GetPayloadStream(), "NrT%UqYU&f", null);

	internal static bool InvokeWithFlag(bool value, out bool flag)
	{
		// Slot 1 starts false and is the by-reference slot for the invoked entry; reading it in
		// finally assigns flag from whatever the entry left there on both the normal and the
		// exceptional path.
		var objArray = new object[2] { value, false };
		DescriptorTableFactory table = DiagnosticsHost.GetDescriptorTable();
		System.IO.Stream stream = DiagnosticsHost.GetPayloadStream();
		try
		{
			return (bool)table.InvokeEntry(stream, "\\c;U+qYU&]", objArray);
		}
		finally
		{
			flag = (bool)objArray[1];
		}
	}

	internal static bool[] LoadBoolArray()
		=> (bool[])DiagnosticsHost.GetDescriptorTable().InvokeEntry(DiagnosticsHost.GetPayloadStream(), "49,6WqYU&c", null);

	internal static bool LoadFlag()
		=> (bool)DiagnosticsHost.GetDescriptorTable().InvokeEntry(DiagnosticsHost.GetPayloadStream(), "2uigSqYU'&", null);

	internal static void Require(byte neededProduct, object from)
	{
		if (!IsLicensed(neededProduct))
		{
			// Created before the log check so its Message can go into the log text; it is thrown
			// whether or not logging happens.
			var ex = new NotAvailableException();
			if ((bool)DiagnosticsHost.GetDescriptorTable().InvokeEntry(DiagnosticsHost.GetPayloadStream(), "WW2npqYU'+", null))
			{
				Logger.Instance.Error(string.Format(StringTable.GetString(-1373575483), ex.Message, from.GetType().Name,
					LicenseManager.ProductEdition), null, Array.Empty<object>());
			}
			throw ex;
		}
	}

	private static bool IsLicensed(byte neededProduct)
	{
		// A Pro edition with a non-empty logger stack passes every requirement.
		if ((LicenseManager.ProductEdition == licenseType.Pro) && !Logger.Instance.stack.IsEmpty) { return true; }
		// Only editions with a byte value above 1 and below the requirement fail: requirement 4
		// rejects values 2 and 3 but accepts 1, 4 and 5, and requirement 0 never fails.
		if (neededProduct != 0 && ((byte)LicenseManager.ProductEdition > 1) && ((byte)LicenseManager.ProductEdition < neededProduct))
		{ return false; }
		return true;
	}

	/// <summary>
	/// With requirement 3 only edition value 2 fails, unless the first check in IsLicensed already
	/// passed.
	/// </summary>
	internal static bool IsBasicAvailable()
		=> IsLicensed(3);
	internal static bool IsPremiumAvailable()
		=> IsLicensed(4);
}
