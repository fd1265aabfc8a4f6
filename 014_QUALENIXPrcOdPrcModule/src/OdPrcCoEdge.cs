/*
 * Wraps a native PRC coedge object in a managed class. Each public method passes the native handle
 * in swigCPtr to an OdPrcModule_GlobalsPINVOKE entry point, then rethrows any exception the native
 * side left pending. The overridable methods prcType, isA, queryX, prcOut and prcIn use reflection
 * to check whether a subclass overrides them, and pick the matching native entry point. The
 * protected constructor registers delegates for the overridden methods, so native code can call
 * back into managed overrides; those callbacks turn managed exceptions into native errors. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
public class OdPrcCoEdge : OdPrcTopoItem {
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcCoEdge(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcCoEdge obj) {
    // A null wrapper yields a HandleRef around IntPtr.Zero, so passing null to setNeighCoEdge,
    // setEdge or setcurveUV sends a zero pointer to native code rather than throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on this serialises concurrent Dispose calls; clearing swigCMemOwn before the delete
    // and zeroing the handle afterwards make sure the native delete runs at most once. A later
    // Dispose still reaches base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcCoEdge(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native coedge owned by this wrapper (cMemoryOwn is true), so Dispose will
  /// delete it.
  /// </summary>
  protected OdPrcCoEdge() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcCoEdge(), true) {
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    bool directorsEnabled = GetType() != typeof(OdPrcCoEdge);
    // Must run after this(...) has set swigCPtr, because SwigDirectorConnect passes swigCPtr to
    // the native connect call.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override uint prcType() {
    // When a subclass overrides prcType, the SwigExplicit entry point is used, so that a subclass
    // calling base.prcType() reaches the native implementation instead of being routed through the
    // callback back into its own override.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes3) ? OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_prcTypeSwigExplicitOdPrcCoEdge(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_prcType(swigCPtr));
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdPrcCoEdge cast(OdRxObject pObj) {
    // Hands the native pointer of pObj to the native cast and wraps whatever comes back through
    // Helpers.GetRXObject.
    OdPrcCoEdge ret = Helpers.GetRXObject<OdPrcCoEdge>(OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_cast(OdRxObject.getCPtr(pObj)), true, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    // Static, so it needs no instance and no native handle of its own.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_desc(), false, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Same override dispatch as prcType; the returned native class pointer is wrapped through
    // Helpers.GetRXObject.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_isASwigExplicitOdPrcCoEdge(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_isA(swigCPtr), false, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Both the override-aware and the plain entry point receive the same protocolClass pointer;
    // only the choice of native function depends on whether a subclass overrides queryX.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_queryXSwigExplicitOdPrcCoEdge(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcCoEdge createObject() {
    // Static factory that creates the object on the native side; unlike the protected constructor,
    // it does not call SwigDirectorConnect here.
    OdPrcCoEdge ret = Helpers.GetRXObject<OdPrcCoEdge>(OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_createObject(), true, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes through the given filer; the SwigExplicit entry point is chosen only when a subclass
    // declares its own prcOut(OdPrcCompressedFiler).
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_prcOutSwigExplicitOdPrcCoEdge(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Mirror of prcOut for reading, with the same dispatch rule using swigMethodTypes5.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5)) OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_prcInSwigExplicitOdPrcCoEdge(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNeighCoEdge(OdPrcCoEdge pCoEdge) {
    // Stores the neighbouring coedge on the native object; read it back with neighCoEdge.
    OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_setNeighCoEdge(swigCPtr, OdPrcCoEdge.getCPtr(pCoEdge));
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcCoEdge neighCoEdge() {
    // Unlike curveUV and edge, this passes false as the first flag to Helpers.GetRXObject.
    OdPrcCoEdge ret = Helpers.GetRXObject<OdPrcCoEdge>(OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_neighCoEdge(swigCPtr), false, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcCurve curveUV() {
    OdPrcCurve ret = Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_curveUV(swigCPtr), true, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEdge(OdPrcEdge pEdge) {
    // Counterpart of edge(); the edge is passed by its native handle.
    OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_setEdge(swigCPtr, OdPrcEdge.getCPtr(pEdge));
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcEdge edge() {
    OdPrcEdge ret = Helpers.GetRXObject<OdPrcEdge>(OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_edge(swigCPtr), true, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new OdPrcBaseTopology baseTopology() {
    // Built directly with the OdPrcBaseTopology constructor rather than through
    // Helpers.GetRXObject, passing false as its second argument.
    OdPrcBaseTopology ret = new OdPrcBaseTopology(OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_baseTopology__SWIG_0(swigCPtr), false);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOrientationUvWithLoop(sbyte orientation_uv_with_loop) {
    // The sbyte is forwarded unchanged; no range is checked on the managed side.
    OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_setOrientationUvWithLoop(swigCPtr, orientation_uv_with_loop);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public sbyte orientationUvWithLoop() {
    sbyte ret = OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_orientationUvWithLoop(swigCPtr);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOrientationWithLoop(sbyte orientation_with_loop) {
    // Like the UV variant, the value is stored natively as given and read back with
    // orientationWithLoop.
    OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_setOrientationWithLoop(swigCPtr, orientation_with_loop);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public sbyte orientationWithLoop() {
    sbyte ret = OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_orientationWithLoop(swigCPtr);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(global::System.IntPtr ptr) {
    // Takes a raw pointer rather than an instance, so it can name the native class behind any
    // pointer.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_getRealClassName(ptr);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setcurveUV(OdPrcCurve value) {
    // Setter paired with curveUV(); the curve goes across as its native handle.
    OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_setcurveUV(swigCPtr, OdPrcCurve.getCPtr(value));
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native handle of this object; Dispose sets it to IntPtr.Zero once the object is released.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();
  /// <summary>
  /// Each delegate mirrors one callback's native signature: object arguments and results cross as
  /// IntPtr, and the numeric suffix matches the swigMethodTypes array and the slot order in
  /// director_connect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdPrcCoEdge_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcCoEdge_1();
  public delegate void SwigDelegateOdPrcCoEdge_2(global::System.IntPtr pSource);
  public delegate uint SwigDelegateOdPrcCoEdge_3();
  public delegate void SwigDelegateOdPrcCoEdge_4(global::System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcCoEdge_5(global::System.IntPtr pStream);

  /// <summary>
  /// Holding the delegates in fields keeps them reachable while native code holds function pointers
  /// to them. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdPrcCoEdge_0 swigDelegate0;
  private SwigDelegateOdPrcCoEdge_1 swigDelegate1;
  private SwigDelegateOdPrcCoEdge_2 swigDelegate2;
  private SwigDelegateOdPrcCoEdge_3 swigDelegate3;
  private SwigDelegateOdPrcCoEdge_4 swigDelegate4;
  private SwigDelegateOdPrcCoEdge_5 swigDelegate5;

  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only prcOut leaves swigDelegate0 through 3 and
    // swigDelegate5 null, so director_connect receives one callback and five nulls.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcCoEdge_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcCoEdge_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcCoEdge_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcCoEdge_3(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcCoEdge_4(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcCoEdge_5(SwigDirectorMethodprcIn);
    OdPrcModule_GlobalsPINVOKE.OdPrcCoEdge_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up an instance method, public or not, with exactly the given parameter types. The
    // result is true only when a strict subclass declares it, because IsSubclassOf is false when
    // the declaring type is OdPrcCoEdge itself.
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcCoEdge));
  }

  /// <summary>
  /// These type arrays select the exact overload in SwigDerivedClassHasMethod; their contents must
  /// match each method's parameter list, or the override check looks at the wrong method.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Wraps the incoming native class pointer, calls the managed queryX (possibly overridden), and
    // hands the native handle of the result back to the caller.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private global::System.IntPtr SwigDirectorMethodisA() {
    // Returns the native handle of whatever class the managed isA reports.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // Managed exceptions must not escape into the native caller. OdError-family exceptions are
    // passed on through throw_native_OdError, and any other exception is reduced to its ToString
    // text.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  OdPrcModule_Globals.throw_native_OdError(ex);
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  OdPrcModule_Globals.throw_native_OdError(ex);
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  OdPrcModule_Globals.throw_native_OdError(ex);
} catch(global::System.Exception ex) {
  OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
}    
  }

  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private uint SwigDirectorMethodprcType() {
    // No exception handling here, unlike the callbacks for copyFrom, prcOut and prcIn.
    return prcType();
  }

  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    // Wraps the native stream pointer as a filer for the managed prcOut, converting exceptions as
    // in the copyFrom callback.
    try {
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  OdPrcModule_Globals.throw_native_OdError(ex);
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  OdPrcModule_Globals.throw_native_OdError(ex);
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  OdPrcModule_Globals.throw_native_OdError(ex);
} catch(global::System.Exception ex) {
  OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
}    
  }

  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    // Same conversion as the prcOut callback, but calls the managed prcIn to read through the
    // wrapped filer.
    try {
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  OdPrcModule_Globals.throw_native_OdError(ex);
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  OdPrcModule_Globals.throw_native_OdError(ex);
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  OdPrcModule_Globals.throw_native_OdError(ex);
} catch(global::System.Exception ex) {
  OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
}    
  }
}

}
