/*
 * Wraps a native PRC cylinder surface so managed code can create one, read and set its radius,
 * query its class, and stream it in or out through a compressed filer. Each public method passes
 * the held native pointer to an entry point on OdPrcModule_GlobalsPINVOKE, then rethrows any
 * exception the native side left pending. Subclasses can override queryX, isA, copyFrom, prcOut,
 * prcIn and prcType. The protected constructor finds such overrides by reflection and registers
 * delegates, so native calls reach the managed overrides. Disposal deletes the native object only
 * when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using global::System;
using global::System.Runtime.InteropServices;

public class OdPrcCylinder : OdPrcSurface {
  /// <summary>
  /// Native pointer typed as the cylinder, used by every instance call here; Dispose resets it to
  /// zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The pointer is upcast before it
  /// reaches the base, so the base class addresses the same object through its own surface type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcCylinder(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can hand a missing cylinder to native code as
  /// a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcCylinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so two threads cannot both delete the native object.
  /// Ownership is cleared before the delete and the handle is zeroed afterwards. A repeat call
  /// therefore finds a zero handle and only reaches base.Dispose, which runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcCylinder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Callback signatures for native code, numbered 0 to 5 for queryX, isA, copyFrom, prcOut, prcIn
  /// and prcType in that order. The numbering matches the swigMethodTypes arrays and the director
  /// methods below.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcCylinder_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcCylinder_1();
  public delegate void SwigDelegateOdPrcCylinder_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcCylinder_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcCylinder_4(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcCylinder_5();

  /// <summary>
  /// Held in fields so each delegate stays reachable while native code may call it. A slot stays
  /// null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdPrcCylinder_0 swigDelegate0;
  private SwigDelegateOdPrcCylinder_1 swigDelegate1;
  private SwigDelegateOdPrcCylinder_2 swigDelegate2;
  private SwigDelegateOdPrcCylinder_3 swigDelegate3;
  private SwigDelegateOdPrcCylinder_4 swigDelegate4;
  private SwigDelegateOdPrcCylinder_5 swigDelegate5;

  private object locker = new object ();

  /// <summary>
  /// Exact parameter lists used to find each overridable method by reflection; the empty arrays
  /// select the parameterless isA and prcType overloads.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  /// <summary>
  /// Creates a new native cylinder owned by this wrapper. The pending-exception check comes before
  /// SwigDirectorConnect, so a failed native construction surfaces before the pointer is used to
  /// register callbacks. The delegates are then also registered with DelegateHolder.
  /// </summary>
  protected OdPrcCylinder() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcCylinder(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcCylinder>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// When a subclass overrides prcType, the SwigExplicit entry point is called so this base call
  /// runs the native implementation instead of dispatching back into the override. Otherwise the
  /// plain entry point runs. isA, queryX, prcOut and prcIn make the same choice.
  /// </summary>
  public virtual uint prcType() {
    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_prcTypeSwigExplicitOdPrcCylinder(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the cylinder view of pObj and wraps the returned pointer; a null pObj
  /// travels as a zero pointer through getCPtr.
  /// </summary>
  public static OdPrcCylinder cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcCylinder ret = (OdPrcCylinder)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCylinder>(OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance: it returns the descriptor registered for cylinders, while isA
  /// reports the descriptor of this instance's native object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_isASwigExplicitOdPrcCylinder(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass travels as its native pointer, zero when null, and the result is wrapped as a
  /// plain OdRxObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_queryXSwigExplicitOdPrcCylinder(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the cylinder on the native side and wraps the returned pointer as an OdPrcCylinder.
  /// </summary>
  public static OdPrcCylinder createObject() {
    OdPrcCylinder ret = (OdPrcCylinder)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCylinder>(OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the cylinder to pStream, which is passed as its native pointer (zero when null).
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_prcOutSwigExplicitOdPrcCylinder(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of prcOut: fills this cylinder from pStream through the same explicit-or-plain
  /// entry point choice.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_prcInSwigExplicitOdPrcCylinder(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value goes to native code with no managed range check, and any native rejection comes back
  /// as the pending exception.
  /// </summary>
  public void setRadius(double radius) {
    OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_setRadius(swigCPtr, radius);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double radius() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_radius(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than an instance and returns the name of the native object's
  /// actual class.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods a subclass overrides, then hands all six slots to native
  /// code in one call; null slots are passed as they are.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcCylinder_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcCylinder_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcCylinder_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcCylinder_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcCylinder_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcCylinder_5(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcCylinder_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Looks up the method on the runtime type with exactly the given parameter types and reports
  /// whether its declaring type lies strictly below OdPrcCylinder. For a plain OdPrcCylinder the
  /// declaring type is OdPrcCylinder itself, and IsSubclassOf returns false for the same type. For
  /// a subclass Foo that overrides prcType, the declaring type is Foo and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcCylinder));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the virtual queryX so the override runs, and
  /// returns the raw handle of the result, zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX((QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls the overriding isA and hands its descriptor back to native code as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Keeps managed exceptions from leaving a callback into native code: OdError types are rethrown
  /// natively as errors, and anything else is rethrown as its ToString text. Catches are tried in
  /// order, so the two input-error types are matched before the general OdError.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping and exception translation as copyFrom, used when native code writes the object
  /// through a filer.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut((OdPrcCompressedFiler)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping and exception translation as copyFrom, used when native code reads the object
  /// from a filer.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn((OdPrcCompressedFiler)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the override's type value straight back to native code.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

}
}
