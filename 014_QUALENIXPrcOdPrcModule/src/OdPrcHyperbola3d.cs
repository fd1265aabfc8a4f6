/*
 * Wraps a native hyperbola curve object in a managed class. Each public method passes the stored
 * native pointer to a matching entry point in OdPrcModule_GlobalsPINVOKE, then rethrows any
 * exception the native side left pending. Instances come from createObject, from cast, or from the
 * protected constructor that managed subclasses use. On that constructor path, callback delegates
 * are registered with the native object so native code can reach methods a subclass overrides. The
 * virtual wrappers switch to a separate "SwigExplicit" entry point when a subclass overrides them.
 * Disposal deletes the native object only while this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdPrcHyperbola3d : OdPrcCurve3d {
  /// <summary>
  /// Native pointer of this object as its own type. It is kept apart from the pointer the base
  /// class receives through the upcast call, and it is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to native code by SwigDirectorConnect: index N matches
  /// swigMethodTypesN and delegate type _N. The fields keep the delegates referenced as long as
  /// this wrapper is. Each one stays null when no subclass override exists for its method.
  /// </summary>
  private SwigDelegateOdPrcHyperbola3d_0 swigDelegate0;
  private SwigDelegateOdPrcHyperbola3d_1 swigDelegate1;
  private SwigDelegateOdPrcHyperbola3d_2 swigDelegate2;
  private SwigDelegateOdPrcHyperbola3d_3 swigDelegate3;
  private SwigDelegateOdPrcHyperbola3d_4 swigDelegate4;
  private SwigDelegateOdPrcHyperbola3d_5 swigDelegate5;
  private SwigDelegateOdPrcHyperbola3d_6 swigDelegate6;
  private SwigDelegateOdPrcHyperbola3d_7 swigDelegate7;
  private SwigDelegateOdPrcHyperbola3d_8 swigDelegate8;
  private SwigDelegateOdPrcHyperbola3d_9 swigDelegate9;
  private SwigDelegateOdPrcHyperbola3d_10 swigDelegate10;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base class gets the upcast
  /// pointer, while swigCPtr keeps cPtr unchanged.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcHyperbola3d(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcHyperbola3d obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer instead
    // of this call failing on obj.swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before delete_OdPrcHyperbola3d, so a later Dispose on the same
  /// wrapper cannot delete twice. The handle is zeroed even when the wrapper never owned the
  /// object, and base.Dispose runs in every case while the lock is held.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcHyperbola3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used by managed subclasses: creates a fresh native object owned by this wrapper.
  /// SwigDirectorConnect has to run after that, because it passes swigCPtr to the native connect
  /// call.
  /// </summary>
  protected OdPrcHyperbola3d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcHyperbola3d(), true) {
    // A failure in the native constructor surfaces through the pending-exception slot, so it is
    // checked before any callbacks are connected.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memManager.GetCurrentTransaction();
  }

  public virtual uint prcType() {
    // The override check picks the explicit native entry point when a subclass declares prcType,
    // and the ordinary one otherwise. isA, queryX, prcOut and prcIn make the same choice with
    // their own type lists.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes10)) ? OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_prcTypeSwigExplicitOdPrcHyperbola3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcHyperbola3d cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // cast and createObject pass true as the second GetRXObject flag, while desc, isA and queryX
    // pass false.
    OdPrcHyperbola3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcHyperbola3d>(OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_isASwigExplicitOdPrcHyperbola3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_queryXSwigExplicitOdPrcHyperbola3d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcHyperbola3d createObject() {
    // Creates the object through the native factory. Unlike the protected constructor, this path
    // connects no callbacks and registers nothing with DelegateHolder.
    OdPrcHyperbola3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcHyperbola3d>(OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Streams through the native object to the given filer. When a subclass overrides prcOut, the
  /// explicit entry point is taken so the call does not land back in the managed override.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_prcOutSwigExplicitOdPrcHyperbola3d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reading mirrors prcOut: the override check selects the entry point, and native errors appear
  /// at the pending check after the call.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_prcInSwigExplicitOdPrcHyperbola3d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSemiImageAxis(double semi_image_axis) {
    // The value is passed straight through; no range check happens on the managed side.
    OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_setSemiImageAxis(swigCPtr, semi_image_axis);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double semiImageAxis() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_semiImageAxis(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSemiAxis(double semi_axis) {
    // Like setSemiImageAxis, the value reaches the native object unchecked.
    OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_setSemiAxis(swigCPtr, semi_axis);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double semiAxis() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_semiAxis(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setParameterizationType(byte value) {
    // The native integer result is cast to OdResult. A rejected value comes back as this result
    // unless the native side also sets a pending exception.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_setParameterizationType(swigCPtr, value);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte parameterizationType() {
    byte ret = OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_parameterizationType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static, and takes a raw pointer rather than a wrapper, so it can be called without an
    // instance.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for methods a subclass overrides. For example, a subclass that
  /// overrides only prcIn leaves every field except swigDelegate4 null. All eleven fields are then
  /// passed, in index order, to the native connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcHyperbola3d_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcHyperbola3d_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcHyperbola3d_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcHyperbola3d_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcHyperbola3d_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcHyperbola3d_5(SwigDirectorMethodis3d);
    if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcHyperbola3d_6(SwigDirectorMethodgetOdGeCurve__SWIG_0);
    if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcHyperbola3d_7(SwigDirectorMethodgetOdGeCurve__SWIG_1);
    if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcHyperbola3d_8(SwigDirectorMethodsetFromOdGeCurve__SWIG_0);
    if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcHyperbola3d_9(SwigDirectorMethodsetFromOdGeCurve__SWIG_1);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcHyperbola3d_10(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcHyperbola3d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup runs on the runtime type and matches the name plus the exact parameter types, so
    // it returns the most derived declaration. Example: for a subclass MyCurve that declares
    // prcType(), DeclaringType is MyCurve and IsSubclassOf(OdPrcHyperbola3d) is true. For a plain
    // OdPrcHyperbola3d, the declaring type is OdPrcHyperbola3d or an ancestor, and IsSubclassOf
    // returns false.
    return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdPrcHyperbola3d));
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Called from native code. It wraps the incoming class pointer, calls the virtual queryX so
    // the subclass override runs, and returns the raw handle of the result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of whatever class the override reports, so native code sees the managed
    // answer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Any exception thrown by the override is caught here and reported to the native caller instead
  /// of leaving the callback. The kernel error types go to throw_native_OdError, and anything else
  /// becomes a string through throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native filer pointer with both flags false, then applies the same exception handling
  /// as the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same pattern as the prcOut callback, applied to reading.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)  {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)  {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)  {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards to the virtual is3d, so a subclass override answers the native query.
  /// </summary>
  private bool SwigDirectorMethodis3d() {
    return is3d();
  }

  /// <summary>
  /// Wraps the incoming pointer with ownership true. Because getOdGeCurve takes an out parameter,
  /// the override replaces pGeCurveCur, and the finally block reads the handle of the curve it
  /// assigned. The OdResult reaches native code as an int.
  /// </summary>
  private int SwigDirectorMethodgetOdGeCurve__SWIG_0(IntPtr pGeCurve, IntPtr tol) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pGeCurveCur = new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pGeCurve, true);
    try {
    	return (int)getOdGeCurve(out pGeCurveCur, new QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(tol, false));
    } finally { pGeCurve = QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(pGeCurveCur).Handle; }
  }

  /// <summary>
  /// Overload without a tolerance; it otherwise matches the callback above.
  /// </summary>
  private int SwigDirectorMethodgetOdGeCurve__SWIG_1(IntPtr pGeCurve) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pGeCurveCur = new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pGeCurve, true);
    try {
    	return (int)getOdGeCurve(out pGeCurveCur);
    } finally { pGeCurve = QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(pGeCurveCur).Handle; }
  }

  /// <summary>
  /// The curve is wrapped through Helpers.GetObject rather than GetRXObject, with both flags false.
  /// The tolerance is wrapped in a non-owning OdGeTol.
  /// </summary>
  private int SwigDirectorMethodsetFromOdGeCurve__SWIG_0(IntPtr geCurve, IntPtr tol) {
    return (int)setFromOdGeCurve(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geCurve, false, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(tol, false));
  }

  private int SwigDirectorMethodsetFromOdGeCurve__SWIG_1(IntPtr geCurve) {
    return (int)setFromOdGeCurve(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geCurve, false, false));
  }

  /// <summary>
  /// Lets the native side obtain the type code from a subclass override.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }


  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod. They tell the overloads of
  /// getOdGeCurve and setFromOdGeCurve apart, and MakeByRefType matches the out parameter of
  /// getOdGeCurve.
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
  /// Signatures that native code calls back through: wrapped objects travel as IntPtr, and OdResult
  /// values as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcHyperbola3d_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcHyperbola3d_1();
  public delegate void SwigDelegateOdPrcHyperbola3d_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcHyperbola3d_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcHyperbola3d_4(IntPtr pStream);
  public delegate bool SwigDelegateOdPrcHyperbola3d_5();
  public delegate int SwigDelegateOdPrcHyperbola3d_6(IntPtr pGeCurve, IntPtr tol);
  public delegate int SwigDelegateOdPrcHyperbola3d_7(IntPtr pGeCurve);
  public delegate int SwigDelegateOdPrcHyperbola3d_8(IntPtr geCurve, IntPtr tol);
  public delegate int SwigDelegateOdPrcHyperbola3d_9(IntPtr geCurve);
  public delegate uint SwigDelegateOdPrcHyperbola3d_10();
}

}
