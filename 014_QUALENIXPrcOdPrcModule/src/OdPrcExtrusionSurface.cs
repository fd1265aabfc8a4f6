/*
 * Wraps a native extrusion-surface object in a managed class and forwards every member through
 * P/Invoke entry points, rethrowing any exception the native side left pending after each call.
 * Each instance holds a HandleRef to the native object and an ownership flag, and Dispose deletes
 * the native object only when that flag is set. The protected constructor creates a new owned
 * native object. It then asks reflection which of queryX, isA, copyFrom, prcOut, prcIn and prcType
 * a managed subclass overrides, and hands delegates for those to the native side, so native calls
 * route back into the overrides. Public virtual methods pick a separate explicit native entry
 * point whenever the running type overrides them.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Prc.OdPrcModule {

public class OdPrcExtrusionSurface : OdPrcSurface {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcExtrusionSurface(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer as passed in, so this class's own entry points get the exact native type
    // rather than the base view.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcExtrusionSurface obj) {
    // A null wrapper becomes a zero pointer, so native calls receive a null argument instead of
    // the managed code throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Dispose runs under a lock on the instance, so two Dispose calls on the same object cannot
    // interleave.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose finds it false and does not
          // delete again.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcExtrusionSurface(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so later calls pass a
        // zero pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class releases its own upcast handle while the same lock is held.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Subclasses use this constructor, and the wrapper owns the new native object. Unlike
  /// createObject, it connects the override delegates.
  /// </summary>
  protected OdPrcExtrusionSurface() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcExtrusionSurface(), true) {
    // The pending-exception check runs before the delegates are connected, so a failed native
    // allocation throws before anything is registered for it.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // This has to come after this(...) has set swigCPtr, because the connect call passes that
    // pointer to native code.
    SwigDirectorConnect();
    // The native side keeps only function pointers to the delegates in swigDelegate0 to
    // swigDelegate5, so this instance must stay reachable for as long as native code can call back
    // into it.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public virtual uint prcType() {
    // For a plain OdPrcExtrusionSurface, the reflection check is false and the ordinary virtual
    // entry is used. For a subclass overriding prcType, the check is true, so the explicit entry
    // is called instead.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5)) ? OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_prcTypeSwigExplicitOdPrcExtrusionSurface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcExtrusionSurface cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // A null pObj reaches the native cast as a zero pointer. The native result is then wrapped as
    // an OdPrcExtrusionSurface.
    OdPrcExtrusionSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcExtrusionSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // This is static, so it needs no instance or native handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Uses the same override test as prcType to choose between the explicit and the ordinary
    // native entry point.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_isASwigExplicitOdPrcExtrusionSurface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // protocolClass is passed through getCPtr, so null becomes a zero pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_queryXSwigExplicitOdPrcExtrusionSurface(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcExtrusionSurface createObject() {
    // Unlike the protected constructor, this connects no override delegates.
    OdPrcExtrusionSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcExtrusionSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // This writes the surface to the filer. prcIn is its counterpart for reading, and both use the
    // same override test.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_prcOutSwigExplicitOdPrcExtrusionSurface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_prcInSwigExplicitOdPrcExtrusionSurface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d sweepVector() {
    // The vector wrapper is built with ownership false, so disposing it leaves the native vector
    // in place.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_sweepVector__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setBaseCurve(OdPrcCurve value) {
    // The native status comes back as an int and is cast to OdResult, so failures arrive as a
    // result value rather than an exception.
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_setBaseCurve(swigCPtr, OdPrcCurve.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public OdPrcCurve baseCurve() {
    OdPrcCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_baseCurve(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // This hides the base static with new and works on a raw pointer, so it needs no wrapper
    // instance.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setsweepVector(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d value) {
    // A null value reaches native code as a zero pointer through getCPtr.
    OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_setsweepVector(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only methods the subclass actually overrides get a delegate. The rest stay null and are passed
  /// to native code as null.
  /// </summary>
  private new void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcExtrusionSurface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcExtrusionSurface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcExtrusionSurface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcExtrusionSurface_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcExtrusionSurface_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcExtrusionSurface_5(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcExtrusionSurface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup matches on exact parameter types, so the type arrays below must mirror each
    // signature. Public and non-public instance methods are both searched.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A type is not a subclass of itself. If the method is found on OdPrcExtrusionSurface, the
    // result is false. If it is found on a subclass such as MySurface overriding prcOut, the
    // result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcExtrusionSurface));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The native protocol-class pointer is wrapped without ownership before queryX sees it. Only
    // the raw handle of the result goes back to native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Only the raw handle of the returned class object goes back to native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions may not unwind through the native caller, so each catch converts them into a
    // native error.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }    catch (Exception e) {
      // Any other managed exception is passed to native code as its ToString text.
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      // The filer wrapper is built without ownership, because the native caller still owns the
      // stream.
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      // This mirrors the prcOut callback, including its exception translation.
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    // Unlike the other callbacks, this one has no try/catch, so an exception thrown by prcType is
    // not translated.
    return prcType();
  }

  /// <summary>
  /// Each array holds the parameter types of the method with the same index. Index 1 (isA) and
  /// index 5 (prcType) are empty because those methods take no arguments.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  /// <summary>
  /// These delegates give the shapes the native side calls. Every object argument and result
  /// crosses as a raw IntPtr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcExtrusionSurface_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcExtrusionSurface_1();
  public delegate void SwigDelegateOdPrcExtrusionSurface_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcExtrusionSurface_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcExtrusionSurface_4(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcExtrusionSurface_5();

  /// <summary>
  /// This keeps the exact native pointer and is zeroed by Dispose. Every entry point passes it as
  /// the instance argument.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates are held in fields so the garbage collector does not reclaim them while native
  /// code still holds their function pointers.
  /// </summary>
  private SwigDelegateOdPrcExtrusionSurface_0 swigDelegate0;
  private SwigDelegateOdPrcExtrusionSurface_1 swigDelegate1;
  private SwigDelegateOdPrcExtrusionSurface_2 swigDelegate2;
  private SwigDelegateOdPrcExtrusionSurface_3 swigDelegate3;
  private SwigDelegateOdPrcExtrusionSurface_4 swigDelegate4;
  private SwigDelegateOdPrcExtrusionSurface_5 swigDelegate5;
  private object locker = new object();
}

}
