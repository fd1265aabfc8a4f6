/*
 * Wraps a native object that is stepped through with done and next and read with get. A managed
 * subclass can override those methods, and the inherited queryX, isA and copyFrom, so that native
 * code calls back into managed code. Managed calls go through P/Invoke on swigCPtr and rethrow any
 * exception the native side left pending. The parameterless constructor creates and owns the
 * native object, then connects a callback delegate for each overridden method. Each callback turns
 * native pointers into managed arguments and calls the virtual method; most also convert managed
 * exceptions back into native errors.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class OdPwdIterator : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPwdIterator(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdPwdIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPwdIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native delete for this type runs only if this wrapper owns the object, and it runs before
  /// base.Dispose, all under one lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdPwdIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual bool done() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdPwdIterator_done(swigCPtr);
    // A native failure is recorded as a pending exception instead of unwinding through the native
    // call, so each wrapper checks for it and rethrows it right after the call returns.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void next() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdPwdIterator_next(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void get(ref string password) {
    // The caller's string is copied to unmanaged UTF-16 memory and its address is passed by
    // reference. The result is read back only if the native call replaces that address. If the
    // address is left unchanged, password keeps its old value even if the buffer's contents
    // changed. The original buffer is freed in every case, including when an exception is
    // rethrown.
    IntPtr pPassword = Marshal.StringToCoTaskMemUni(password);
    IntPtr pPassword_original = pPassword;
    try {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdPwdIterator_get(swigCPtr, ref pPassword);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      if (pPassword != pPassword_original) {
        password = Marshal.PtrToStringUni(pPassword);
      }
      Marshal.FreeCoTaskMem(pPassword_original);
    }
  }


  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdPwdIterator_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These are the delegate signatures for the six callback slots, in the order director_connect
  /// takes them: queryX, isA, copyFrom, done, next, get. Managed objects cross as raw pointers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPwdIterator_0(IntPtr pClass);
  public delegate IntPtr SwigDelegateOdPwdIterator_1();
  public delegate void SwigDelegateOdPwdIterator_2(IntPtr pSource);
  public delegate bool SwigDelegateOdPwdIterator_3();
  public delegate void SwigDelegateOdPwdIterator_4();
  public delegate void SwigDelegateOdPwdIterator_5(IntPtr password);

  private SwigDelegateOdPwdIterator_0 swigDelegate0;
  private SwigDelegateOdPwdIterator_1 swigDelegate1;
  private SwigDelegateOdPwdIterator_2 swigDelegate2;
  private SwigDelegateOdPwdIterator_3 swigDelegate3;
  private SwigDelegateOdPwdIterator_4 swigDelegate4;
  private SwigDelegateOdPwdIterator_5 swigDelegate5;
  /// <summary>
  /// These parameter lists pick each overridable method by exact signature during reflection; the
  /// last one is a by-reference string, matching get(ref string).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(string).MakeByRefType() };

  /// <summary>
  /// Order matters here. The native object must exist, with no exception pending, before its
  /// callbacks are connected, and the instance is handed to DelegateHolder right after that. The
  /// memory manager's current transaction is requested, but the result is not kept.
  /// </summary>
  public OdPwdIterator() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdPwdIterator(), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // A slot gets a delegate only if the runtime type overrides that method, and the other slots
    // are passed as null. For example, a subclass that overrides only next gets only swigDelegate4
    // set.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPwdIterator_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPwdIterator_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPwdIterator_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("done", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPwdIterator_3(SwigDirectorMethoddone);
    if (SwigDerivedClassHasMethod("next", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPwdIterator_4(SwigDirectorMethodnext);
    if (SwigDerivedClassHasMethod("get", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPwdIterator_5(SwigDirectorMethodget);
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdPwdIterator_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared by OdPwdIterator itself or by one of its bases
    // counts as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPwdIterator));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr pClass) {
    // The native class pointer is wrapped without taking ownership. The raw handle of the returned
    // object goes back to native code, or a zero pointer if queryX returned null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // Exceptions must not leave a callback into native code. OdError types are rethrown as
      // native errors, and any other exception is rethrown as a native exception carrying its
      // ToString text.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike next, get and copyFrom, done is forwarded without converting exceptions.
  /// </summary>
  private bool SwigDirectorMethoddone() {
    return done();
  }

  private void SwigDirectorMethodnext() {
    try {
      next();
    } catch( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodget(IntPtr password) {
    IntPtr iptr;
    IntPtr swigtempd2;
    // Native code passes a packed value holding the string's address and an update handle. After
    // the override runs, its string is compared by content with the original. Only a different
    // value is marshalled into a temporary buffer, sent through the update handle and freed right
    // away, so assigning the same text again sends nothing. The packed data is freed afterwards in
    // every case.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(password, out iptr, out swigtempd2);
    string passwordDecode = Marshal.PtrToStringUni(iptr);
    string passwordDecode_original = passwordDecode;
    try {
      get(ref passwordDecode);
    } catch( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    finally {
      if (passwordDecode != passwordDecode_original) {
        IntPtr passwordDecodePtr = Marshal.StringToCoTaskMemUni(passwordDecode);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigtempd2, passwordDecodePtr);
        Marshal.FreeCoTaskMem(passwordDecodePtr);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(password);
    }
  }

}

}
