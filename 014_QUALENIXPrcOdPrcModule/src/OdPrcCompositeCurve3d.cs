/*
 * Wraps a native composite curve object so managed code can create it, cast to it, read and set
 * its base curves, per-curve sense flags and closed flag, and stream it through a filer. Each
 * public method passes swigCPtr to a native entry point and then rethrows any exception the native
 * side left pending. A managed subclass can override queryX, isA, prcType, prcOut, prcIn and other
 * virtuals. For such a subclass, the protected constructor registers delegates so native calls
 * route back into those overrides. The public wrappers then call explicit entry points so that the
 * base behaviour stays reachable. Dispose deletes the native object only while this wrapper owns
 * it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;


public class OdPrcCompositeCurve3d : OdPrcCurve3d {
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcCompositeCurve3d(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcCompositeCurve3d obj) {
    // A null wrapper yields a HandleRef holding IntPtr.Zero, so callers can pass null straight
    // through to native entry points.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete call, so a second Dispose finds no ownership and
  /// cannot delete twice. The handle is zeroed even for a non-owning wrapper, and the base Dispose
  /// then releases its own upcast pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcCompositeCurve3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The pending-exception check runs before
  /// SwigDirectorConnect, so a failed native construction throws before any callbacks are
  /// registered.
  /// </summary>
  protected OdPrcCompositeCurve3d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcCompositeCurve3d(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    var swigDirectorDisconnected = typeof(OdPrcCompositeCurve3d) != GetType();
    // Runs for every instance, but it registers only delegates for methods that a subclass
    // actually overrides.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcCompositeCurve3d>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public virtual uint prcType() {
    // If a subclass overrides prcType, the ordinary native virtual would call back into that
    // override, so the explicit entry point is used to reach the base implementation. For example,
    // a subclass whose prcType returns base.prcType() gets true from SwigDerivedClassHasMethod and
    // reaches the native base code without recursing. Otherwise the ordinary virtual entry point
    // is called. isA, queryX, prcOut and prcIn follow the same pattern.
    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes10) ? OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_prcTypeSwigExplicitOdPrcCompositeCurve3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdPrcCompositeCurve3d cast(OdRxObject pObj) {
    // pObj goes through OdRxObject.getCPtr, so a null argument reaches the native cast as a zero
    // handle.
    OdPrcCompositeCurve3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompositeCurve3d>(OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OdRxClass desc() {
    // Static, so the class descriptor is available without an instance.
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Uses the same dispatch as prcType, keyed on the empty parameter list in swigMethodTypes1.
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_isASwigExplicitOdPrcCompositeCurve3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // protocolClass is converted with OdRxClass.getCPtr, so a null class is sent as a zero handle.
    // The dispatch choice depends on whether a subclass overrides queryX(OdRxClass).
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_queryXSwigExplicitOdPrcCompositeCurve3d(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OdPrcCompositeCurve3d createObject() {
    // Builds the wrapper from the native createObject result rather than through the protected
    // constructor.
    OdPrcCompositeCurve3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompositeCurve3d>(OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes this curve to pStream, using the explicit entry point when a subclass overrides
    // prcOut.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_prcOutSwigExplicitOdPrcCompositeCurve3d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads this curve from pStream, mirroring prcOut's dispatch.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_prcInSwigExplicitOdPrcCompositeCurve3d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdResult setData(OdPrcCurvePtrArray base_curve, OdBoolArray @base_sense, bool is_closed, OdPrcParameterization param) {
    // Sets the base curves, their sense flags, the closed flag and the parameterization in a
    // single native call. The bool array is passed as a raw handle rather than a HandleRef. The
    // native status comes back as int and is cast to OdResult without further managed checks.
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_setData(swigCPtr, OdPrcCurvePtrArray.getCPtr(base_curve), OdBoolArray.getCPtr(@base_sense).Handle, is_closed, OdPrcParameterization.getCPtr(param));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public void setIsClosed(bool bIsClosed) {
    // Changes only the closed flag and leaves the base curves and senses as they are.
    OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_setIsClosed(swigCPtr, bIsClosed);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isClosed() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_isClosed(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcCurvePtrArray baseCurve() {
    // Wraps the native array without taking ownership, so the native array is not freed when this
    // wrapper is disposed.
    OdPrcCurvePtrArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdPrcCurvePtrArray>(OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_baseCurve__SWIG_0(swigCPtr), false, false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdBoolArray baseSense() {
    // The false argument is the ownership flag, so this wrapper does not delete the native bool
    // array it reads.
    OdBoolArray ret = new OdBoolArray(OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_baseSense__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // Static and takes a raw pointer, so it can be asked for a class name before any wrapper for
    // that pointer exists. The new modifier hides the base version.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setbaseCurve(OdPrcCurvePtrArray value) {
    // Replaces only the base curve array. Unlike setData, it leaves the closed flag and the
    // parameterization untouched.
    OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_setbaseCurve(swigCPtr, OdPrcCurvePtrArray.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setbaseSense(OdBoolArray value) {
    // Replaces only the sense array. Passing a null array sends a zero handle through getCPtr.
    OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_setbaseSense(swigCPtr, OdBoolArray.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // Delegate slot i pairs with swigMethodTypes i. For example, a subclass overriding only prcOut
    // gets swigDelegate3 set, and the other ten slots stay null when all eleven are handed to the
    // native connect call.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcCompositeCurve3d_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcCompositeCurve3d_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcCompositeCurve3d_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcCompositeCurve3d_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcCompositeCurve3d_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcCompositeCurve3d_5(SwigDirectorMethodis3d);
    if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcCompositeCurve3d_6(SwigDirectorMethodgetOdGeCurve__SWIG_0);
    if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcCompositeCurve3d_7(SwigDirectorMethodgetOdGeCurve__SWIG_1);
    if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcCompositeCurve3d_8(SwigDirectorMethodsetFromOdGeCurve__SWIG_0);
    if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcCompositeCurve3d_9(SwigDirectorMethodsetFromOdGeCurve__SWIG_1);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcCompositeCurve3d_10(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcCompositeCurve3d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method by name and exact parameter types on the runtime type, searching public
    // and non-public instance members. The result is true only when the declaring type is a strict
    // subclass, so a plain instance of this class always gets false. The by-ref types in
    // swigMethodTypes6 and 7 tell the out overloads of getOdGeCurve apart.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcCompositeCurve3d));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code calls in with a raw pointer, which is wrapped without ownership. The override's
    // result is handed back as a raw handle.
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions must not cross back into native code. OdEdEmptyInput, OdEdOtherInput and OdError
    // are rethrown natively as OdError, and any other exception is passed on as its ToString text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    // Wraps the native filer without ownership and converts exceptions exactly as the copyFrom
    // callback does.
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    // Mirrors the prcOut callback for reading.
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodis3d() {
    // Forwards directly; no exception translation is done here.
    return is3d();
  }

  private int SwigDirectorMethodgetOdGeCurve__SWIG_0(IntPtr pGeCurve, IntPtr tol) {
    // The incoming pointer is wrapped before the override fills the out parameter. The override's
    // OdResult is returned to native code as int.
    OdGeCurve3d _pGeCurve = new OdGeCurve3d(pGeCurve, true);
    try {
      
    return (int)getOdGeCurve(out _pGeCurve, new OdGeTol(tol, false));
    } finally {
      pGeCurve = OdGeCurve3d.getCPtr(_pGeCurve).Handle;
}
}

  private int SwigDirectorMethodgetOdGeCurve__SWIG_1(IntPtr pGeCurve) {
    OdGeCurve3d _pGeCurve = new OdGeCurve3d(pGeCurve, true);
    try {
      
    // The same as the overload above, but it calls the getOdGeCurve override that takes no
    // tolerance.
    return (int)getOdGeCurve(out _pGeCurve);
    } finally {
      pGeCurve = OdGeCurve3d.getCPtr(_pGeCurve).Handle;
}
}

  private int SwigDirectorMethodsetFromOdGeCurve__SWIG_0(IntPtr geCurve, IntPtr tol) {
    // Both the curve and the tolerance are wrapped without ownership, so the override must not
    // dispose them expecting to free native memory.
    return (int)setFromOdGeCurve(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdGeCurve3d>(geCurve, false, false), new OdGeTol(tol, false));
  }

  private int SwigDirectorMethodsetFromOdGeCurve__SWIG_1(IntPtr geCurve) {
    // The same as the overload above, but without a tolerance.
    return (int)setFromOdGeCurve(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdGeCurve3d>(geCurve, false, false));
  }

  private uint SwigDirectorMethodprcType() {
    // Forwards to the managed override; prcType itself avoids recursion by calling the explicit
    // entry point.
    return prcType();
  }

  /// <summary>
  /// The signatures mirror the native callbacks, with raw IntPtr in place of wrapper types. The
  /// numeric suffix matches the swigDelegate fields and the swigMethodTypes arrays.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcCompositeCurve3d_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcCompositeCurve3d_1();
  public delegate void SwigDelegateOdPrcCompositeCurve3d_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcCompositeCurve3d_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcCompositeCurve3d_4(IntPtr pStream);
  public delegate bool SwigDelegateOdPrcCompositeCurve3d_5();
  public delegate int SwigDelegateOdPrcCompositeCurve3d_6(IntPtr pGeCurve, IntPtr tol);
  public delegate int SwigDelegateOdPrcCompositeCurve3d_7(IntPtr pGeCurve);
  public delegate int SwigDelegateOdPrcCompositeCurve3d_8(IntPtr geCurve, IntPtr tol);
  public delegate int SwigDelegateOdPrcCompositeCurve3d_9(IntPtr geCurve);
  public delegate uint SwigDelegateOdPrcCompositeCurve3d_10();

  /// <summary>
  /// This class's own view of the native pointer; the base class holds the upcast pointer
  /// separately.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Holding the delegates in fields keeps them reachable for as long as this wrapper is. This
  /// matters because the garbage collector cannot see references kept on the native side.
  /// </summary>
  private SwigDelegateOdPrcCompositeCurve3d_0 swigDelegate0;
  private SwigDelegateOdPrcCompositeCurve3d_1 swigDelegate1;
  private SwigDelegateOdPrcCompositeCurve3d_2 swigDelegate2;
  private SwigDelegateOdPrcCompositeCurve3d_3 swigDelegate3;
  private SwigDelegateOdPrcCompositeCurve3d_4 swigDelegate4;
  private SwigDelegateOdPrcCompositeCurve3d_5 swigDelegate5;
  private SwigDelegateOdPrcCompositeCurve3d_6 swigDelegate6;
  private SwigDelegateOdPrcCompositeCurve3d_7 swigDelegate7;
  private SwigDelegateOdPrcCompositeCurve3d_8 swigDelegate8;
  private SwigDelegateOdPrcCompositeCurve3d_9 swigDelegate9;
  private SwigDelegateOdPrcCompositeCurve3d_10 swigDelegate10;

  private object locker = new object();
  /// <summary>
  /// These parameter type lists are used by reflection in SwigDerivedClassHasMethod. Lists 3 and 4
  /// are identical and differ only by the method name they are paired with, prcOut or prcIn.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  /// <summary>
  /// MakeByRefType matches the out parameter of getOdGeCurve; a plain OdGeCurve3d type would not
  /// find that overload.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGeCurve3d).MakeByRefType(), typeof(OdGeTol) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(OdGeCurve3d).MakeByRefType() };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGeCurve3d), typeof(OdGeTol) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGeCurve3d) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
}

}
