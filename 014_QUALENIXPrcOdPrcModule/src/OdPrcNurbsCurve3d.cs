/*
 * Wraps a native NURBS 3D curve object in a managed class. Each public call goes through a
 * P/Invoke entry point and then rethrows any exception the native side left pending. Subclasses
 * built with the protected constructor also get director callbacks, so native virtual calls reach
 * their managed overrides. Each virtual wrapper checks by reflection whether a subclass overrides
 * the method. If it does, the wrapper calls the explicit entry point so native dispatch does not
 * loop back into managed code; otherwise it calls the ordinary virtual entry point. All calls
 * share the handle in swigCPtr, and Dispose clears it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Prc.OdPrcModule {
public class OdPrcNurbsCurve3d : OdPrcCurve3d {
  /// <summary>
  /// Native pointer at this derived type. The base class gets the upcast pointer instead, so the
  /// two values may differ. It is zeroed once the object is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless a subclass overrides the matching method. Holding the
  /// delegate in a field keeps it reachable while native code holds only a function pointer to it.
  /// </summary>
  private SwigDelegateOdPrcNurbsCurve3d_0 swigDelegate0;
  private SwigDelegateOdPrcNurbsCurve3d_1 swigDelegate1;
  private SwigDelegateOdPrcNurbsCurve3d_2 swigDelegate2;
  private SwigDelegateOdPrcNurbsCurve3d_3 swigDelegate3;
  private SwigDelegateOdPrcNurbsCurve3d_4 swigDelegate4;
  private SwigDelegateOdPrcNurbsCurve3d_5 swigDelegate5;
  private SwigDelegateOdPrcNurbsCurve3d_6 swigDelegate6;
  private SwigDelegateOdPrcNurbsCurve3d_7 swigDelegate7;
  private SwigDelegateOdPrcNurbsCurve3d_8 swigDelegate8;
  private SwigDelegateOdPrcNurbsCurve3d_9 swigDelegate9;
  private SwigDelegateOdPrcNurbsCurve3d_10 swigDelegate10;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base class receives the
  /// pointer after the native upcast, not cPtr itself.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcNurbsCurve3d(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcNurbsCurve3d obj) {
    // A null wrapper maps to a zero handle, so passing null to any native call sends a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, so a repeated Dispose cannot delete
  /// twice. The handle is zeroed even when the object is not owned. base.Dispose runs in every
  /// case, inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcNurbsCurve3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Only subclasses reach this constructor, and the new native object is owned by the wrapper. The
  /// pending-exception check must come before SwigDirectorConnect, because connecting needs a valid
  /// swigCPtr. Registering with the delegate holder happens after the delegates exist.
  /// </summary>
  protected OdPrcNurbsCurve3d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcNurbsCurve3d(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public virtual uint prcType() {
    // Example: a subclass overrides prcType and calls base.prcType(). SwigDerivedClassHasMethod
    // returns true, so the explicit entry runs the native implementation directly. Otherwise
    // native dispatch would go through delegate10 back into the override and recurse.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes10) ? OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_prcTypeSwigExplicitOdPrcNurbsCurve3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcNurbsCurve3d cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // pObj may be null, since getCPtr turns it into a zero handle. The result is whatever wrapper
    // GetRXObject builds for the pointer the native cast returns.
    OdPrcNurbsCurve3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcNurbsCurve3d>(OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so it needs no instance and no handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Same dispatch rule as prcType, using the parameterless signature in swigMethodTypes1.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_isASwigExplicitOdPrcNurbsCurve3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The explicit-or-virtual choice is keyed on the single OdRxClass parameter in
    // swigMethodTypes0. The native result is then wrapped by GetRXObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_queryXSwigExplicitOdPrcNurbsCurve3d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcNurbsCurve3d createObject() {
    // Builds the object through the native factory, not through the protected constructor.
    OdPrcNurbsCurve3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcNurbsCurve3d>(OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // If a subclass overrides prcOut and calls the base method, the explicit entry point stops the
    // native call from re-entering the override. A null stream becomes a zero handle.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_prcOutSwigExplicitOdPrcNurbsCurve3d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Mirrors prcOut, matched by swigMethodTypes4.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_prcInSwigExplicitOdPrcNurbsCurve3d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any managed object
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only methods a subclass overrides get a delegate; the rest are passed as null. getOdGeCurve
  /// and setFromOdGeCurve each have two overloads. The two overloads are told apart by the
  /// parameter-type arrays 6/7 and 8/9, not by name.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcNurbsCurve3d_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcNurbsCurve3d_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcNurbsCurve3d_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcNurbsCurve3d_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcNurbsCurve3d_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcNurbsCurve3d_5(SwigDirectorMethodis3d);
    if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcNurbsCurve3d_6(SwigDirectorMethodgetOdGeCurve__SWIG_0);
    if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcNurbsCurve3d_7(SwigDirectorMethodgetOdGeCurve__SWIG_1);
    if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcNurbsCurve3d_8(SwigDirectorMethodsetFromOdGeCurve__SWIG_0);
    if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcNurbsCurve3d_9(SwigDirectorMethodsetFromOdGeCurve__SWIG_1);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcNurbsCurve3d_10(SwigDirectorMethodprcType);
    // All eleven slots are passed in a fixed order that matches the delegate numbering. swigCPtr
    // must already be set, as the constructor chain ensures.
    OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve3d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup matches by name and exact parameter types on the runtime type, including
    // non-public instance methods.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the found method is declared in a strict subclass. Example: for a plain
    // OdPrcNurbsCurve3d, isA is declared on OdPrcNurbsCurve3d itself, so IsSubclassOf returns
    // false. For a class Derived that overrides isA, the declaring type is Derived and the result
    // is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcNurbsCurve3d));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming pointer is wrapped, passed to the managed override, and the override's result
    // goes back as a raw handle. A null result becomes IntPtr.Zero.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions are converted here rather than left to propagate into the native caller.
    // The three Od error types become native OdErrors. The final Exception clause catches
    // everything else and passes its text as a string.
    try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch(Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    // Same conversion as copyFrom. The native stream pointer is wrapped before the managed prcOut
    // override sees it.
    try {
        prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch(Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    // Same as prcOut, for reading the stream.
    try {
        prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch(Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodis3d() {
    // The managed result is returned to the native caller directly, with no exception handling
    // around the call.
    bool supportsOverload = is3d();
    return supportsOverload;
  }

  private int SwigDirectorMethodgetOdGeCurve__SWIG_0(IntPtr pGeCurve, IntPtr tol) {
    // The native output pointer is wrapped first, but the override's out parameter then replaces
    // geCurve. The override's return value is converted to int for the native caller.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d geCurve = new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pGeCurve, true);
    int ret = (int)getOdGeCurve(out geCurve, new QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(tol, false));
    return ret;
  }

  private int SwigDirectorMethodgetOdGeCurve__SWIG_1(IntPtr pGeCurve) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d geCurve = new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pGeCurve, true);
    // Overload without a tolerance, matched through swigMethodTypes7.
    int ret = (int)getOdGeCurve(out geCurve);
    return ret;
  }

  private int SwigDirectorMethodsetFromOdGeCurve__SWIG_0(IntPtr geCurve, IntPtr tol) {
    // The native curve is wrapped through GetObject, and the tolerance pointer in a new OdGeTol,
    // before calling the override. The result is converted to int.
    int ret = (int)setFromOdGeCurve(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geCurve, false, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(tol, false));
    return ret;
  }

  private int SwigDirectorMethodsetFromOdGeCurve__SWIG_1(IntPtr geCurve) {
    // Overload without a tolerance, matched through swigMethodTypes9.
    int ret = (int)setFromOdGeCurve(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geCurve, false, false));
    return ret;
  }

  private uint SwigDirectorMethodprcType() {
    // Lets native code read the subclass's type code through delegate10.
    uint ret = prcType();
    return ret;
  }

  /// <summary>
  /// Exact parameter lists used by the reflection lookup. Each index matches a delegate number.
  /// Arrays 6 and 7 use MakeByRefType because those getOdGeCurve overloads take an out parameter,
  /// and a plain type would not match them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType(), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeTol) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType() };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeTol) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d) };
  private static Type[] swigMethodTypes10 = new Type[] {  };

  /// <summary>
  /// The delegate signatures pass every object as an IntPtr. The director methods above wrap and
  /// unwrap those pointers at the boundary.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcNurbsCurve3d_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcNurbsCurve3d_1();
  public delegate uint SwigDelegateOdPrcNurbsCurve3d_10();
  public delegate void SwigDelegateOdPrcNurbsCurve3d_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcNurbsCurve3d_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcNurbsCurve3d_4(IntPtr pStream);
  public delegate bool SwigDelegateOdPrcNurbsCurve3d_5();
  public delegate int SwigDelegateOdPrcNurbsCurve3d_6(IntPtr pGeCurve, IntPtr tol);
  public delegate int SwigDelegateOdPrcNurbsCurve3d_7(IntPtr pGeCurve);
  public delegate int SwigDelegateOdPrcNurbsCurve3d_8(IntPtr geCurve, IntPtr tol);
  public delegate int SwigDelegateOdPrcNurbsCurve3d_9(IntPtr geCurve);
}
}
