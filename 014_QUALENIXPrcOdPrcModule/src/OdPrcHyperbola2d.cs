/*
 * Wraps a native two-dimensional hyperbola curve in a managed class, passing every property read
 * and write, serialization call and type query through P/Invoke with the native handle. After each
 * native call, any native exception left pending is rethrown in managed code. A managed subclass
 * may override queryX, isA, copyFrom, prcOut, prcIn, is3d or prcType. The protected constructor
 * finds those overrides by reflection and registers delegates for them, so native code calls back
 * into them. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

public class OdPrcHyperbola2d : OdPrcCurve2d {
  /// <summary>
  /// Native pointer as seen by this class. HandleRef keeps this wrapper reachable for the length of
  /// each P/Invoke call that receives it. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates are kept in fields so they stay reachable while native code holds pointers
  /// to them. Each one stays null unless a subclass overrides the matching method.
  /// </summary>
  private SwigDelegateOdPrcHyperbola2d_0 swigDelegate0;
  private SwigDelegateOdPrcHyperbola2d_1 swigDelegate1;
  private SwigDelegateOdPrcHyperbola2d_2 swigDelegate2;
  private SwigDelegateOdPrcHyperbola2d_3 swigDelegate3;
  private SwigDelegateOdPrcHyperbola2d_4 swigDelegate4;
  private SwigDelegateOdPrcHyperbola2d_5 swigDelegate5;
  private SwigDelegateOdPrcHyperbola2d_6 swigDelegate6;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcHyperbola2d(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcHyperbola2d obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of a
    // dereference failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so a second Dispose never deletes twice. The
  /// handle is zeroed so that later calls skip this block. base.Dispose runs in every case, so the
  /// base class can release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcHyperbola2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object that this wrapper owns; only subclasses can call it. Callbacks are
  /// connected only after the pending-exception check, because connecting needs a valid swigCPtr.
  /// </summary>
  protected OdPrcHyperbola2d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcHyperbola2d(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public virtual uint prcType() {
    // If a subclass overrides prcType, the explicit entry point is used. An override that calls
    // base.prcType() then runs the native implementation instead of being called back into itself
    // again.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes6) ? OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_prcTypeSwigExplicitOdPrcHyperbola2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcHyperbola2d cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // A null pObj is passed as a zero handle through getCPtr.
    OdPrcHyperbola2d ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcHyperbola2d>(OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Same dispatch as prcType: the explicit entry point is used only when a subclass overrides
    // isA.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_isASwigExplicitOdPrcHyperbola2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // protocolClass may be null; getCPtr turns it into a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_queryXSwigExplicitOdPrcHyperbola2d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcHyperbola2d createObject() {
    OdPrcHyperbola2d ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcHyperbola2d>(OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // prcOut writes this curve to the filer and prcIn below reads it back. Both choose the
    // explicit entry point when overridden, for the same reason as prcType.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_prcOutSwigExplicitOdPrcHyperbola2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_prcInSwigExplicitOdPrcHyperbola2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSemiImageAxis(double semi_image_axis) {
    // The value goes to native code unchanged; no range check is done on the managed side.
    OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_setSemiImageAxis(swigCPtr, semi_image_axis);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double semiImageAxis() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_semiImageAxis(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSemiAxis(double semi_axis) {
    OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_setSemiAxis(swigCPtr, semi_axis);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double semiAxis() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_semiAxis(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setParameterizationType(byte value) {
    // The native status code comes back as an OdResult, not as an exception. Only pending native
    // exceptions throw, so callers must check the result themselves.
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_setParameterizationType(swigCPtr, value);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public byte parameterizationType() {
    byte ret = OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_parameterizationType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer instead of a HandleRef, so it can be used before any wrapper exists.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Slots 0 to 6 must keep the same order here, in swigMethodTypes and in the argument list of
  /// director_connect. If the order drifts, native code calls the wrong delegate. Slots with no
  /// override are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcHyperbola2d_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcHyperbola2d_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcHyperbola2d_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcHyperbola2d_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcHyperbola2d_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcHyperbola2d_5(SwigDirectorMethodis3d);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcHyperbola2d_6(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola2d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup searches the runtime type, including non-public members, by name and exact
    // parameter types.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // This is true only when the method is declared in a strict subclass. For a plain
    // OdPrcHyperbola2d, prcType is declared here, and IsSubclassOf of the same type is false. For
    // a subclass Foo that overrides prcType, the declaring type is Foo, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcHyperbola2d));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming pointer, calls the virtual queryX, and returns the raw handle of the
    // result. A null result becomes a zero handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions must not unwind through native frames, so each one is turned into a
    // native error. The catch clauses are checked in order. Any exception not matched earlier is
    // passed on only as its ToString text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      // Exceptions are translated the same way as in the copyFrom callback, so a failure in an
      // overridden prcOut reaches native code as a native error.
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      // Mirrors the prcOut callback for reading, with the same exception translation.
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodis3d() {
    // Forwards straight to the virtual is3d; the bool goes back to native code unchanged.
    return is3d();
  }

  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Each array's index matches its delegate number. The arrays select overloads by exact parameter
  /// types. The empty arrays match parameterless methods, and arrays 3 and 4 differ only by the
  /// method name they are paired with.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };

  /// <summary>
  /// Native signatures as seen from managed code: object pointers cross the boundary as IntPtr and
  /// are wrapped again by the director methods.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcHyperbola2d_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcHyperbola2d_1();
  public delegate void SwigDelegateOdPrcHyperbola2d_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcHyperbola2d_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcHyperbola2d_4(IntPtr pStream);
  public delegate bool SwigDelegateOdPrcHyperbola2d_5();
  public delegate uint SwigDelegateOdPrcHyperbola2d_6();

}

}
