/*
 * Wraps a native long-transaction object so .NET code can read its origin and destination blocks,
 * manage the set of checked-out objects and sync that set back. Every call passes the native
 * pointer across P/Invoke and then turns any pending native error into a managed exception.
 * Virtual methods work in both directions. The overrides here call the native class's own
 * implementation when a derived .NET class overrides the method. A connect step registers
 * delegates so native code can call those overrides back. Reflection on the runtime type decides
 * which methods count as overridden, and each callback turns managed exceptions into native errors
 * before control goes back to native code.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;


/// <summary>
/// Instances either wrap a native pointer handed in by the interop layer or come from createObject.
/// The class adds the long-transaction calls and the callback plumbing on top of OdDbObject.
/// </summary>
public class OdDbLongTransaction : OdDbObject {
  /// <summary>
  /// This class's own view of the native pointer, kept apart from the upcast pointer the base class
  /// receives. Every call in this class passes it. Dispose resets it to IntPtr.Zero, so a later
  /// call hands native code a null pointer rather than the address of a freed object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// One callback delegate for each overridable native virtual, numbered to match swigMethodTypes0
  /// to 60. Each stays null unless SwigDirectorConnect finds an override in a derived class. Native
  /// code keeps only the function pointers, so these instance fields are what keep the delegates
  /// reachable; without them the garbage collector could collect a delegate while native code can
  /// still call it.
  /// </summary>
  private SwigDelegateOdDbLongTransaction_0 swigDelegate0;
  private SwigDelegateOdDbLongTransaction_1 swigDelegate1;
  private SwigDelegateOdDbLongTransaction_2 swigDelegate2;
  private SwigDelegateOdDbLongTransaction_3 swigDelegate3;
  private SwigDelegateOdDbLongTransaction_4 swigDelegate4;
  private SwigDelegateOdDbLongTransaction_5 swigDelegate5;
  private SwigDelegateOdDbLongTransaction_6 swigDelegate6;
  private SwigDelegateOdDbLongTransaction_7 swigDelegate7;
  private SwigDelegateOdDbLongTransaction_8 swigDelegate8;
  private SwigDelegateOdDbLongTransaction_9 swigDelegate9;
  private SwigDelegateOdDbLongTransaction_10 swigDelegate10;
  private SwigDelegateOdDbLongTransaction_11 swigDelegate11;
  private SwigDelegateOdDbLongTransaction_12 swigDelegate12;
  private SwigDelegateOdDbLongTransaction_13 swigDelegate13;
  private SwigDelegateOdDbLongTransaction_14 swigDelegate14;
  private SwigDelegateOdDbLongTransaction_15 swigDelegate15;
  private SwigDelegateOdDbLongTransaction_16 swigDelegate16;
  private SwigDelegateOdDbLongTransaction_17 swigDelegate17;
  private SwigDelegateOdDbLongTransaction_18 swigDelegate18;
  private SwigDelegateOdDbLongTransaction_19 swigDelegate19;
  private SwigDelegateOdDbLongTransaction_20 swigDelegate20;
  private SwigDelegateOdDbLongTransaction_21 swigDelegate21;
  private SwigDelegateOdDbLongTransaction_22 swigDelegate22;
  private SwigDelegateOdDbLongTransaction_23 swigDelegate23;
  private SwigDelegateOdDbLongTransaction_24 swigDelegate24;
  private SwigDelegateOdDbLongTransaction_25 swigDelegate25;
  private SwigDelegateOdDbLongTransaction_26 swigDelegate26;
  private SwigDelegateOdDbLongTransaction_27 swigDelegate27;
  private SwigDelegateOdDbLongTransaction_28 swigDelegate28;
  private SwigDelegateOdDbLongTransaction_29 swigDelegate29;
  private SwigDelegateOdDbLongTransaction_30 swigDelegate30;
  private SwigDelegateOdDbLongTransaction_31 swigDelegate31;
  private SwigDelegateOdDbLongTransaction_32 swigDelegate32;
  private SwigDelegateOdDbLongTransaction_33 swigDelegate33;
  private SwigDelegateOdDbLongTransaction_34 swigDelegate34;
  private SwigDelegateOdDbLongTransaction_35 swigDelegate35;
  private SwigDelegateOdDbLongTransaction_36 swigDelegate36;
  private SwigDelegateOdDbLongTransaction_37 swigDelegate37;
  private SwigDelegateOdDbLongTransaction_38 swigDelegate38;
  private SwigDelegateOdDbLongTransaction_39 swigDelegate39;
  private SwigDelegateOdDbLongTransaction_40 swigDelegate40;
  private SwigDelegateOdDbLongTransaction_41 swigDelegate41;
  private SwigDelegateOdDbLongTransaction_42 swigDelegate42;
  private SwigDelegateOdDbLongTransaction_43 swigDelegate43;
  private SwigDelegateOdDbLongTransaction_44 swigDelegate44;
  private SwigDelegateOdDbLongTransaction_45 swigDelegate45;
  private SwigDelegateOdDbLongTransaction_46 swigDelegate46;
  private SwigDelegateOdDbLongTransaction_47 swigDelegate47;
  private SwigDelegateOdDbLongTransaction_48 swigDelegate48;
  private SwigDelegateOdDbLongTransaction_49 swigDelegate49;
  private SwigDelegateOdDbLongTransaction_50 swigDelegate50;
  private SwigDelegateOdDbLongTransaction_51 swigDelegate51;
  private SwigDelegateOdDbLongTransaction_52 swigDelegate52;
  private SwigDelegateOdDbLongTransaction_53 swigDelegate53;
  private SwigDelegateOdDbLongTransaction_54 swigDelegate54;
  private SwigDelegateOdDbLongTransaction_55 swigDelegate55;
  private SwigDelegateOdDbLongTransaction_56 swigDelegate56;
  private SwigDelegateOdDbLongTransaction_57 swigDelegate57;
  private SwigDelegateOdDbLongTransaction_58 swigDelegate58;
  private SwigDelegateOdDbLongTransaction_59 swigDelegate59;
  private SwigDelegateOdDbLongTransaction_60 swigDelegate60;

  /// <summary>
  /// Plain int constants with the values 0, 1 and 2, not an enum. type() also returns a raw int, so
  /// any comparison between them is int against int, with no range check on either side.
  /// </summary>
  public const int kSameDb = 0;

  public const int kXrefDb = 1;

  public const int kUnrelatedDb = 2;

  object locker = new object();

  /// <summary>
  /// The base constructor receives the pointer converted by OdDbLongTransaction_SWIGUpcast, so
  /// calls inherited from OdDbObject address the base part of the native object. This class keeps
  /// the unconverted cPtr. cMemoryOwn decides whether Dispose deletes the native object or only
  /// drops the reference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLongTransaction(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// For a null wrapper this returns a handle holding IntPtr.Zero, so passing null to any native
  /// entry point gives native code a null pointer instead of throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLongTransaction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole body runs under lock(this), so two threads disposing the same wrapper cannot both
  /// see a nonzero handle and both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete. A second Dispose, or one that
        // follows a delete which threw, then finds swigCMemOwn false and never deletes the same
        // pointer twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbLongTransaction(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the memory, so a borrowing
        // wrapper also stops addressing the native object once disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every path and inside the same lock, so the base class releases its
      // own pointer even when this class's handle was already zero from an earlier call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Native code converts pObj to this class and the result is wrapped. The pending-exception check
  /// after the native call is how an error raised inside native code reaches the caller, and every
  /// wrapper below repeats it before returning. Without it, a native failure would show up only as
  /// a default or zero result.
  /// </summary>
  public static OdDbLongTransaction cast(OdRxObject pObj) {
    OdDbLongTransaction ret = Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbLongTransaction>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static call that needs no instance and returns the descriptor of the native class itself.
  /// isA, by contrast, returns the descriptor of the object's runtime class. Both wrap the result
  /// with the flags false and true, whereas cast and createObject pass true for both, so keep each
  /// call's flags as they are.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SwigDerivedClassHasMethod checks whether the runtime type overrides isA. If it does, the
  /// explicit native entry runs the native class's own isA instead of dispatching virtually. When a
  /// derived override calls base.isA(), this stops native code from calling the override again and
  /// recursing. For a plain OdDbLongTransaction the check is false and the ordinary virtual entry
  /// is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_isASwigExplicitOdDbLongTransaction(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same selection as isA, keyed on swigMethodTypes0, which must keep listing exactly the
  /// parameter types of queryX(OdRxClass). The protocol class crosses as its native pointer, and a
  /// null argument arrives as a null pointer through getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_queryXSwigExplicitOdDbLongTransaction(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result comes back as a raw int with no enum conversion, unlike the work-set calls,
  /// which cast their results to OdResult.
  /// </summary>
  public int type() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_type(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new OdDbObjectId wrapper around the native result with the flag true, the
  /// position that holds cMemoryOwn in this class's own constructor. Two calls therefore give two
  /// distinct wrapper objects, even for the same id.
  /// </summary>
  public OdDbObjectId originBlock() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_originBlock(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId destinationBlock() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_destinationBlock(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getLongTransactionName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_getLongTransactionName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A failure that native code reports as a result code comes back as an OdResult value and is not
  /// thrown. Only an error raised as a native exception becomes a managed exception through the
  /// pending check, so callers must inspect the returned code.
  /// </summary>
  public OdResult addToWorkSet(OdDbObjectId ObjectId) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_addToWorkSet(swigCPtr, OdDbObjectId.getCPtr(ObjectId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdResult fadeExclusion(OdDbObjectId ObjectId) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_fadeExclusion(swigCPtr, OdDbObjectId.getCPtr(ObjectId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Reports failure the same way as addToWorkSet: as an OdResult code. The id argument crosses
  /// only as its native pointer.
  /// </summary>
  public OdResult removeFromWorkSet(OdDbObjectId id) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_removeFromWorkSet(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdResult syncWorkSet() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_syncWorkSet(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The three overloads call three separate native entry points rather than forwarding to each
  /// other with false. An omitted flag therefore takes whatever default the native side applies.
  /// The iterator is wrapped with both flags true, like createObject.
  /// </summary>
  public OdDbLongTransWorkSetIterator newWorkSetIterator(bool incRemovedObjs, bool incSecondaryObjs) {
    OdDbLongTransWorkSetIterator ret = Helpers.GetRXObject<OdDbLongTransWorkSetIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_newWorkSetIterator__SWIG_0(swigCPtr, incRemovedObjs, incSecondaryObjs), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbLongTransWorkSetIterator newWorkSetIterator(bool incRemovedObjs) {
    OdDbLongTransWorkSetIterator ret = Helpers.GetRXObject<OdDbLongTransWorkSetIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_newWorkSetIterator__SWIG_1(swigCPtr, incRemovedObjs), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbLongTransWorkSetIterator newWorkSetIterator() {
    OdDbLongTransWorkSetIterator ret = Helpers.GetRXObject<OdDbLongTransWorkSetIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_newWorkSetIterator__SWIG_2(swigCPtr), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId originObject(OdDbObjectId workSetId) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_originObject(swigCPtr, OdDbObjectId.getCPtr(workSetId)), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The one-argument overload also calls its own native entry point, not this one with a fixed
  /// value, so the getErased default is decided in native code.
  /// </summary>
  public bool workSetHas(OdDbObjectId ObjectId, bool getErased) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_workSetHas__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(ObjectId), getErased);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool workSetHas(OdDbObjectId ObjectId) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_workSetHas__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(ObjectId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool needsFading(OdDbObjectId ObjectId) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_needsFading(swigCPtr, OdDbObjectId.getCPtr(ObjectId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id map is wrapped with the same flags as desc, false then true, unlike the iterator above.
  /// A change to these flags changes how the wrapper and the native object relate, so they should
  /// stay as they are.
  /// </summary>
  public OdDbIdMapping activeIdMap() {
    OdDbIdMapping ret = Helpers.GetRXObject<OdDbIdMapping>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_activeIdMap(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A void override with the same explicit-entry selection as isA, keyed on swigMethodTypes30,
  /// which lists both parameter types in order. No result comes back, so the pending check is the
  /// only failure signal.
  /// </summary>
  public override void applyPartialUndo(OdDbDwgFiler pUndoFiler, OdRxClass pClassObj) {
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_applyPartialUndoSwigExplicitOdDbLongTransaction(swigCPtr, OdDbDwgFiler.getCPtr(pUndoFiler), OdRxClass.getCPtr(pClassObj)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_applyPartialUndo(swigCPtr, OdDbDwgFiler.getCPtr(pUndoFiler), OdRxClass.getCPtr(pClassObj));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index 21 pairs dwgInFields with swigMethodTypes21 both here and in SwigDirectorConnect. If the
  /// two uses drift apart, the override check looks up a different signature from the one native
  /// code calls back.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_dwgInFieldsSwigExplicitOdDbLongTransaction(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_dwgOutFieldsSwigExplicitOdDbLongTransaction(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as dwgInFields. The int result of either native entry is cast to OdResult, and
  /// erasing is passed through unchanged.
  /// </summary>
  public override OdResult subErase(bool erasing) {
    int ret = (SwigDerivedClassHasMethod("subErase", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_subEraseSwigExplicitOdDbLongTransaction(swigCPtr, erasing) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_subErase(swigCPtr, erasing));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be called without any wrapper instance for that
  /// object.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code creates a new object and the result is wrapped with both flags true, the same as
  /// cast. A native creation error surfaces through the pending check before the wrapper is
  /// returned.
  /// </summary>
  public static OdDbLongTransaction createObject() {
    OdDbLongTransaction ret = Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbLongTransaction>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 61 overridable virtuals, a delegate is created only when the runtime type
  /// overrides that method; all other slots stay null. The whole set then goes to native code in
  /// one call. A derived class that overrides only subErase, for example, fills swigDelegate13
  /// alone. Native code gets one callback, and every other virtual keeps its native behaviour.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the same index for the type array, the delegate field and the delegate type.
    // Adding or removing a method means changing all three together, as well as the argument
    // position in the connect call.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbLongTransaction_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbLongTransaction_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbLongTransaction_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbLongTransaction_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbLongTransaction_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbLongTransaction_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbLongTransaction_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbLongTransaction_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbLongTransaction_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbLongTransaction_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbLongTransaction_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbLongTransaction_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbLongTransaction_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbLongTransaction_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbLongTransaction_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads get separate slots 15 to 17 and separate type arrays, so
    // overriding only the three-argument form fills slot 15 and leaves 16 and 17 null.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbLongTransaction_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbLongTransaction_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbLongTransaction_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbLongTransaction_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbLongTransaction_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbLongTransaction_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbLongTransaction_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbLongTransaction_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbLongTransaction_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbLongTransaction_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbLongTransaction_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbLongTransaction_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbLongTransaction_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbLongTransaction_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbLongTransaction_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbLongTransaction_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbLongTransaction_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbLongTransaction_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbLongTransaction_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbLongTransaction_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbLongTransaction_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbLongTransaction_36(SwigDirectorMethodcopied);
    // erased has two overloads, slots 37 and 38, told apart only by the trailing bool in their
    // type arrays.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbLongTransaction_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbLongTransaction_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbLongTransaction_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbLongTransaction_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbLongTransaction_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbLongTransaction_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbLongTransaction_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbLongTransaction_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbLongTransaction_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbLongTransaction_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbLongTransaction_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbLongTransaction_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbLongTransaction_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbLongTransaction_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbLongTransaction_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbLongTransaction_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbLongTransaction_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbLongTransaction_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbLongTransaction_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbLongTransaction_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbLongTransaction_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbLongTransaction_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbLongTransaction_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbLongTransaction_60(SwigDirectorMethodsubGetClassID);
    // The delegates are matched by position, not by name: argument n must be swigDelegate n for
    // slots 0 to 60. All fields are assigned before this call, so native code never receives a
    // delegate that has not been set yet.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLongTransaction_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// The lookup runs on the runtime type, so it finds the most-derived declaration of the named
  /// method with exactly these parameter types, searching public and non-public instance members.
  /// The method counts as overridden only when that declaration lies in a proper subclass. Example:
  /// for class MyTx : OdDbLongTransaction that overrides isA, DeclaringType is MyTx and the result
  /// is true. For an OdDbLongTransaction itself, DeclaringType is OdDbLongTransaction or one of its
  /// bases, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false when the type is OdDbLongTransaction itself, which is why the
    // overrides declared in this class do not count as derived. The check uses reflection on every
    // call.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbLongTransaction));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this only when queryX is overridden. The argument is wrapped with both flags
  /// false, the virtual call reaches the derived override, and the raw handle of the returned
  /// wrapper goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the pointer behind the managed result, not the wrapper, because native code expects a
  /// class descriptor pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every void callback follows this pattern. The override runs inside try, and each managed
  /// exception is turned into a native error before the callback returns, so no managed exception
  /// unwinds through the native frames that made the callback. The three Od-specific handlers come
  /// before the general one, so those errors reach throw_native_OdError and everything else becomes
  /// a string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // e.ToString() carries the exception type, message and stack trace, so that whole text is
      // what native code receives for a non-Od exception.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the delegate signature crosses the boundary as int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try and catch sit inside a lambda that is invoked at once, so a method that must return an
  /// IntPtr can still wrap its call in the translation handlers.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return ret.Handle;
    } catch (OdEdEmptyInput cppEx) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(cppEx);
      // The rethrow after each translation gives every catch path a definite exit, which C#
      // requires of a value-returning lambda. The success path is the only one that returns a
      // handle.
      throw;
    } catch (OdEdOtherInput cppEx) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(cppEx);
      throw;
    } catch (OdError cppEx) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(cppEx);
      throw;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
    }))();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The incoming id is wrapped with the flag true, while subSwapIdWith, the reactor callbacks and
  /// objectClosed use false. Each callback's flag should stay as it is, because it decides how the
  /// wrapper treats the native id.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The int mode is cast straight to OdDb_OpenMode without validation. A value with no named
  /// member, such as 7, still reaches the override as (OdDb_OpenMode)7.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's OdResult goes back to native code as its int value. This callback has no
  /// translation block, so nothing here converts an exception from the override.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each subSwapIdWith callback calls the overload with the matching number of arguments, and C#
  /// overload resolution dispatches it to the derived override of that exact form.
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
    } catch (Exception e) {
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
    } catch (Exception e) {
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null native pointer becomes a null OdDbAuditInfo rather than a wrapper around IntPtr.Zero,
  /// so the override must handle null. Otherwise a wrapper is built with the flag false.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit(pAuditInfo == IntPtr.Zero ? null : new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// When dwgInFields is overridden, native code comes back here. If the override calls
  /// base.dwgInFields, the explicit entry chosen in dwgInFields keeps that call in native code
  /// instead of returning to this callback.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives as a UTF-16 string marshalled from LPWStr. The result's native pointer, not
  /// the wrapper, is what native code receives.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both pointers are wrapped with the flags false and false before the override runs, and the
  /// filer and the class descriptor keep their order.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is wrapped with the flag false, the same as removePersistentReactor just below.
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
    } catch (Exception e) {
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id map arrives packed: unpacking yields the map pointer plus a holder through which a
  /// replacement can be reported. The override receives the map by ref, and afterwards the pointer
  /// behind the ref variable decides whether native code must be told of a new map.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr managedPointer;
    IntPtr managedPointerHolder;
    // Unpacking sits outside the try, so the translation handlers and the finally block cover only
    // the override call and the clean-up after it.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out managedPointer, out managedPointerHolder);
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapMarshalled = Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(managedPointer, false, true);

    try {
      // The id pair is wrapped with the flag false. The map is passed by ref, so an override may
      // assign a different OdDbIdMapping to it.
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref idMapMarshalled);

    } catch (OdEdEmptyInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
        // Example: the packed map points at P1 and the override assigns a map whose pointer is P2.
        // P1 differs from P2, so the update function receives P2 through the holder. If the
        // override leaves the variable alone, the pointers match and no update is sent.
        IntPtr updatedIdMapCPtr = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapMarshalled).Handle;
        if (managedPointer != updatedIdMapCPtr) {
          global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(managedPointerHolder, updatedIdMapCPtr);
        }
        // The packed data is freed in finally, so it is released exactly once per callback,
        // whether the override returned normally or its exception was translated.
        global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// The source and the copy are both wrapped with the flags false and false, and the override
  /// receives them in that order.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two erased callbacks exist, one with and one without the erasing flag, each calling its
  /// matching overload.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The notification callbacks from here to modifiedGraphics each take one object pointer, wrap it
  /// without taking ownership and return nothing. For them the translation block is the only way to
  /// report a failure to native code.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike the other notifications, this one receives an object id rather than an object pointer,
  /// wrapped with the flag false.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The source is wrapped as the general OdRxObject, matching swigMethodTypes49, not as a database
  /// object.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The out value the override assigns flows straight back through the delegate's out parameter.
  /// C# requires the override to assign it on every normal return.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, out global::QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The int version is cast to DwgVersion without a range check, and replaceId is wrapped with the
  /// flag false. The returned object's native pointer, and the out flag, go back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, out bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// This overload has a save format in front of the version. Both ints are cast to their enums
  /// unchecked, in the same order as swigMethodTypes53.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, out bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// A zero audit pointer becomes null here as it does in audit, and format and version are cast to
  /// their enums as in decomposeForSave.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Same lambda pattern as the id callback. The field name arrives as a UTF-16 string, and the
  /// handle of the id the override returns goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return ((Func<IntPtr>)(() => {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false)));
      return ret.Handle;
    } catch (OdEdEmptyInput cppEx) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(cppEx);
      throw;
    } catch (OdEdOtherInput cppEx) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(cppEx);
      throw;
    } catch (OdError cppEx) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(cppEx);
      throw;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
    }))();
  }

  /// <summary>
  /// The field id is wrapped with the flag true, and the override's result crosses back as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// This overload looks the field up by name and returns an id pointer instead of a result code,
  /// so it uses the lambda and rethrow pattern.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return ((Func<IntPtr>)(() => {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));
      return ret.Handle;
    } catch (OdEdEmptyInput cppEx) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(cppEx);
      throw;
    } catch (OdEdOtherInput cppEx) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(cppEx);
      throw;
    } catch (OdError cppEx) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(cppEx);
      throw;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
    }))();
  }

  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id pointer goes to the override raw, without any wrapper, which matches the IntPtr
  /// entry in swigMethodTypes60.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// These static arrays are the exact parameter lists used by the override check. GetMethod
  /// matches types exactly, so each array must list the parameters in the order the overridden
  /// method declares them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload of the named method.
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
  /// Overloads of one method are told apart only by these arrays: 15 to 17 for subSwapIdWith, 37
  /// and 38 for erased, 50 and 51, 52 and 53, 57 and 58.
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
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType is needed for ref and out parameters. Without it the idMap parameter of
  /// appendToOwner would not match and the override would not be detected.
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
  /// The out MaintReleaseVer and the out bool of both decomposeForSave overloads (1098, 1099) are
  /// matched the same way, as by-ref types.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// subGetClassID is matched on a raw IntPtr parameter, which is the form that callback passes
  /// through.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };

  /// <summary>
  /// Each delegate type must agree with the callback signature native code expects for its slot.
  /// The order of these declarations does not matter; only the index in each name and the argument
  /// position in the connect call do.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbLongTransaction_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbLongTransaction_1();
  public delegate void SwigDelegateOdDbLongTransaction_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbLongTransaction_11(int mode);
  public delegate void SwigDelegateOdDbLongTransaction_12();
  public delegate int SwigDelegateOdDbLongTransaction_13(bool erasing);
  public delegate void SwigDelegateOdDbLongTransaction_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbLongTransaction_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbLongTransaction_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbLongTransaction_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbLongTransaction_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbLongTransaction_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbLongTransaction_2(IntPtr pSource);
  public delegate void SwigDelegateOdDbLongTransaction_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbLongTransaction_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbLongTransaction_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbLongTransaction_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbLongTransaction_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbLongTransaction_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbLongTransaction_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbLongTransaction_27();
  /// <summary>
  /// String parameters are marshalled as LPWStr, so native code must pass null-terminated UTF-16
  /// text for these slots (28, 56 and 58).
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbLongTransaction_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbLongTransaction_29(IntPtr pRb);
  public delegate int SwigDelegateOdDbLongTransaction_3();
  public delegate void SwigDelegateOdDbLongTransaction_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbLongTransaction_31(IntPtr objId);
  public delegate void SwigDelegateOdDbLongTransaction_32(IntPtr objId);
  public delegate void SwigDelegateOdDbLongTransaction_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbLongTransaction_34();
  public delegate void SwigDelegateOdDbLongTransaction_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbLongTransaction_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbLongTransaction_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbLongTransaction_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbLongTransaction_39(IntPtr pObject);
  public delegate bool SwigDelegateOdDbLongTransaction_4();
  public delegate void SwigDelegateOdDbLongTransaction_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbLongTransaction_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbLongTransaction_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbLongTransaction_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbLongTransaction_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbLongTransaction_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbLongTransaction_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbLongTransaction_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbLongTransaction_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbLongTransaction_49(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbLongTransaction_5();
  /// <summary>
  /// The out parameters in slots 50, 52 and 53 are written by the managed callback and read back by
  /// native code after the delegate returns.
  /// </summary>
  public delegate int SwigDelegateOdDbLongTransaction_50(IntPtr pFiler, out global::QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbLongTransaction_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbLongTransaction_52(int ver, IntPtr replaceId, out bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbLongTransaction_53(int format, int ver, IntPtr replaceId, out bool exchangeXData);
  public delegate void SwigDelegateOdDbLongTransaction_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbLongTransaction_55();
  public delegate IntPtr SwigDelegateOdDbLongTransaction_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbLongTransaction_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbLongTransaction_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbLongTransaction_59(IntPtr pClass);
  public delegate void SwigDelegateOdDbLongTransaction_6(IntPtr pNode);
  public delegate int SwigDelegateOdDbLongTransaction_60(IntPtr pClsid);
  public delegate IntPtr SwigDelegateOdDbLongTransaction_7();
  public delegate uint SwigDelegateOdDbLongTransaction_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbLongTransaction_9();
}
}
