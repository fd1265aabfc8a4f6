/*
 * Exposes static entry points that forward to native functions through
 * TD_Dwf7Import_GlobalsPINVOKE and then surface any error recorded during the call. Every method
 * follows the same order: it makes the native call, then checks SWIGPendingException.Pending and
 * throws the retrieved exception. This way a native failure reaches the caller as a managed
 * exception instead of being lost. The readonly static fields are each filled by a native getter
 * when the class is initialized.
 */
namespace QUALENIX.Drawings.TD_Dwf7Import {

public class TD_Dwf7Import_Globals {
  /// <summary>
  /// Passes the message to native code, and a pending exception recorded there is thrown from here,
  /// so callers should expect this method to throw.
  /// </summary>
  public static void throw_native_exception_string(string msg) {
    TD_Dwf7Import_GlobalsPINVOKE.throw_native_exception_string(msg);
    if (TD_Dwf7Import_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_Dwf7Import_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of the three overloads sends its argument's pointer from getCPtr to its own native entry
  /// point, so the argument's static type decides which native function runs.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    TD_Dwf7Import_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (TD_Dwf7Import_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_Dwf7Import_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    TD_Dwf7Import_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (TD_Dwf7Import_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_Dwf7Import_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    TD_Dwf7Import_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (TD_Dwf7Import_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_Dwf7Import_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TD_DWF_IMPORT_OdDwfImport createDwfImporter() {
    // Helpers.GetRXObject wraps the raw native result before the pending-exception check runs, so
    // the wrapper is built even when the call then throws.
    TD_DWF_IMPORT_OdDwfImport ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DWF_IMPORT_OdDwfImport>(TD_Dwf7Import_GlobalsPINVOKE.createDwfImporter(), true, true);
    if (TD_Dwf7Import_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_Dwf7Import_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each value is read from the native library once, during static initialization, and is not read
  /// again afterwards.
  /// </summary>
  public readonly static uint UINT_MAX = TD_Dwf7Import_GlobalsPINVOKE.UINT_MAX_get();
  public readonly static uint ULONG_MAX = TD_Dwf7Import_GlobalsPINVOKE.ULONG_MAX_get();
  public readonly static int _MSC_VER = TD_Dwf7Import_GlobalsPINVOKE._MSC_VER_get();
  public readonly static int ODCHAR_IS_INT16LE = TD_Dwf7Import_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public readonly static int OD_SIZEOF_INT = TD_Dwf7Import_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public readonly static int OD_SIZEOF_LONG = TD_Dwf7Import_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  /// <summary>
  /// These strings hold the text returned by the native getters and are not checked or parsed here.
  /// </summary>
  public readonly static string PERCENT18LONG = TD_Dwf7Import_GlobalsPINVOKE.PERCENT18LONG_get();
  public readonly static string HANDLEFORMAT = TD_Dwf7Import_GlobalsPINVOKE.HANDLEFORMAT_get();
  public readonly static string PRId64 = TD_Dwf7Import_GlobalsPINVOKE.PRId64_get();
  public readonly static string PRIu64 = TD_Dwf7Import_GlobalsPINVOKE.PRIu64_get();
  public readonly static string PRIx64 = TD_Dwf7Import_GlobalsPINVOKE.PRIx64_get();
  public readonly static string PRIX64 = TD_Dwf7Import_GlobalsPINVOKE.PRIX64_get();
  public readonly static int OD_SIZEOF_PTR = TD_Dwf7Import_GlobalsPINVOKE.OD_SIZEOF_PTR_get();

}

}
