/*
 * Wraps a native PRC filer controller object so managed code can call it and subclasses can
 * override its virtual methods. Every wrapper call passes the stored native pointer to a P/Invoke
 * entry point, then rethrows any error the native side left pending. The protected constructor
 * creates an owned native object and connects director delegates, so native virtual calls are
 * routed to managed overrides. Reflection decides per method whether a subclass overrides it, both
 * when connecting delegates and when choosing which native entry point to call. Dispose releases
 * the native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;
using System.Reflection;

public class OdPrcFilerController : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Raw pointer to the native object as this type. The base class receives the upcast pointer
  /// instead.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcFilerController(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcFilerController_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer given by the caller, while the base constructor was handed the result of
    // the upcast call.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcFilerController obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed code throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls so only one of them can reach
    // the native delete.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The native object is deleted only when this wrapper owns it; a wrapper built with
        // cMemoryOwn false just drops the pointer.
        if (swigCMemOwn) {
          // Clearing the flag before the delete means no later call on this wrapper can free the
          // native object again.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcFilerController(swigCPtr);
        }
        // Zeroing the handle makes a repeated Dispose skip the whole block, while base.Dispose
        // below still runs each time.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Callback signatures the native side uses to reach managed overrides. Objects travel as raw
  /// pointers.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdPrcFilerController_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcFilerController_1();
  public delegate void SwigDelegateOdPrcFilerController_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateOdPrcFilerController_3(global::System.IntPtr pAudit);
  public delegate global::System.IntPtr SwigDelegateOdPrcFilerController_4();

  private SwigDelegateOdPrcFilerController_0 swigDelegate0;
  private SwigDelegateOdPrcFilerController_1 swigDelegate1;
  private SwigDelegateOdPrcFilerController_2 swigDelegate2;
  private SwigDelegateOdPrcFilerController_3 swigDelegate3;
  private SwigDelegateOdPrcFilerController_4 swigDelegate4;

  /// <summary>
  /// Exact parameter lists used in the reflection lookups, so overloads with other parameters are
  /// not matched. The empty arrays select the parameterless isA and getAuditInfo.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(OdPrcAuditInfo) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };

  private object locker = new object();
  protected OdPrcFilerController() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcFilerController(), true) {
    // The native constructor may leave an error pending. It is rethrown before any delegates are
    // connected to a failed object.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands the instance to DelegateHolder after connection, so the delegates created just above
    // are kept with the object.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransactionManager memoryTransactionManager = memoryManager.GetCurrentTransaction();
  }

  public static OdPrcFilerController cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Wraps whatever native pointer the cast returns. The same pending-error check follows every
    // native call in this class.
    OdPrcFilerController ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcFilerController>(OdPrcModule_GlobalsPINVOKE.OdPrcFilerController_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcFilerController_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() { 
    // When a subclass overrides isA, the explicit entry point runs the native implementation
    // directly. A base.isA() call from the override therefore does not travel back through the
    // director into the override again. Otherwise the ordinary virtual entry point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcFilerController_isASwigExplicitOdPrcFilerController(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcFilerController_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) { 
    // The native choice follows the same rule as isA, with protocolClass passed as its native
    // pointer, or zero when it is null.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcFilerController_queryXSwigExplicitOdPrcFilerController(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcFilerController_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcFilerController createObject() {
    OdPrcFilerController ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcFilerController>(OdPrcModule_GlobalsPINVOKE.OdPrcFilerController_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setAuditInfo(OdPrcAuditInfo pAudit) {
    // A subclass override that calls base.setAuditInfo reaches the explicit native method here.
    // Without an override, the virtual native method runs.
    if (SwigDerivedClassHasMethod("setAuditInfo", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcFilerController_setAuditInfoSwigExplicitOdPrcFilerController(swigCPtr, OdPrcAuditInfo.getCPtr(pAudit)); else OdPrcModule_GlobalsPINVOKE.OdPrcFilerController_setAuditInfo(swigCPtr, OdPrcAuditInfo.getCPtr(pAudit));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdPrcAuditInfo getAuditInfo() {
    OdPrcAuditInfo ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcAuditInfo>(((SwigDerivedClassHasMethod("getAuditInfo", swigMethodTypes4)) ? OdPrcModule_GlobalsPINVOKE.OdPrcFilerController_getAuditInfoSwigExplicitOdPrcFilerController(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcFilerController_getAuditInfo(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcFilerController_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // A delegate is created only for methods a subclass actually overrides. The other delegate
    // fields stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcFilerController_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcFilerController_1(SwigDirectorMethodisA);
    // copyFrom is looked up with an OdRxObject parameter. It counts only when a subclass of this
    // class declares it.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcFilerController_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("setAuditInfo", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcFilerController_3(SwigDirectorMethodsetAuditInfo);
    if (SwigDerivedClassHasMethod("getAuditInfo", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcFilerController_4(SwigDirectorMethodgetAuditInfo);
    // Registers all five delegate fields with the native object, including any that are still
    // null.
    OdPrcModule_GlobalsPINVOKE.OdPrcFilerController_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Looks up the instance method, public or not, with exactly these parameter types on the
    // runtime type.
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For a plain OdPrcFilerController, DeclaringType
    // is OdPrcFilerController and the result is false. For a class MyCtl : OdPrcFilerController
    // that overrides getAuditInfo, DeclaringType is MyCtl and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcFilerController));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Called from native code. It wraps the native class pointer, calls the managed queryX, and
    // returns the raw handle of the result, which is zero when the result is null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    // Returns the handle of the class reported by the managed override, or zero if it returns
    // null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // Exceptions are caught here so that none propagates back through the native caller. Each one
    // is turned into a native error instead.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetAuditInfo(global::System.IntPtr pAudit) {
    try {
      // Wraps the native audit pointer, then calls the managed override, which may be a subclass
      // implementation.
      setAuditInfo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcAuditInfo>(pAudit, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgetAuditInfo() {
    // Hands native code the raw pointer of the audit info returned by the override. A null result
    // maps to a zero pointer through getCPtr.
    return OdPrcAuditInfo.getCPtr(getAuditInfo()).Handle;
  }

}

}
