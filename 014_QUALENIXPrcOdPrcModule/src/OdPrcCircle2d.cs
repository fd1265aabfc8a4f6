/*
 * Wraps a native 2D circle curve behind a managed class, forwarding each call to an entry point on
 * OdPrcModule_GlobalsPINVOKE and then rethrowing any exception the native side left pending. Each
 * instance holds its native pointer in swigCPtr and, when it owns that memory, deletes the native
 * object once on Dispose. Virtual calls can run in both directions: reflection finds which methods
 * a managed subclass overrides, the protected constructor registers delegates so native code calls
 * those overrides, and managed calls use the "SwigExplicit" entry points when an override exists.
 * Static helpers create, cast and describe instances by wrapping returned native pointers.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

public class OdPrcCircle2d : OdPrcCurve2d {
  /// <summary>
  /// The base class receives the pointer after OdPrcCircle2d_SWIGUpcast converts it to the base
  /// type's pointer, while this class keeps the unconverted pointer for its own calls; cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcCircle2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a HandleRef with a zero pointer, so static callers can pass null to
  /// native code without dereferencing it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcCircle2d obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, and the handle is zeroed afterwards,
  /// so a second Dispose skips both steps. base.Dispose still runs on every call, inside the same
  /// lock on this.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcCircle2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Meant for subclasses: it creates a fresh native object owned by this wrapper. The
  /// pending-exception check runs before SwigDirectorConnect because connecting uses swigCPtr,
  /// which must hold a live native object.
  /// </summary>
  protected OdPrcCircle2d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcCircle2d(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  public virtual uint prcType() {
    // If the runtime type declares its own prcType, the explicit native entry point is called;
    // otherwise the plain one is. For example, a subclass overriding prcType takes the first
    // branch, and a bare OdPrcCircle2d takes the second.
    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes6) ? OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_prcTypeSwigExplicitOdPrcCircle2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_prcType(swigCPtr);
    // Native code records failures as a pending exception instead of throwing across the boundary,
    // so every call checks and rethrows here before using the result.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcCircle2d cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // A null pObj is sent as a zero pointer through OdRxObject.getCPtr; the native cast result is
    // wrapped as an OdPrcCircle2d.
    OdPrcCircle2d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCircle2d>(OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Chooses the explicit or plain native isA with the same override test as prcType, then wraps
    // the returned class descriptor.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_isASwigExplicitOdPrcCircle2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // A null protocolClass is passed as a zero pointer; the result is wrapped as a generic
    // OdRxObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_queryXSwigExplicitOdPrcCircle2d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcCircle2d createObject() {
    // Builds the instance through the native factory rather than the protected constructor, so no
    // director delegates are connected.
    OdPrcCircle2d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCircle2d>(OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Dispatches to the explicit entry point only when a subclass overrides prcOut; a null stream
    // becomes a zero pointer.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_prcOutSwigExplicitOdPrcCircle2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Same dispatch rule as prcOut, applied to reading from the stream.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_prcInSwigExplicitOdPrcCircle2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is passed through unchanged; no range check is made on the managed side.
  /// </summary>
  public void setRadius(double radius) {
    OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_setRadius(swigCPtr, radius);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double radius() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_radius(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be queried before any managed object
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Only overridden methods get a delegate; the rest stay null and are passed as null to
  /// director_connect. For example, a subclass overriding only prcIn sets swigDelegate4 and leaves
  /// the other six null. copyFrom and is3d are not declared here but are tested all the same.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcCircle2d_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcCircle2d_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcCircle2d_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcCircle2d_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcCircle2d_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcCircle2d_5(SwigDirectorMethodis3d);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcCircle2d_6(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcCircle2d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact parameter types, public or not. IsSubclassOf
  /// is false for OdPrcCircle2d itself, so the result is true only when the declaring type is
  /// strictly derived from this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcCircle2d));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback: wraps the incoming class pointer, calls the managed queryX, and hands back
  /// the raw handle of the result, which is zero for a null result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are caught here so none unwinds into native code. The three OdError types are
  /// passed to throw_native_OdError, and any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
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

  /// <summary>
  /// Wraps the native stream pointer before calling the managed prcOut, with the same exception
  /// forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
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

  /// <summary>
  /// Mirrors the prcOut callback for reading.
  /// </summary>
  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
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

  /// <summary>
  /// Unlike the stream callbacks, this one and prcType have no try/catch around the managed call.
  /// </summary>
  private bool SwigDirectorMethodis3d() {
    return is3d();
  }

  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Delegates 0 to 6 follow the same index order as swigMethodTypes0 to 6 and the arguments of
  /// director_connect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdPrcCircle2d_0(global::System.IntPtr protocolClass);

  public delegate global::System.IntPtr SwigDelegateOdPrcCircle2d_1();

  public delegate void SwigDelegateOdPrcCircle2d_2(global::System.IntPtr pSource);

  public delegate void SwigDelegateOdPrcCircle2d_3(global::System.IntPtr pStream);

  public delegate void SwigDelegateOdPrcCircle2d_4(global::System.IntPtr pStream);

  public delegate bool SwigDelegateOdPrcCircle2d_5();

  public delegate uint SwigDelegateOdPrcCircle2d_6();

  /// <summary>
  /// Kept separately from the base class's handle because it stores the pointer before the upcast.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep the delegates given to native code referenced by this object, so they are
  /// not collected while native code can still call them.
  /// </summary>
  private SwigDelegateOdPrcCircle2d_0 swigDelegate0;
  private SwigDelegateOdPrcCircle2d_1 swigDelegate1;
  private SwigDelegateOdPrcCircle2d_2 swigDelegate2;
  private SwigDelegateOdPrcCircle2d_3 swigDelegate3;
  private SwigDelegateOdPrcCircle2d_4 swigDelegate4;
  private SwigDelegateOdPrcCircle2d_5 swigDelegate5;
  private SwigDelegateOdPrcCircle2d_6 swigDelegate6;

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. An override must match them exactly to be
  /// detected; for example, prcIn is looked up with one OdPrcCompressedFiler parameter.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
}

}
