/*
 * Wraps a native PRC curve so managed code can use it: most public methods pass the stored native
 * pointer to a P/Invoke entry point, then rethrow any exception the native side left pending. A
 * managed subclass may override queryX, isA, copyFrom, prcOut, prcIn or is3d. The protected
 * constructor uses reflection to find which of these the subclass overrides and gives the native
 * object a delegate for each one, so native virtual calls run the managed override. Dispose
 * deletes the native curve only when this wrapper owns it. Static members create, cast, and read
 * or write single curves or curve arrays through a compressed filer.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Prc.OdPrcModule {
  public class OdPrcCurve : OdRxObject {
  /// <summary>
  /// Pointer to the native curve, used by every instance call. Dispose sets it to zero, so a second
  /// Dispose skips the delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code are kept in fields so they stay reachable while native code
  /// may call them. A field stays null when the subclass has no override, and that null is what
  /// director_connect receives.
  /// </summary>
  private SwigDelegateOdPrcCurve_0 swigDelegate0;
  private SwigDelegateOdPrcCurve_1 swigDelegate1;
  private SwigDelegateOdPrcCurve_2 swigDelegate2;
  private SwigDelegateOdPrcCurve_3 swigDelegate3;
  private SwigDelegateOdPrcCurve_4 swigDelegate4;
  private SwigDelegateOdPrcCurve_5 swigDelegate5;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so the native object is freed at most once.
  /// The handle is zeroed even when this wrapper never owned it, and base.Dispose always runs.
  /// </summary>
  protected override void Dispose(bool disposing) 
  {
    lock(this){
      if (swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native curve that this wrapper owns. The pending-exception check runs before the
  /// director is connected. SwigDirectorConnect needs swigCPtr, which the chained this(...) call
  /// has already set.
  /// </summary>
  protected OdPrcCurve() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcCurve(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcCurve>(this);
    MemoryManager memMgr = MemoryManager.GetMemoryManager();
    memMgr.GetCurrentTransaction();
  }

  public static OdPrcCurve cast(OdRxObject pObj) {
    OdPrcCurve ret = Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcCurve_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcCurve_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, a base.isA() call from that override reaches this method. The
  /// explicit entry point then runs the native class's own version. The plain entry point would
  /// dispatch virtually back through the director into the override and loop.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcCurve_isASwigExplicitOdPrcCurve(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCurve_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, keyed on an override of queryX(OdRxClass).
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcCurve_queryXSwigExplicitOdPrcCurve(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcCurve_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcCurve createObject() {  
    OdPrcCurve ret = Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcCurve_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the explicit entry point when prcOut is overridden, so base.prcOut() from an override
  /// writes the native curve data without re-entering the override.
  /// </summary>
  public virtual void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcCurve_prcOutSwigExplicitOdPrcCurve(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcCurve_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirror of prcOut for reading; it uses swigMethodTypes4, which has the same signature.
  /// </summary>
  public virtual void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcCurve_prcInSwigExplicitOdPrcCurve(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcCurve_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdPrcCurve readPtr(OdPrcCompressedFiler pStream) {
    OdPrcCurve ret = Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcCurve_readPtr(OdPrcCompressedFiler.getCPtr(pStream)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void writePtr(OdPrcCurve pCRVCurve, OdPrcCompressedFiler pStream) {
    // Passing a null curve sends a zero handle through getCPtr.
    OdPrcModule_GlobalsPINVOKE.OdPrcCurve_writePtr(OdPrcCurve.getCPtr(pCRVCurve), OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void readArray(OdPrcCurvePtrArray array, OdPrcCompressedFiler pStream) {
    // Native code fills the caller's array in place; nothing is returned.
    OdPrcModule_GlobalsPINVOKE.OdPrcCurve_readArray(OdPrcCurvePtrArray.getCPtr(array), OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void writeArray(OdPrcCurvePtrArray array, OdPrcCompressedFiler pStream) {
    OdPrcModule_GlobalsPINVOKE.OdPrcCurve_writeArray(OdPrcCurvePtrArray.getCPtr(array), OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdPrcCurve read(OdPrcCompressedFiler pStream) {
    OdPrcCurve ret = Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcCurve_read(OdPrcCompressedFiler.getCPtr(pStream)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code reaches a managed override of this method through the slot-5 delegate.
  /// </summary>
  public virtual bool is3d() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcCurve_is3d(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcParameterization parameterization() {
    // The returned wrapper is built with ownership false, so disposing it does not delete the
    // native parameterization.
    OdPrcParameterization ret = new OdPrcParameterization(OdPrcModule_GlobalsPINVOKE.OdPrcCurve_parameterization(swigCPtr), false);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setParameterization(OdPrcParameterization param) {
    // The native status comes back as an OdResult value rather than an exception. Only pending
    // native exceptions are thrown.
    OdResult ret = (OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcCurve_setParameterization(swigCPtr, OdPrcParameterization.getCPtr(param));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcContentCurve contentCurve() {
    // Like parameterization, the wrapper does not own the native content curve.
    OdPrcContentCurve ret = new OdPrcContentCurve(OdPrcModule_GlobalsPINVOKE.OdPrcCurve_contentCurve__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcCurve_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // Director connections
  private static global::System.Type[]  swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };

  /// <summary>
  /// Index n of these arrays holds the parameter types of director method n, in this order: queryX,
  /// isA, copyFrom, prcOut, prcIn, is3d. Reflection needs them to match the exact override
  /// signature.
  /// </summary>
  private static global::System.Type[]  swigMethodTypes1 = new global::System.Type[] {  };

  private static global::System.Type[]  swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };

  private static global::System.Type[]  swigMethodTypes3 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };

  private static global::System.Type[]  swigMethodTypes4 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };

  private static global::System.Type[]  swigMethodTypes5 = new global::System.Type[] {  };

  /// <summary>
  /// Native-side signatures of the director callbacks: object arguments and results travel as raw
  /// IntPtr values and are wrapped or unwrapped by the SwigDirectorMethod bridges.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcCurve_0(IntPtr protocolClass);

  public delegate IntPtr SwigDelegateOdPrcCurve_1();

  public delegate void SwigDelegateOdPrcCurve_2(IntPtr pSource);

  public delegate void SwigDelegateOdPrcCurve_3(IntPtr pStream);

  public delegate void SwigDelegateOdPrcCurve_4(IntPtr pStream);

  public delegate bool SwigDelegateOdPrcCurve_5();


  /// <summary>
  /// Each delegate is created only when the runtime type overrides the matching method. The six
  /// arguments to director_connect must stay in slot order 0 to 5, because native code picks the
  /// callback by position.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcCurve_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcCurve_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcCurve_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcCurve_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcCurve_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcCurve_5(SwigDirectorMethodis3d);
    OdPrcModule_GlobalsPINVOKE.OdPrcCurve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, including
  /// non-public instance methods. For a plain OdPrcCurve the declaring type is OdPrcCurve itself,
  /// and IsSubclassOf returns false for the same type, so the result is false. For a subclass that
  /// overrides prcOut(OdPrcCompressedFiler), the declaring type is that subclass, so the result is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcCurve));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The native argument is wrapped without taking ownership. The result's raw handle is
    // returned, and a null result becomes a zero pointer through getCPtr.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns only the raw handle; the managed OdRxClass wrapper is not kept.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // A managed exception must not unwind through the native caller. Each exception is therefore
    // caught here and re-raised on the native side. OdError kinds keep their error data, and any
    // other exception is passed on as its text.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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
    // Wraps the native filer without ownership and runs the managed override. Exceptions are
    // translated for native code in the same way as in the copyFrom bridge.
    try {
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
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
    // Same wrapping and exception translation as the prcOut bridge, for reading.
    try {
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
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
    // Returns the override's bool result straight to native code. This bridge has no try block.
    return is3d();
  }

}

}
