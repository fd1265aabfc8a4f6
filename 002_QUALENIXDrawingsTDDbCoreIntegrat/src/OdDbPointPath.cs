/*
 * Wraps a native point-path object in a managed class that keeps the native pointer in swigCPtr.
 * Each public method passes that pointer to a native entry point and then rethrows any native
 * error recorded during the call. Overridable methods choose between a plain native call and an
 * explicit one, depending on whether the runtime type overrides them; this is decided by
 * reflection against the swigMethodTypes signature arrays. SwigDirectorConnect works the other
 * way: for each overridden method it builds a delegate over a private callback and hands them all
 * to the native object, so native code can reach the managed override. Each callback wraps the
 * native pointers it receives into managed objects, calls the override, and turns managed
 * exceptions into native errors. Dispose deletes the native object only while swigCMemOwn is set,
 * and clears that flag first.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System.Reflection;
using QUALENIX.Kernel.TD_RootIntegrated;

/** \details
This class defines a point path DBX object.


<group OdDbPath_Classes> 
*/
public class OdDbPointPath : OdDbNamedPath {
  /// <summary>
  /// Pointer to the native object, typed as this class, used for every native call made here.
  /// HandleRef keeps this wrapper reachable for the length of each interop call. Dispose resets it
  /// to a zero handle, and getCPtr hands it to other wrappers.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable native method, numbered to match the SwigDelegateOdDbPointPath_N
  /// types and the swigMethodTypesN arrays. A field is set only when the runtime type overrides
  /// that method and stays null otherwise. The delegates live in instance fields so the garbage
  /// collector cannot reclaim them while native code holds function pointers made from them.
  /// </summary>
  private SwigDelegateOdDbPointPath_0 swigDelegate0;
  private SwigDelegateOdDbPointPath_1 swigDelegate1;
  private SwigDelegateOdDbPointPath_2 swigDelegate2;
  private SwigDelegateOdDbPointPath_3 swigDelegate3;
  private SwigDelegateOdDbPointPath_4 swigDelegate4;
  private SwigDelegateOdDbPointPath_5 swigDelegate5;
  private SwigDelegateOdDbPointPath_6 swigDelegate6;
  private SwigDelegateOdDbPointPath_7 swigDelegate7;
  private SwigDelegateOdDbPointPath_8 swigDelegate8;
  private SwigDelegateOdDbPointPath_9 swigDelegate9;
  private SwigDelegateOdDbPointPath_10 swigDelegate10;
  private SwigDelegateOdDbPointPath_11 swigDelegate11;
  private SwigDelegateOdDbPointPath_12 swigDelegate12;
  private SwigDelegateOdDbPointPath_13 swigDelegate13;
  private SwigDelegateOdDbPointPath_14 swigDelegate14;
  private SwigDelegateOdDbPointPath_15 swigDelegate15;
  private SwigDelegateOdDbPointPath_16 swigDelegate16;
  private SwigDelegateOdDbPointPath_17 swigDelegate17;
  private SwigDelegateOdDbPointPath_18 swigDelegate18;
  private SwigDelegateOdDbPointPath_19 swigDelegate19;
  private SwigDelegateOdDbPointPath_20 swigDelegate20;
  private SwigDelegateOdDbPointPath_21 swigDelegate21;
  private SwigDelegateOdDbPointPath_22 swigDelegate22;
  private SwigDelegateOdDbPointPath_23 swigDelegate23;
  private SwigDelegateOdDbPointPath_24 swigDelegate24;
  private SwigDelegateOdDbPointPath_25 swigDelegate25;
  private SwigDelegateOdDbPointPath_26 swigDelegate26;
  private SwigDelegateOdDbPointPath_27 swigDelegate27;
  private SwigDelegateOdDbPointPath_28 swigDelegate28;
  private SwigDelegateOdDbPointPath_29 swigDelegate29;
  private SwigDelegateOdDbPointPath_30 swigDelegate30;
  private SwigDelegateOdDbPointPath_31 swigDelegate31;
  private SwigDelegateOdDbPointPath_32 swigDelegate32;
  private SwigDelegateOdDbPointPath_33 swigDelegate33;
  private SwigDelegateOdDbPointPath_34 swigDelegate34;
  private SwigDelegateOdDbPointPath_35 swigDelegate35;
  private SwigDelegateOdDbPointPath_36 swigDelegate36;
  private SwigDelegateOdDbPointPath_37 swigDelegate37;
  private SwigDelegateOdDbPointPath_38 swigDelegate38;
  private SwigDelegateOdDbPointPath_39 swigDelegate39;
  private SwigDelegateOdDbPointPath_40 swigDelegate40;
  private SwigDelegateOdDbPointPath_41 swigDelegate41;
  private SwigDelegateOdDbPointPath_42 swigDelegate42;
  private SwigDelegateOdDbPointPath_43 swigDelegate43;
  private SwigDelegateOdDbPointPath_44 swigDelegate44;
  private SwigDelegateOdDbPointPath_45 swigDelegate45;
  private SwigDelegateOdDbPointPath_46 swigDelegate46;
  private SwigDelegateOdDbPointPath_47 swigDelegate47;
  private SwigDelegateOdDbPointPath_48 swigDelegate48;
  private SwigDelegateOdDbPointPath_49 swigDelegate49;
  private SwigDelegateOdDbPointPath_50 swigDelegate50;
  private SwigDelegateOdDbPointPath_51 swigDelegate51;
  private SwigDelegateOdDbPointPath_52 swigDelegate52;
  private SwigDelegateOdDbPointPath_53 swigDelegate53;
  private SwigDelegateOdDbPointPath_54 swigDelegate54;
  private SwigDelegateOdDbPointPath_55 swigDelegate55;
  private SwigDelegateOdDbPointPath_56 swigDelegate56;
  private SwigDelegateOdDbPointPath_57 swigDelegate57;
  private SwigDelegateOdDbPointPath_58 swigDelegate58;
  private SwigDelegateOdDbPointPath_59 swigDelegate59;
  private SwigDelegateOdDbPointPath_60 swigDelegate60;
  private SwigDelegateOdDbPointPath_61 swigDelegate61;
  private object locker = new object();
  /// <summary>
  /// The base wrapper gets the pointer after OdDbPointPath_SWIGUpcast converts it to the base type,
  /// so the base class's own native calls receive a pointer of the type they expect. This class
  /// keeps the unconverted cPtr in swigCPtr for its own entry points. cMemoryOwn is passed on to
  /// the base constructor unchanged.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public OdDbPointPath(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef over IntPtr.Zero, so callers can pass a missing object to
  /// native code as a null pointer without a null check of their own. For example, getCPtr(null)
  /// yields a zero handle, while a live wrapper yields its stored swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointPath obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the whole release under a lock on the instance, so two threads disposing the same wrapper
  /// cannot both see a non-zero handle and both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already released. Deletion is skipped in that case,
      // but the base Dispose below still runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a second or re-entrant
          // Dispose finds it false and cannot delete the same native object twice. A wrapper that
          // never owned the object only drops its pointer here.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbPointPath(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. Any later call
        // through this wrapper then passes a null pointer instead of a pointer to an object that
        // may already be gone.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base wrapper releases its own upcast pointer here. It runs on every Dispose call,
      // including repeated ones, inside the same lock.
      base.Dispose(disposing);
    }
  }

  /** \details
    Performs dynamic cast of the passed object to an object of this class type.
    \param pObj [in]  Pointer to the object to be cast.
  */
