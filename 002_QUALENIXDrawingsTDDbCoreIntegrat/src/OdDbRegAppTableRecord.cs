/*
 * Wraps a native registered-application table record so managed code can create, cast, file and
 * erase it, and so a managed subclass can stand in for the native virtual methods. Every public
 * method forwards to a P/Invoke entry with the stored native pointer, then rethrows any exception
 * the native side left pending. For overridable virtuals, SwigDerivedClassHasMethod checks by
 * reflection whether the runtime type overrides the method, and the wrapper then picks the
 * explicit native entry over the ordinary virtual one. SwigDirectorConnect builds one delegate per
 * overridden virtual and hands the whole set to native code at once. Native calls then land in the
 * private SwigDirectorMethod invokers, which turn raw pointers into wrappers, run the override and
 * convert results and exceptions back.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDbRegAppTableRecord : OdDbSymbolTableRecord {
  /// <summary>
  /// Native pointer to this record as its own type, kept apart from the upcast pointer the base
  /// class holds. Every P/Invoke call in this class passes it, and Dispose replaces it with a zero
  /// handle once the native object is released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code by SwigDirectorConnect, one per overridable virtual, numbered
  /// to match swigMethodTypesN and SwigDelegateOdDbRegAppTableRecord_N. Holding them in fields
  /// keeps them reachable as long as the wrapper lives. A marshalled delegate that the garbage
  /// collector reclaimed would leave native code holding a function pointer to nothing. A field
  /// stays null when the runtime type does not override that method.
  /// </summary>
  private SwigDelegateOdDbRegAppTableRecord_0 swigDelegate0;
  private SwigDelegateOdDbRegAppTableRecord_1 swigDelegate1;
  private SwigDelegateOdDbRegAppTableRecord_2 swigDelegate2;
  private SwigDelegateOdDbRegAppTableRecord_3 swigDelegate3;
  private SwigDelegateOdDbRegAppTableRecord_4 swigDelegate4;
  private SwigDelegateOdDbRegAppTableRecord_5 swigDelegate5;
  private SwigDelegateOdDbRegAppTableRecord_6 swigDelegate6;
  private SwigDelegateOdDbRegAppTableRecord_7 swigDelegate7;
  private SwigDelegateOdDbRegAppTableRecord_8 swigDelegate8;
  private SwigDelegateOdDbRegAppTableRecord_9 swigDelegate9;
  private SwigDelegateOdDbRegAppTableRecord_10 swigDelegate10;
  private SwigDelegateOdDbRegAppTableRecord_11 swigDelegate11;
  private SwigDelegateOdDbRegAppTableRecord_12 swigDelegate12;
  private SwigDelegateOdDbRegAppTableRecord_13 swigDelegate13;
  private SwigDelegateOdDbRegAppTableRecord_14 swigDelegate14;
  private SwigDelegateOdDbRegAppTableRecord_15 swigDelegate15;
  private SwigDelegateOdDbRegAppTableRecord_16 swigDelegate16;
  private SwigDelegateOdDbRegAppTableRecord_17 swigDelegate17;
  private SwigDelegateOdDbRegAppTableRecord_18 swigDelegate18;
  private SwigDelegateOdDbRegAppTableRecord_19 swigDelegate19;
  private SwigDelegateOdDbRegAppTableRecord_20 swigDelegate20;
  private SwigDelegateOdDbRegAppTableRecord_21 swigDelegate21;
  private SwigDelegateOdDbRegAppTableRecord_22 swigDelegate22;
  private SwigDelegateOdDbRegAppTableRecord_23 swigDelegate23;
  private SwigDelegateOdDbRegAppTableRecord_24 swigDelegate24;
  private SwigDelegateOdDbRegAppTableRecord_25 swigDelegate25;
  private SwigDelegateOdDbRegAppTableRecord_26 swigDelegate26;
  private SwigDelegateOdDbRegAppTableRecord_27 swigDelegate27;
  private SwigDelegateOdDbRegAppTableRecord_28 swigDelegate28;
  private SwigDelegateOdDbRegAppTableRecord_29 swigDelegate29;
  private SwigDelegateOdDbRegAppTableRecord_30 swigDelegate30;
  private SwigDelegateOdDbRegAppTableRecord_31 swigDelegate31;
  private SwigDelegateOdDbRegAppTableRecord_32 swigDelegate32;
  private SwigDelegateOdDbRegAppTableRecord_33 swigDelegate33;
  private SwigDelegateOdDbRegAppTableRecord_34 swigDelegate34;
  /// <summary>
  /// Index 35 carries appendToOwner, the only callback whose native argument is packed by-reference
  /// data that its invoker must unpack, possibly write back, and free.
  /// </summary>
  private SwigDelegateOdDbRegAppTableRecord_35 swigDelegate35;
  private SwigDelegateOdDbRegAppTableRecord_36 swigDelegate36;
  private SwigDelegateOdDbRegAppTableRecord_37 swigDelegate37;
  private SwigDelegateOdDbRegAppTableRecord_38 swigDelegate38;
  private SwigDelegateOdDbRegAppTableRecord_39 swigDelegate39;
  private SwigDelegateOdDbRegAppTableRecord_40 swigDelegate40;
  private SwigDelegateOdDbRegAppTableRecord_41 swigDelegate41;
  private SwigDelegateOdDbRegAppTableRecord_42 swigDelegate42;
  private SwigDelegateOdDbRegAppTableRecord_43 swigDelegate43;
  private SwigDelegateOdDbRegAppTableRecord_44 swigDelegate44;
  private SwigDelegateOdDbRegAppTableRecord_45 swigDelegate45;
  private SwigDelegateOdDbRegAppTableRecord_46 swigDelegate46;
  private SwigDelegateOdDbRegAppTableRecord_47 swigDelegate47;
  private SwigDelegateOdDbRegAppTableRecord_48 swigDelegate48;
  private SwigDelegateOdDbRegAppTableRecord_49 swigDelegate49;
  private SwigDelegateOdDbRegAppTableRecord_50 swigDelegate50;
  private SwigDelegateOdDbRegAppTableRecord_51 swigDelegate51;
  private SwigDelegateOdDbRegAppTableRecord_52 swigDelegate52;
  private SwigDelegateOdDbRegAppTableRecord_53 swigDelegate53;
  private SwigDelegateOdDbRegAppTableRecord_54 swigDelegate54;
  private SwigDelegateOdDbRegAppTableRecord_55 swigDelegate55;
  private SwigDelegateOdDbRegAppTableRecord_56 swigDelegate56;
  private SwigDelegateOdDbRegAppTableRecord_57 swigDelegate57;
  private SwigDelegateOdDbRegAppTableRecord_58 swigDelegate58;
  private SwigDelegateOdDbRegAppTableRecord_59 swigDelegate59;
  private SwigDelegateOdDbRegAppTableRecord_60 swigDelegate60;
  /// <summary>
  /// Index 61, setName, is the last slot. SwigDirectorConnect passes fields 0 through 61 in order,
  /// so a new callback needs a field, a delegate type, a method-type array and an argument in that
  /// call, all at the same index.
  /// </summary>
  private SwigDelegateOdDbRegAppTableRecord_61 swigDelegate61;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base constructor receives the pointer after
  /// OdDbRegAppTableRecord_SWIGUpcast converts it to the base type, because under native multiple
  /// inheritance the base part can sit at a different address. This class keeps the unconverted
  /// pointer for its own calls. cMemoryOwn goes to the base, and Dispose here reads it back as
  /// swigCMemOwn to decide whether to delete the native record.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRegAppTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the native pointer for P/Invoke arguments. A null wrapper maps to a HandleRef with
  /// IntPtr.Zero, so native code receives a null pointer instead of managed code throwing. The
  /// HandleRef keeps obj reachable for the duration of the call it is passed to.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRegAppTableRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native record at most once per wrapper. The lock on this serialises concurrent
  /// Dispose calls. Inside it, swigCMemOwn is cleared before delete_OdDbRegAppTableRecord runs, so
  /// a second call cannot delete again. A wrapper that does not own its memory only drops its
  /// pointer. base.Dispose runs on every call, repeats included, so the base can release its own
  /// upcast pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbRegAppTableRecord(swigCPtr);
        }
        // Zeroed whether or not the memory was owned, so a repeat Dispose skips the block and
        // getCPtr on a disposed wrapper hands native code a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to view pObj as a registered-application record and wraps the pointer it
  /// returns. Declared new because it hides the base class's static cast with a return type of this
  /// class. Like createObject, it passes true as the second GetRXObject argument, while desc, isA
  /// and queryX pass false.
  /// </summary>
  public new static OdDbRegAppTableRecord cast(OdRxObject pObj) {
    OdDbRegAppTableRecord ret = Helpers.GetRXObject<OdDbRegAppTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native entries record an exception in SWIGPendingException instead of throwing across the
    // boundary. This check rethrows it in managed code before the possibly meaningless result
    // reaches the caller. Every wrapper below repeats the check right after its native call.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this record type, the same for every instance. Being
  /// static and marked new, it hides the base type's descriptor rather than overriding it, so
  /// OdDbSymbolTableRecord.desc() still yields the base descriptor.
  /// </summary>
  new public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor. When a managed subclass overrides isA, that override
  /// reaches this body only through base.isA(), so the explicit native entry is used: it runs the
  /// native class's own isA non-virtually. A virtual native call would go back through the director
  /// delegate into the override and recurse. Without an override, the ordinary virtual entry is
  /// called. The reflection check runs on every call.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_isASwigExplicitOdDbRegAppTableRecord(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the protocol-extension object for protocolClass and wraps the pointer native code
  /// returns. The dispatch rule is the same as in isA, keyed on an override taking one OdRxClass
  /// (swigMethodTypes0), so an override's base.queryX call ends on the explicit path.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_queryXSwigExplicitOdDbRegAppTableRecord(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the record's fields from a DWG filer. The native entry returns the result code as an
  /// int, which is cast to OdResult. An override matching swigMethodTypes21 sends the call to the
  /// explicit entry, as in isA.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_dwgInFieldsSwigExplicitOdDbRegAppTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Writing counterpart of dwgInFields. It returns nothing, so a failure arrives only as a pending
  /// exception rethrown below. The same dispatch rule applies, keyed on swigMethodTypes22.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_dwgOutFieldsSwigExplicitOdDbRegAppTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF reading with the same structure as dwgInFields, but it takes an OdDbDxfFiler, and the
  /// override check uses swigMethodTypes23.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_dxfInFieldsSwigExplicitOdDbRegAppTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// DXF writing. There is no result code, so the pending-exception check is the only failure
  /// signal.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_dxfOutFieldsSwigExplicitOdDbRegAppTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// R12 variant of dxfInFields with its own native entries and its own override key,
  /// swigMethodTypes25. Overriding dxfInFields alone therefore does not change which entry this
  /// method uses.
  /// </summary>
  public override OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_dxfInFields_R12SwigExplicitOdDbRegAppTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// R12 counterpart of dxfOutFields. Dispatch depends only on an override named dxfOutFields_R12.
  /// </summary>
  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_dxfOutFields_R12SwigExplicitOdDbRegAppTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// erasing is passed unchanged, so erasing and unerasing go through the same entry. The native
  /// result code comes back as OdResult. An override with a single bool parameter
  /// (swigMethodTypes13) selects the explicit entry.
  /// </summary>
  public override OdResult subErase(bool erasing) {
    int ret = SwigDerivedClassHasMethod("subErase", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_subEraseSwigExplicitOdDbRegAppTableRecord(swigCPtr, erasing) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_subErase(swigCPtr, erasing);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Calls native code directly with the caller's raw pointer and no override check.
  /// SwigDirectorConnect builds no delegate for this method, so native code never reaches a managed
  /// override of it through this class, and only managed callers see such an override.
  /// </summary>
  public virtual OdResult SubGetClassID(IntPtr pClsid) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_SubGetClassID(swigCPtr, pClsid);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Takes an arbitrary native pointer, not this wrapper's, and returns the class name native code
  /// reports for it. It is protected and static and hides the base type's method of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has native code create a new record and wraps the result. Any native failure surfaces through
  /// the pending-exception check, not through a null return.
  /// </summary>
  public new static OdDbRegAppTableRecord createObject() {
    OdDbRegAppTableRecord ret = Helpers.GetRXObject<OdDbRegAppTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table for native code. Each check asks whether the runtime type declares
  /// an override with exactly the parameter list in the paired swigMethodTypes array, and only then
  /// binds a delegate to the matching private invoker. All 62 fields, null ones included, go to
  /// OdDbRegAppTableRecord_director_connect in index order. For a plain OdDbRegAppTableRecord every
  /// check is false and every slot is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbRegAppTableRecord_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbRegAppTableRecord_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbRegAppTableRecord_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbRegAppTableRecord_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbRegAppTableRecord_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbRegAppTableRecord_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbRegAppTableRecord_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbRegAppTableRecord_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbRegAppTableRecord_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbRegAppTableRecord_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbRegAppTableRecord_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbRegAppTableRecord_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbRegAppTableRecord_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbRegAppTableRecord_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbRegAppTableRecord_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads taking three, two and one arguments. Each gets its own
    // type array and delegate (15, 16, 17), so overriding one overload connects only that one.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbRegAppTableRecord_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbRegAppTableRecord_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbRegAppTableRecord_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbRegAppTableRecord_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbRegAppTableRecord_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbRegAppTableRecord_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbRegAppTableRecord_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbRegAppTableRecord_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbRegAppTableRecord_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbRegAppTableRecord_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbRegAppTableRecord_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbRegAppTableRecord_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbRegAppTableRecord_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbRegAppTableRecord_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbRegAppTableRecord_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbRegAppTableRecord_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbRegAppTableRecord_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbRegAppTableRecord_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbRegAppTableRecord_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbRegAppTableRecord_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbRegAppTableRecord_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbRegAppTableRecord_36(SwigDirectorMethodcopied);
    // erased has two overloads, with and without the erasing flag, told apart by type arrays 37
    // and 38.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbRegAppTableRecord_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbRegAppTableRecord_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbRegAppTableRecord_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbRegAppTableRecord_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbRegAppTableRecord_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbRegAppTableRecord_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbRegAppTableRecord_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbRegAppTableRecord_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbRegAppTableRecord_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbRegAppTableRecord_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbRegAppTableRecord_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbRegAppTableRecord_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbRegAppTableRecord_49(SwigDirectorMethodcopyMeFrom);
    // The first overload's type array ends with MaintReleaseVer by reference, so it is found only
    // when the override declares that parameter as ref or out.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbRegAppTableRecord_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbRegAppTableRecord_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // Both decomposeForSave overloads end with a by-reference bool in their type arrays. The
    // second adds a leading OdDb_SaveType.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbRegAppTableRecord_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbRegAppTableRecord_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbRegAppTableRecord_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbRegAppTableRecord_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbRegAppTableRecord_56(SwigDirectorMethodsetField);
    // removeField overloads differ only in parameter type, OdDbObjectId for slot 57 and string for
    // slot 58.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbRegAppTableRecord_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbRegAppTableRecord_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbRegAppTableRecord_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbRegAppTableRecord_60(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbRegAppTableRecord_61(SwigDirectorMethodsetName);
    // The argument order must equal the native parameter order. A slot shifted by one would make
    // native code call an invoker through a delegate with the wrong signature.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTableRecord_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
  }

  /// <summary>
  /// Looks up methodName on the runtime type with exactly methodTypes as parameters, public or
  /// non-public, instance only. It reports whether the declaring type lies strictly below this
  /// class. IsSubclassOf is false for the type itself, so a method declared here or on a base
  /// yields false. Example: MyApp : OdDbRegAppTableRecord overriding isA() gives DeclaringType
  /// MyApp and true. A subclass of MyApp that does not override isA still yields true. A plain
  /// instance yields false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbRegAppTableRecord));
    return hasDerivedMethod;
  }

  // Derived method invokers
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      // Wraps the incoming descriptor pointer, calls queryX virtually so the override runs, and
      // returns the raw pointer of the object the override gives back.
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls isA virtually, which reaches the subclass override. An override that calls base.isA()
  /// goes to the explicit native entry, not back into this invoker.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Pattern for the void invokers below. pSource is wrapped, the override is called, and any
  /// exception is caught here instead of unwinding through the native frame that invoked the
  /// delegate. The three OdError-family catches hand the exception object to throw_native_OdError,
  /// and anything else is reduced to its ToString text for throw_native_exception_string. The
  /// catches run from specific to general because catch (Exception) matches everything.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// The enum result is converted to int for the native return slot. This invoker, like the other
  /// value-returning ones without a Func wrapper, has no catch blocks.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
  }

  /// <summary>
  /// The override's bool result is returned as is. The delegate type declares bool, so the
  /// marshaller performs the conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
  }

  /// <summary>
  /// Pattern for value-returning invokers that convert exceptions. The body runs inside an
  /// immediately invoked Func, and each catch reports the error to native code and then throws the
  /// same exception object again, so no path ends without a value. On success the result is the raw
  /// pointer from OdDbStub.getCPtr of the id the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef rawRet = OdDbStub.getCPtr(id());
        return rawRet.Handle;
      } catch (OdEdEmptyInput ex1) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
        throw ex1;
      } catch (OdEdOtherInput ex2) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
        throw ex2;
      } catch (OdError ex3) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
        throw ex3;
      } catch (Exception ex4) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
        throw ex4;
      }
    }).Invoke();
  }

  /// <summary>
  /// pNode is wrapped as OdGsCache, so the override receives a wrapper rather than a pointer.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// vd is wrapped as OdGiViewportDraw, and the override's flags come back unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// The flag value passes straight through as uint, with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the owner id with true as the second OdDbObjectId argument. Of the other id-taking
  /// invokers, only removeField__SWIG_0 does the same; the rest pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// The native open mode arrives as an int and is cast to OdDb_OpenMode, and the OdResult returned
  /// is cast back. C# enum casts do not check range, so a mode value the enum does not name still
  /// reaches the override unchanged.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes no arguments, so the only work besides the call is exception conversion.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// erasing passes through, and the override's result code crosses back as int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
  }

  /// <summary>
  /// pNewObject is wrapped as OdDbObject before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// swapXdata and swapExtDict cross as plain bools. otherId becomes an OdDbObjectId with false as
  /// its second argument.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Two-argument overload. Only swapXdata is forwarded besides the id.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// One-argument overload, reached only when the override takes just an OdDbObjectId.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// A null native pointer reaches the override as null, and any other pointer is wrapped in a new
  /// OdDbAuditInfo with false as its second argument. An override must therefore handle a null
  /// audit object.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// The filer is wrapped as OdDbDxfFiler, and the result code is cast to int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
      return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void DXF output; failures travel only as converted exceptions.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Calls dwgInFields virtually. If the override calls base.dwgInFields, the public wrapper above
  /// takes the explicit native entry, so control does not loop back here.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Same as dwgInFields but for output, with exception conversion because nothing is returned.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// DXF field input. The override's OdResult goes back as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF field output with exception conversion.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// R12 DXF input, dispatched separately from dxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
      return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// R12 DXF output, dispatched separately from dxfOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// The override's enum result is converted to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives as a null-terminated UTF-16 string, marshalled through the LPWStr
  /// attribute. The result buffer the override returns goes back as its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// pRb is wrapped as OdResBuf before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Both pointers are wrapped, the undo filer as OdDbDwgFiler and the class as OdRxClass, in the
  /// order native code gives them.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// objId becomes an OdDbObjectId with false as its second argument.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Mirror of addPersistentReactor with the same id wrapping.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// pSubObj is wrapped as OdDbObject for the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// No arguments; the override is called and its exceptions are converted.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// ownerIdMap is packed data for a by-reference argument, not a plain object pointer.
  /// director_UnpackData yields the current mapping pointer (_ownerIdMap0) and a value used to
  /// write back a replacement (_ownerIdMap01). The wrapped mapping goes to the override by ref, so
  /// the override may swap it. The finally block runs after success and after every catch.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr ownerIdMap) {
    IntPtr _ownerIdMap0;
    IntPtr _ownerIdMap01;
    OdSwigDirectorHelper.director_UnpackData(ownerIdMap, out _ownerIdMap0, out _ownerIdMap01);
    OdDbIdMapping _ownerIdMap = Helpers.GetRXObject<OdDbIdMapping>(_ownerIdMap0, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref _ownerIdMap);
      return;
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
      return;
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
      return;
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
      return;
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
      return;
    } finally {
      // Compares the mapping pointer after the call with the one before. Example: an override that
      // leaves the map alone gives equal pointers and no update. One that assigns another mapping
      // triggers director_callUpdateFunction with that mapping's pointer.
      IntPtr _ownerIdMap02 = OdDbIdMapping.getCPtr(_ownerIdMap).Handle;
      if (_ownerIdMap0 != _ownerIdMap02) {
        OdSwigDirectorHelper.director_callUpdateFunction(_ownerIdMap01, _ownerIdMap02);
      }
      // Runs on every path, after any write-back, including paths where an exception was reported
      // to native code.
      OdSwigDirectorHelper.director_freeData(ownerIdMap);
    }
  }

  /// <summary>
  /// Both the source and the new object are wrapped as OdDbObject, in that order.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Overload with the erasing flag, which is forwarded unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Overload without the flag, selected by type array 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Notification invokers from here to modifiedGraphics share the copyFrom pattern. Each wraps the
  /// notifying object's pointer as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Open-for-modify notification, wrapped the same way as goodbye.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Two objects are wrapped, the notifying object and the modified sub-object, in native order.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// The only notification here keyed by id: objectId becomes an OdDbObjectId with false as its
  /// second argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Same shape as copyFrom, with pSource wrapped as OdRxObject.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// The filer is wrapped as OdDbFiler, and the version the override returns is cast to int for
  /// native code.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Single-argument overload, found only when the override takes just an OdDbFiler.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
      return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver arrives as an int and is cast to DwgVersion, and replaceId becomes an OdDbObjectId. The
  /// object the override returns goes back as its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Adds the save format, cast to OdDb_SaveType, ahead of the version.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Uses the same enum casts as decomposeForSave__SWIG_1 and the same null-to-null rule for the
  /// audit pointer as the audit invoker.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the drawable the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
      return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// fieldName arrives as UTF-16 and pField is wrapped as OdDbField. The result is the raw pointer
  /// of the OdDbObjectId the override returns, in the same Func pattern as the id invoker.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef rawRet = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return rawRet.Handle;
      } catch (OdEdEmptyInput ex1) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
        throw ex1;
      } catch (OdEdOtherInput ex2) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
        throw ex2;
      } catch (OdError ex3) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
        throw ex3;
      } catch (Exception ex4) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
        throw ex4;
      }
    }).Invoke();
  }

  /// <summary>
  /// By-id overload. It builds the id with true as its second argument, like setOwnerId, and
  /// returns the override's result code as int without catch blocks.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// By-name overload. It returns the removed field's id pointer and reports and rethrows
  /// exceptions like setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef rawRet = OdDbObjectId.getCPtr(removeField(fieldName));
        return rawRet.Handle;
      } catch (OdEdEmptyInput ex1) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
        throw ex1;
      } catch (OdEdOtherInput ex2) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
        throw ex2;
      } catch (OdError ex3) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
        throw ex3;
      } catch (Exception ex4) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
        throw ex4;
      }
    }).Invoke();
  }

  /// <summary>
  /// The class pointer is wrapped as OdRxClass, and the descriptor the override returns goes back
  /// as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
      return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The override's name goes back to native code as a UTF-16 string through the return attribute.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
      return getName();
  }

  /// <summary>
  /// sName arrives as UTF-16 and reaches the override as a managed string.
  /// </summary>
  private void SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string sName) {
    try {
      setName(sName);
    } catch (OdEdEmptyInput ex1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex1);
    } catch (OdEdOtherInput ex2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex2);
    } catch (OdError ex3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex3);
    } catch (Exception ex4) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex4.ToString());
    }
  }


    // Method Types
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// These parameter lists are matched exactly by SwigDerivedClassHasMethod, and array N pairs with
  /// swigDelegateN. An empty array matches only a parameterless overload, so this one finds isA()
  /// and nothing else.
  /// </summary>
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
  /// <summary>
  /// Arrays 15 to 17 tell apart the three subSwapIdWith overloads by length alone.
  /// </summary>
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
  /// <summary>
  /// A single string parameter, matching the application-name overload of xData.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType marks the ref OdDbIdMapping parameter. Without it, GetMethod would look for a
  /// by-value parameter and miss the override.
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
  /// MaintReleaseVer by reference, so only an override declaring it ref or out matches.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The trailing by-reference bool must be declared by reference in the override for the lookup to
  /// succeed.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes60 = new Type[] {  };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(string) };
  /// <summary>
  /// Signatures native code calls through. Every managed object crosses as IntPtr, enums as int,
  /// and strings as LPWStr. Delegate N must match invoker N and native slot N in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbRegAppTableRecord_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbRegAppTableRecord_1();
  public delegate void SwigDelegateOdDbRegAppTableRecord_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbRegAppTableRecord_3();
  public delegate bool SwigDelegateOdDbRegAppTableRecord_4();
  public delegate IntPtr SwigDelegateOdDbRegAppTableRecord_5();
  public delegate void SwigDelegateOdDbRegAppTableRecord_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbRegAppTableRecord_7();
  public delegate uint SwigDelegateOdDbRegAppTableRecord_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbRegAppTableRecord_9();
  public delegate void SwigDelegateOdDbRegAppTableRecord_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbRegAppTableRecord_11(int mode);
  public delegate void SwigDelegateOdDbRegAppTableRecord_12();
  public delegate int SwigDelegateOdDbRegAppTableRecord_13(bool erasing);
  public delegate void SwigDelegateOdDbRegAppTableRecord_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbRegAppTableRecord_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbRegAppTableRecord_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbRegAppTableRecord_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbRegAppTableRecord_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbRegAppTableRecord_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbRegAppTableRecord_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbRegAppTableRecord_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbRegAppTableRecord_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbRegAppTableRecord_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbRegAppTableRecord_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbRegAppTableRecord_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbRegAppTableRecord_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbRegAppTableRecord_27();
  /// <summary>
  /// The string parameter carries the same LPWStr attribute as its invoker, so both sides agree on
  /// UTF-16.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbRegAppTableRecord_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbRegAppTableRecord_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbRegAppTableRecord_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbRegAppTableRecord_31(IntPtr objId);
  public delegate void SwigDelegateOdDbRegAppTableRecord_32(IntPtr objId);
  public delegate void SwigDelegateOdDbRegAppTableRecord_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbRegAppTableRecord_34();
  /// <summary>
  /// Three pointers, the last being the packed by-reference mapping that the appendToOwner invoker
  /// unpacks.
  /// </summary>
  public delegate void SwigDelegateOdDbRegAppTableRecord_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr ownerIdMap);
  public delegate void SwigDelegateOdDbRegAppTableRecord_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbRegAppTableRecord_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbRegAppTableRecord_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbRegAppTableRecord_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbRegAppTableRecord_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbRegAppTableRecord_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbRegAppTableRecord_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbRegAppTableRecord_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbRegAppTableRecord_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbRegAppTableRecord_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbRegAppTableRecord_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbRegAppTableRecord_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbRegAppTableRecord_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbRegAppTableRecord_49(IntPtr pSource);
  /// <summary>
  /// MaintReleaseVer crosses this delegate by value, matching the invoker's parameter.
  /// </summary>
  public delegate int SwigDelegateOdDbRegAppTableRecord_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbRegAppTableRecord_51(IntPtr pFiler);
  /// <summary>
  /// exchangeXData crosses by value as bool in both decomposeForSave delegates.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbRegAppTableRecord_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbRegAppTableRecord_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbRegAppTableRecord_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbRegAppTableRecord_55();
  public delegate IntPtr SwigDelegateOdDbRegAppTableRecord_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbRegAppTableRecord_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbRegAppTableRecord_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbRegAppTableRecord_59(IntPtr pClass);
  /// <summary>
  /// The return attribute makes the string go back to native code as UTF-16, matching the getName
  /// invoker's own attribute.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDbRegAppTableRecord_60();
  /// <summary>
  /// Last slot, index 61, taking the new name as UTF-16.
  /// </summary>
  public delegate void SwigDelegateOdDbRegAppTableRecord_61([MarshalAs(UnmanagedType.LPWStr)] string sName);
}
}
