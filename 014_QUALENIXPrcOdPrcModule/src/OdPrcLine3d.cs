/*
 * Wraps a native PRC 3D line object so managed code can call it, and lets managed subclasses
 * override its virtual methods so native code calls back into them. Each public method forwards to
 * an entry point in OdPrcModule_GlobalsPINVOKE and then rethrows any error the native side
 * recorded. When a subclass overrides a method, calls go to the SwigExplicit entry point instead
 * of the plain one. A subclass instance built through the protected constructor registers callback
 * delegates, but only for the methods its own type overrides. Native code then reaches those
 * overrides through the SwigDirectorMethod handlers, which turn raw pointers into wrappers and
 * back.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdPrcLine3d : OdPrcCurve3d {
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep each callback delegate referenced for as long as this object lives, because
  /// a delegate handed to native code must stay reachable from managed code or the collector may
  /// reclaim it. A field stays null when the subclass does not override that method.
  /// </summary>
  private SwigDelegateOdPrcLine3d_0 swigDelegate0;
  private SwigDelegateOdPrcLine3d_1 swigDelegate1;
  private SwigDelegateOdPrcLine3d_2 swigDelegate2;
  private SwigDelegateOdPrcLine3d_3 swigDelegate3;
  private SwigDelegateOdPrcLine3d_4 swigDelegate4;
  private SwigDelegateOdPrcLine3d_5 swigDelegate5;
  private SwigDelegateOdPrcLine3d_6 swigDelegate6;
  private SwigDelegateOdPrcLine3d_7 swigDelegate7;
  private SwigDelegateOdPrcLine3d_8 swigDelegate8;
  private SwigDelegateOdPrcLine3d_9 swigDelegate9;
  private SwigDelegateOdPrcLine3d_10 swigDelegate10;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcLine3d(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcLine3d obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than a
    // managed null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Only a live handle is released, so a second Dispose call skips the native delete and goes
      // straight to the base class.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so this wrapper can never delete the
          // same object twice; wrappers that do not own the object just drop the pointer.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcLine3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class releases its own upcast handle here, after this class has released its own
      // handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper; it is meant for subclasses, while plain
  /// instances come from createObject.
  /// </summary>
  protected OdPrcLine3d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcLine3d(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Callbacks must be connected after the native object exists, because the connect call needs
    // swigCPtr.
    SwigDirectorConnect();

    // Passes this instance to DelegateHolder once its delegates are set.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mm.GetCurrentTransaction();
  }

  public virtual uint prcType() {
    // The SwigExplicit entry point runs when a subclass overrides prcType, so a base.prcType()
    // call from the override reaches the native code and is not sent back into the override.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes10) ? OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_prcTypeSwigExplicitOdPrcLine3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_prcType(swigCPtr));
    // Native errors are recorded rather than thrown across the boundary; this check turns a
    // recorded error into a managed exception after the call.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdPrcLine3d cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Returns the native object viewed as an OdPrcLine3d; the first flag passed to GetRXObject is
    // the only one that differs from desc.
    OdPrcLine3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcLine3d>(OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_isASwigExplicitOdPrcLine3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_queryXSwigExplicitOdPrcLine3d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcLine3d createObject() {
    OdPrcLine3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcLine3d>(OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the line to the compressed stream, using the same override-aware choice of entry point
  /// as prcType.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_prcOutSwigExplicitOdPrcLine3d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the line from the compressed stream into this object, choosing the entry point the same
  /// way as prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_prcInSwigExplicitOdPrcLine3d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so a class name can be read from a raw pointer before any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr)
  {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Slot n takes delegate n, and native code receives all eleven slots, including null ones, in
  /// this fixed order. The two getOdGeCurve overloads and the two setFromOdGeCurve overloads are
  /// told apart only by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcLine3d_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcLine3d_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcLine3d_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcLine3d_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcLine3d_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcLine3d_5(SwigDirectorMethodis3d);
    if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcLine3d_6(SwigDirectorMethodgetOdGeCurve__SWIG_0);
    if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcLine3d_7(SwigDirectorMethodgetOdGeCurve__SWIG_1);
    if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcLine3d_8(SwigDirectorMethodsetFromOdGeCurve__SWIG_0);
    if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcLine3d_9(SwigDirectorMethodsetFromOdGeCurve__SWIG_1);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcLine3d_10(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcLine3d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks the method up on the runtime type with the exact parameter types, so each overload is
    // matched on its own; public and non-public instance methods both count.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdPrcLine3d itself, so a plain instance reports no overrides. For
    // class D : OdPrcLine3d that overrides prcType, the lookup finds D.prcType, whose declaring
    // type D is a subclass, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcLine3d));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming class pointer without taking ownership, runs the virtual queryX, and
    // returns the raw handle of the result to native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // No managed exception may unwind into native frames. Each catch hands the error to a native
    // raise instead: OdError kinds are passed on as errors, and any other exception is passed on
    // as its ToString text.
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
      // The filer pointer belongs to the native caller, so the wrapper is built without taking
      // ownership.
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
      // Callback for prcIn; same ownership handling and exception conversion as the prcOut
      // callback.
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
    return is3d();
  }

  private int SwigDirectorMethodgetOdGeCurve__SWIG_0(IntPtr pGeCurve, IntPtr tol) {
    // The incoming curve pointer is wrapped before the override runs; the override's out argument
    // then replaces this wrapper.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pGeCurveCls = new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pGeCurve, true);
    try {
      // The override's result is cast to int, the return type the native delegate expects.
      return (int)getOdGeCurve(out pGeCurveCls, new QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(tol, false));
    } finally {
      // After the call, whether it returns or throws, the handle of the curve held in pGeCurveCls
      // is read.
      pGeCurve = QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(pGeCurveCls).Handle;
    }
  }

  private int SwigDirectorMethodgetOdGeCurve__SWIG_1(IntPtr pGeCurve) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pGeCurveCls = new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pGeCurve, true);
    try {
      return (int)getOdGeCurve(out pGeCurveCls);
    } finally {
      pGeCurve = QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(pGeCurveCls).Handle;
    }
  }

  private int SwigDirectorMethodsetFromOdGeCurve__SWIG_0(IntPtr geCurve, IntPtr tol) {
    // The curve is wrapped without ownership and the tolerance wrapper gets false for cMemoryOwn,
    // so both native objects stay with the caller.
    return (int)setFromOdGeCurve(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geCurve, false, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(tol, false));
  }

  private int SwigDirectorMethodsetFromOdGeCurve__SWIG_1(IntPtr geCurve) {
    return (int)setFromOdGeCurve(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geCurve, false, false));
  }

  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Native-side signatures for the callbacks: every managed object argument or result crosses as
  /// an IntPtr, and delegate n matches swigMethodTypes n.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcLine3d_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcLine3d_1();
  public delegate void SwigDelegateOdPrcLine3d_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcLine3d_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcLine3d_4(IntPtr pStream);
  public delegate bool SwigDelegateOdPrcLine3d_5();
  public delegate int SwigDelegateOdPrcLine3d_6(IntPtr pGeCurve, IntPtr tol);
  public delegate int SwigDelegateOdPrcLine3d_7(IntPtr pGeCurve);
  public delegate int SwigDelegateOdPrcLine3d_8(IntPtr geCurve, IntPtr tol);
  public delegate int SwigDelegateOdPrcLine3d_9(IntPtr geCurve);
  public delegate uint SwigDelegateOdPrcLine3d_10();

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod to find one exact overload. Empty arrays
  /// match the parameterless methods isA, is3d and prcType.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  /// <summary>
  /// MakeByRefType is needed because reflection matches an out parameter only by its by-ref type; a
  /// plain OdGeCurve3d would miss getOdGeCurve and report no override.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType(), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeTol) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType() };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeTol) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
}

}