public static OdDbPointPath cast(OdRxObject pObj) {
    // The native side performs the cast on the pointer taken from pObj. GetRXObject then turns the
    // returned pointer into an OdDbPointPath wrapper, with the same flag values that createObject
    // uses.
    OdDbPointPath ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbPointPath>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_cast(OdRxObject.getCPtr(pObj)), true, true);
    // A native error raised during the call is stored rather than thrown across the interop
    // boundary. This Pending check, placed directly after every native call in the class, rethrows
    // it as a managed exception before the result is used.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** \details
    Returns the RxClass description object associated with objects of this class.
  */
public static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// When a subclass overrides isA, the explicit entry point runs this class's native implementation
/// without virtual dispatch. That way base.isA() inside the override does not travel back through
/// the callback into the override and recurse. With no override, the plain virtual entry point is
/// called.
/// </summary>
public override OdRxClass isA() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_isASwigExplicitOdDbPointPath(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Makes the same choice as isA: the reflection check uses swigMethodTypes0, which holds a single
/// OdRxClass parameter, so only an override with exactly that signature switches to the explicit
/// native entry point.
/// </summary>
public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_queryXSwigExplicitOdDbPointPath(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the native result code, and the curve through the out parameter. pCurvePtr starts at
/// zero, so if the native call fails before writing it, the finally block still builds a wrapper,
/// over a null pointer. Because the finally block always assigns pCurve, the out parameter is set
/// on every path, including when a pending native error is rethrown.
/// </summary>
public override OdResult getGeometry(out OdGeCurve3d pCurve) {
    IntPtr pCurvePtr = IntPtr.Zero;
    try {
      // swigMethodTypes61 holds a by-ref OdGeCurve3d, so only an override whose signature matches
      // this out parameter is detected. The two native entry points return the same int code,
      // which is then cast to OdResult.
      int ret = (SwigDerivedClassHasMethod("getGeometry", swigMethodTypes61) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_getGeometrySwigExplicitOdDbPointPath(swigCPtr, out pCurvePtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_getGeometry(swigCPtr, out pCurvePtr));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      // Ownership of the native curve depends on whether a memory transaction is current. If one
      // is, a separate owning wrapper is registered with the transaction, and the wrapper returned
      // to the caller does not own the curve.
      MemoryTransaction _mt_ = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (_mt_ != null) {
        _mt_.AddObject(Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pCurvePtr, true));
      }
      // The third argument is true only when no transaction is current. For example, with no
      // active transaction the caller's wrapper owns the curve. Inside a transaction it is passed
      // false, so the curve's lifetime belongs to the wrapper added to the transaction above.
      pCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pCurvePtr, _mt_ == null);
    }
  }

/// <summary>
/// Stores a single point as the path's geometry. This method is not in the callback table, so it
/// always makes the plain native call and does no reflection check. The point reaches native code
/// through its own wrapper's pointer.
/// </summary>
public void setGeometry(OdGePoint3d point) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_setGeometry(swigCPtr, OdGePoint3d.getCPtr(point));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Reads the path's point. The native call returns a pointer that is wrapped in a new OdGePoint3d,
/// constructed with true. Like setGeometry, it has no explicit variant because no callback is wired
/// for it.
/// </summary>
public OdGePoint3d point() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_point(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Reads DWG fields through the filer. The explicit native entry point is used when the runtime
/// type overrides dwgInFields with an OdDbDwgFiler parameter. Either native entry point returns an
/// int, which is cast back to OdResult.
/// </summary>
public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_dwgInFieldsSwigExplicitOdDbPointPath(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

/// <summary>
/// The write counterpart of dwgInFields. It has no result value, so the override test picks one of
/// two void native calls with an if/else instead of a conditional expression.
/// </summary>
public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_dwgOutFieldsSwigExplicitOdDbPointPath(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// The DXF read counterpart of dwgInFields, with the same override test keyed on swigMethodTypes23
/// and the same int-to-OdResult conversion.
/// </summary>
public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_dxfInFieldsSwigExplicitOdDbPointPath(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

/// <summary>
/// The DXF write counterpart of dwgOutFields. Its override test uses swigMethodTypes24, which also
/// holds a single OdDbDxfFiler parameter.
/// </summary>
public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_dxfOutFieldsSwigExplicitOdDbPointPath(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper and returns the native class name as a
  /// string. Being protected static, subclasses can call it without an instance. A native error is
  /// rethrown before the name is returned.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** \details
    Creates a new DBX point path object.
  */
public static OdDbPointPath createObject() {
    // Creates a fresh native object and wraps it with the same GetRXObject flag values that cast
    // uses, as opposed to the values that desc and isA use.
    OdDbPointPath ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbPointPath>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers managed overrides with the native object. For each overridable method, a delegate
  /// over the matching private SwigDirectorMethod callback is built only if the runtime type
  /// overrides that exact signature. All 62 fields, null or not, are then passed to the native
  /// object in index order.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test reuses the swigMethodTypes array with the same index as the delegate. The
    // signature checked here therefore always matches the one checked by the public wrapper method
    // that picks the explicit native entry point.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbPointPath_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbPointPath_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbPointPath_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbPointPath_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbPointPath_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbPointPath_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbPointPath_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbPointPath_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbPointPath_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbPointPath_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbPointPath_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbPointPath_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbPointPath_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbPointPath_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbPointPath_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads that differ only in their parameter lists (arrays 15, 16
    // and 17). Each overload is tested and connected on its own, so overriding one of them does
    // not connect the others.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbPointPath_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbPointPath_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbPointPath_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbPointPath_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbPointPath_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbPointPath_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbPointPath_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbPointPath_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbPointPath_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbPointPath_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbPointPath_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbPointPath_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbPointPath_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbPointPath_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbPointPath_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbPointPath_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbPointPath_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbPointPath_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbPointPath_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbPointPath_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbPointPath_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbPointPath_36(SwigDirectorMethodcopied);
    // erased, and further down getObjectSaveVersion, decomposeForSave and removeField, follow the
    // same rule: one delegate per overload, each chosen by its own parameter-type array.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbPointPath_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbPointPath_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbPointPath_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbPointPath_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbPointPath_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbPointPath_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbPointPath_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbPointPath_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbPointPath_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbPointPath_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbPointPath_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbPointPath_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbPointPath_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbPointPath_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbPointPath_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbPointPath_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbPointPath_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbPointPath_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbPointPath_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbPointPath_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbPointPath_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbPointPath_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbPointPath_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbPointPath_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("getGeometry", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbPointPath_61(SwigDirectorMethodgetGeometry);
    // The argument order is positional: delegate N must land in slot N of the native connect
    // function. Reordering fields or inserting a method without matching the native side would
    // route callbacks to the wrong methods.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPointPath_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
  }

  /// <summary>
  /// Tells whether the runtime type overrides a method below this class. Both the public wrapper
  /// methods and SwigDirectorConnect rely on this one test.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod matches the name and the exact parameter types, including by-ref types, across
    // public and non-public instance members. It returns the most derived declaration of that
    // signature.
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict, so the declaring type itself gives false. For example, for a class
    // Foo derived from OdDbPointPath that overrides dwgOutFields, DeclaringType is Foo and the
    // result is true. Without the override, DeclaringType is OdDbPointPath or an ancestor, and the
    // result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbPointPath));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this only when queryX is overridden. The incoming class pointer is wrapped,
  /// the managed queryX runs (virtual, so the override), and the raw handle of the returned object
  /// goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class object that the managed isA override returns. Inside the
  /// override, base.isA() reaches the explicit native entry point because the override is detected,
  /// so it does not call back here.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not cross into native code, so every void callback wraps the override
  /// call. OdEdEmptyInput, OdEdOtherInput and other OdError values are turned into native errors by
  /// throw_native_OdError. Any other exception is passed on as its ToString text through
  /// throw_native_exception_string. The narrower catches come first so each exception type reaches
  /// its own clause.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum returned by the override crosses back to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Returns the raw handle of the object id. Because this callback returns a value, each catch
  /// rethrows after handing the error to native code; every path then leaves the method without a
  /// return value being invented.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
try {
      HandleRef _result_ = OdDbStub.getCPtr(id());
      return _result_.Handle;
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the incoming graphics cache pointer and calls the override. Any exception is converted
  /// like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object the override reports. This callback has no
  /// exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped for the override, and the uint flags it returns pass back
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id is wrapped with true here, whereas most other id callbacks in this class, such as
  /// subSwapIdWith and objectClosed, pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The open mode arrives as an int and is cast to OdDb_OpenMode for the override. The override's
  /// result enum goes back as its int value, so the numeric values on both sides must agree.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
try {
      subClose();
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the erasing flag straight to the override and returns its result enum as an int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object pointer and calls the override. Exceptions are converted as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other object's id pointer and forwards both swap flags unchanged. The two shorter
  /// overloads below do the same with fewer flags.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero audit-info pointer becomes null instead of a wrapper over a null pointer, so the
  /// override can test for absent audit info. composeForLoad handles its audit pointer the same
  /// way.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's result enum as an int. It has no catch block, unlike the void DXF
  /// output callback below.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code calls this only when dwgInFields is overridden. If the override then calls
  /// base.dwgInFields, the public method sees the override through swigMethodTypes21 and calls the
  /// explicit native entry point, which runs the native reading without calling back here again.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the DXF filer and returns the override's OdResult as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The R12 DXF read callback: same wrapping and int conversion as dxfInFields, keyed on its own
  /// delegate slot 25.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's merge-style enum as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The application name arrives as a UTF-16 string because of the LPWStr marshalling. The raw
  /// handle of the returned result buffer goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result-buffer pointer and passes it to the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the undo filer and the class object before calling the override, in the same order
  /// as swigMethodTypes30.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the reactor's object id, passing false, and calls the override. removePersistentReactor
  /// below mirrors this.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the modified sub-object and forwards it to the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments and only calls the override inside the usual exception conversion.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
try {
      xmitPropagateModify();
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// idMap arrives packed: director_UnpackData splits it into the real mapping pointer and director
  /// data. The override receives the mapping by ref, so it may replace it. The finally block
  /// reports a replacement back and always frees the packed data.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
IntPtr idMap_ptr;
    IntPtr directorData;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_ptr, out directorData);
    OdDbIdMapping idMap_ = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap_ptr, false, true);
    try {
      // The id pair is wrapped with false, and the owner object is wrapped like the other object
      // callbacks. idMap_ is passed by ref to match the by-ref OdDbIdMapping in swigMethodTypes35.
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_);
      return;
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      return;
    } finally {
      // Compares the handle now held by idMap_ with the pointer unpacked on entry. For example, if
      // the override assigns a new mapping, the two differ, and director_callUpdateFunction passes
      // the new pointer to native code. If they are equal, no update is made.
      IntPtr _swigtempptr__idMap_ = OdDbIdMapping.getCPtr(idMap_).Handle;
      if (idMap_ptr != _swigtempptr__idMap_) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(directorData, _swigtempptr__idMap_);
      }
      // Runs on every path, including after a converted exception, so the packed data from
      // director_UnpackData is always released exactly once.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
}

  /// <summary>
  /// Wraps both the source object and the new copy, and passes them in that order to the override.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the erased object together with the erasing flag. The one-argument overload below
  /// omits the flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// This and the following notification callbacks (openedForModify, modified, modifyUndone,
  /// modifiedXData, unappended, reappended, modifiedGraphics) each wrap one object pointer and call
  /// the matching override. Exceptions are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps two pointers, the notifying object and its modified sub-object, and passes them in that
  /// order.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives an object id rather than an object pointer, and wraps it with false before calling
  /// the override.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the source object as OdRxObject and calls the override, with the usual exception
  /// conversion.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer and returns the override's version enum as its int value.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// The single-argument overload: same filer wrapping and int conversion, matched through
  /// swigMethodTypes51.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Casts the version int to DwgVersion and wraps the replacement id. It returns the raw handle of
  /// the object the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Like the overload above, but first casts the save format int to OdDb_SaveType. The argument
  /// order is format, then version, as in swigMethodTypes53.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts format and version to their enums, and turns a zero audit pointer into null as the audit
  /// callback does.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
try {
      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the drawable the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// The field name arrives as a UTF-16 string. The returned id's raw handle goes back to native
  /// code, and errors are rethrown after conversion as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, IntPtr pField) {
try {
      HandleRef _result_ = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
      return _result_.Handle;
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the field id with true and returns the override's result enum as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// The by-name overload: it returns the removed field's id handle and rethrows after converting
  /// errors, because it has a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName) {
try {
      HandleRef _result_ = OdDbObjectId.getCPtr(removeField(fieldName));
      return _result_.Handle;
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the proposed class object and returns the handle of the class object the override
  /// chooses.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id pointer passes through unwrapped, matching the IntPtr entry in swigMethodTypes60,
  /// and the result enum returns as an int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// The override's parameter is out, so it cannot read the placeholder wrapper built from the
  /// incoming pointer. pCurve_ is replaced by whatever the override assigns, and the result code
  /// returns as an int.
  /// </summary>
  private int SwigDirectorMethodgetGeometry(IntPtr pCurve) {
    OdGeCurve3d pCurve_ = new OdGeCurve3d(pCurve, true);
    try {
      return (int)getGeometry(out pCurve_);
    } finally {
      pCurve = OdGeCurve3d.getCPtr(pCurve_).Handle;
    }
  }

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod, indexed to match the delegate fields
  /// and types. Empty arrays match parameterless overloads. An entry that differs from the real
  /// override signature makes the override go undetected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// The third entry is a by-ref type because appendToOwner takes its id mapping by ref. GetMethod
  /// would not match a plain OdDbIdMapping type.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(OdRxObject) };
  /// <summary>
  /// The maintenance version is an out parameter, so a by-ref MaintReleaseVer type is needed to
  /// match the override.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// exchangeXData is an out bool in both decomposeForSave overloads, hence the by-ref bool in this
  /// array and in swigMethodTypes53.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  /// <summary>
  /// getGeometry's curve is an out parameter, so this array also serves the reflection check made
  /// in the public getGeometry.
  /// </summary>
  private static Type[] swigMethodTypes61 = new Type[] { typeof(OdGeCurve3d).MakeByRefType() };

  /// <summary>
  /// The native-facing signatures of the callbacks. Object pointers and ids are IntPtr, enums cross
  /// as int or uint, and strings are marshalled as UTF-16. Each type N matches the
  /// SwigDirectorMethod callback stored in swigDelegateN.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbPointPath_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbPointPath_1();
  public delegate void SwigDelegateOdDbPointPath_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbPointPath_3();
  public delegate bool SwigDelegateOdDbPointPath_4();
  public delegate IntPtr SwigDelegateOdDbPointPath_5();
  public delegate void SwigDelegateOdDbPointPath_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbPointPath_7();
  public delegate uint SwigDelegateOdDbPointPath_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbPointPath_9();
  public delegate void SwigDelegateOdDbPointPath_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbPointPath_11(int mode);
  public delegate void SwigDelegateOdDbPointPath_12();
  public delegate int SwigDelegateOdDbPointPath_13(bool erasing);
  public delegate void SwigDelegateOdDbPointPath_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbPointPath_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbPointPath_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbPointPath_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbPointPath_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbPointPath_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbPointPath_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbPointPath_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbPointPath_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbPointPath_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbPointPath_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbPointPath_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbPointPath_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbPointPath_27();
  /// <summary>
  /// The LPWStr attribute must match the one on SwigDirectorMethodxData, so the native caller's
  /// wide string arrives as a managed string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbPointPath_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName);
  public delegate void SwigDelegateOdDbPointPath_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbPointPath_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbPointPath_31(IntPtr objId);
  public delegate void SwigDelegateOdDbPointPath_32(IntPtr objId);
  public delegate void SwigDelegateOdDbPointPath_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbPointPath_34();
  /// <summary>
  /// idMap here is the packed pointer that SwigDirectorMethodappendToOwner unpacks and later frees,
  /// not the mapping itself.
  /// </summary>
  public delegate void SwigDelegateOdDbPointPath_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbPointPath_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbPointPath_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbPointPath_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbPointPath_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbPointPath_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbPointPath_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbPointPath_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbPointPath_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbPointPath_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbPointPath_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbPointPath_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbPointPath_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbPointPath_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbPointPath_49(IntPtr pSource);
  /// <summary>
  /// The maintenance-version argument is declared by value in this delegate and in its callback.
  /// </summary>
  public delegate int SwigDelegateOdDbPointPath_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbPointPath_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbPointPath_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbPointPath_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbPointPath_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbPointPath_55();
  public delegate IntPtr SwigDelegateOdDbPointPath_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbPointPath_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbPointPath_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName);
  public delegate IntPtr SwigDelegateOdDbPointPath_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbPointPath_60(IntPtr pClsid);
  /// <summary>
  /// The curve crosses as a single IntPtr, which the callback wraps before calling the getGeometry
  /// override.
  /// </summary>
  public delegate int SwigDelegateOdDbPointPath_61(IntPtr pCurve);
}

}
