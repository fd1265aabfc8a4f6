/*
 * Wraps one native block-table object for managed code and passes calls both ways through the
 * TD_DbCoreIntegrated_GlobalsPINVOKE entry points. Calls from managed code use the pointer held in
 * swigCPtr. For each virtual member, reflection in SwigDerivedClassHasMethod picks one of two
 * native entry points, depending on whether a managed subclass overrides that member. After every
 * native call, an error the native side recorded is rethrown as a managed exception. For calls the
 * other way, SwigDirectorConnect builds a delegate for each member the runtime type overrides and
 * passes all seventy, by position, to OdDbBlockTable_director_connect. Each SwigDirectorMethod
 * handler turns raw pointers into wrapper objects, calls the virtual member, and returns a raw
 * handle, int, uint or bool.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
/// <summary>
/// Derives from OdDbSymbolTable. The base constructor gets the pointer after
/// OdDbBlockTable_SWIGUpcast, while this class keeps the pointer it was given in its own swigCPtr.
/// So every OdDbBlockTable_* entry point below receives the pointer as passed to the constructor,
/// not the upcast one.
/// </summary>
public class OdDbBlockTable : OdDbSymbolTable {
  /// <summary>
  /// Native pointer used by every instance call in this class. It is set once in the constructor
  /// and replaced by a zero handle in Dispose. From then on, any later call passes IntPtr.Zero to
  /// the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// swigDelegate0 to swigDelegate69 are assigned only in SwigDirectorConnect and stay null for
  /// members the runtime type does not override. Keeping them in fields ties each delegate's
  /// lifetime to this object. A delegate handed to native code as a function pointer must stay
  /// reachable, or the garbage collector may reclaim it while the pointer is still held.
  /// </summary>
  private SwigDelegateOdDbBlockTable_0 swigDelegate0;
  private SwigDelegateOdDbBlockTable_1 swigDelegate1;
  private SwigDelegateOdDbBlockTable_2 swigDelegate2;
  private SwigDelegateOdDbBlockTable_3 swigDelegate3;
  private SwigDelegateOdDbBlockTable_4 swigDelegate4;
  private SwigDelegateOdDbBlockTable_5 swigDelegate5;
  private SwigDelegateOdDbBlockTable_6 swigDelegate6;
  private SwigDelegateOdDbBlockTable_7 swigDelegate7;
  private SwigDelegateOdDbBlockTable_8 swigDelegate8;
  private SwigDelegateOdDbBlockTable_9 swigDelegate9;
  private SwigDelegateOdDbBlockTable_10 swigDelegate10;
  private SwigDelegateOdDbBlockTable_11 swigDelegate11;
  private SwigDelegateOdDbBlockTable_12 swigDelegate12;
  private SwigDelegateOdDbBlockTable_13 swigDelegate13;
  private SwigDelegateOdDbBlockTable_14 swigDelegate14;
  private SwigDelegateOdDbBlockTable_15 swigDelegate15;
  private SwigDelegateOdDbBlockTable_16 swigDelegate16;
  private SwigDelegateOdDbBlockTable_17 swigDelegate17;
  private SwigDelegateOdDbBlockTable_18 swigDelegate18;
  private SwigDelegateOdDbBlockTable_19 swigDelegate19;
  private SwigDelegateOdDbBlockTable_20 swigDelegate20;
  private SwigDelegateOdDbBlockTable_21 swigDelegate21;
  private SwigDelegateOdDbBlockTable_22 swigDelegate22;
  private SwigDelegateOdDbBlockTable_23 swigDelegate23;
  private SwigDelegateOdDbBlockTable_24 swigDelegate24;
  private SwigDelegateOdDbBlockTable_25 swigDelegate25;
  private SwigDelegateOdDbBlockTable_26 swigDelegate26;
  private SwigDelegateOdDbBlockTable_27 swigDelegate27;
  private SwigDelegateOdDbBlockTable_28 swigDelegate28;
  private SwigDelegateOdDbBlockTable_29 swigDelegate29;
  private SwigDelegateOdDbBlockTable_30 swigDelegate30;
  private SwigDelegateOdDbBlockTable_31 swigDelegate31;
  private SwigDelegateOdDbBlockTable_32 swigDelegate32;
  private SwigDelegateOdDbBlockTable_33 swigDelegate33;
  private SwigDelegateOdDbBlockTable_34 swigDelegate34;
  private SwigDelegateOdDbBlockTable_35 swigDelegate35;
  private SwigDelegateOdDbBlockTable_36 swigDelegate36;
  private SwigDelegateOdDbBlockTable_37 swigDelegate37;
  private SwigDelegateOdDbBlockTable_38 swigDelegate38;
  private SwigDelegateOdDbBlockTable_39 swigDelegate39;
  private SwigDelegateOdDbBlockTable_40 swigDelegate40;
  private SwigDelegateOdDbBlockTable_41 swigDelegate41;
  private SwigDelegateOdDbBlockTable_42 swigDelegate42;
  private SwigDelegateOdDbBlockTable_43 swigDelegate43;
  private SwigDelegateOdDbBlockTable_44 swigDelegate44;
  private SwigDelegateOdDbBlockTable_45 swigDelegate45;
  private SwigDelegateOdDbBlockTable_46 swigDelegate46;
  private SwigDelegateOdDbBlockTable_47 swigDelegate47;
  private SwigDelegateOdDbBlockTable_48 swigDelegate48;
  private SwigDelegateOdDbBlockTable_49 swigDelegate49;
  private SwigDelegateOdDbBlockTable_50 swigDelegate50;
  private SwigDelegateOdDbBlockTable_51 swigDelegate51;
  private SwigDelegateOdDbBlockTable_52 swigDelegate52;
  private SwigDelegateOdDbBlockTable_53 swigDelegate53;
  private SwigDelegateOdDbBlockTable_54 swigDelegate54;
  private SwigDelegateOdDbBlockTable_55 swigDelegate55;
  private SwigDelegateOdDbBlockTable_56 swigDelegate56;
  private SwigDelegateOdDbBlockTable_57 swigDelegate57;
  private SwigDelegateOdDbBlockTable_58 swigDelegate58;
  private SwigDelegateOdDbBlockTable_59 swigDelegate59;
  private SwigDelegateOdDbBlockTable_60 swigDelegate60;
  private SwigDelegateOdDbBlockTable_61 swigDelegate61;
  private SwigDelegateOdDbBlockTable_62 swigDelegate62;
  private SwigDelegateOdDbBlockTable_63 swigDelegate63;
  private SwigDelegateOdDbBlockTable_64 swigDelegate64;
  private SwigDelegateOdDbBlockTable_65 swigDelegate65;
  private SwigDelegateOdDbBlockTable_66 swigDelegate66;
  private SwigDelegateOdDbBlockTable_67 swigDelegate67;
  private SwigDelegateOdDbBlockTable_68 swigDelegate68;
  private SwigDelegateOdDbBlockTable_69 swigDelegate69;
  private object locker = new object();
  
  /// <summary>
  /// EditorBrowsable(Never) hides this constructor from editor completion lists. cMemoryOwn is
  /// passed to the base, and Dispose later reads the inherited swigCMemOwn flag to decide whether
  /// to delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockTable(IntPtr cPtr, Boolean cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef pairs the raw pointer with this wrapper. That keeps the wrapper from being
    // collected while a platform-invoke call that received the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a handle for any instance. A null instance maps to a HandleRef holding
  /// IntPtr.Zero, so callers such as cast can pass a null wrapper straight through.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object once, then always continues into base.Dispose, so the whole
  /// inherited chain runs even on a second call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance serializes concurrent Dispose calls on the same wrapper. Without it,
    // two threads could both see a non-zero handle with ownership still set.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper that owns the native object deletes it. A wrapper created without
        // ownership just drops its pointer.
        if(swigCMemOwn) {
          // The flag is cleared before delete_OdDbBlockTable runs. If the delete call leads back
          // into Dispose, ownership already reads false and the object is not deleted a second
          // time.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbBlockTable(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip straight to base.Dispose. For example,
        // first call: handle non-zero, owned, deleted, zeroed. Second call: the test fails at once
        // and only the base runs.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and on every call, whether or not this class had anything to release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to a block table and wraps the result. GetRXObject gets
  /// true, true here and in createObject, but false, true in desc, isA and queryX.
  /// </summary>
  public static OdDbBlockTable cast(OdRxObject pObj) {
    OdDbBlockTable ret = Helpers.GetRXObject<OdDbBlockTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_cast(OdRxObject.getCPtr(pObj)), true, true);
    // A native-side error is recorded as pending rather than thrown. This check rethrows it as a
    // managed exception before the result is returned, and every native call below repeats the
    // same check immediately afterwards.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new static, so it hides the base desc rather than overriding it. It returns the class
  /// descriptor without needing an instance, so calling it through a base-typed reference reaches
  /// the base version instead.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Chooses the native entry at run time. For an object whose runtime type is OdDbBlockTable,
    // GetMethod finds OdDbBlockTable.isA, and IsSubclassOf is false when a type is compared with
    // itself, so OdDbBlockTable_isA runs. For a class MyTable : OdDbBlockTable that overrides isA,
    // the declaring type is MyTable, the test is true, and
    // OdDbBlockTable_isASwigExplicitOdDbBlockTable runs instead.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_isASwigExplicitOdDbBlockTable(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-way choice as isA, keyed on "queryX" with swigMethodTypes0. protocolClass is passed
  /// as its raw handle through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_queryXSwigExplicitOdDbBlockTable(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four getAt overloads each have their own type array, swigMethodTypes60 to 63. Reflection
  /// tells overloads apart only by parameter types, so this three-argument form looks up { string,
  /// OdDb_OpenMode, bool }. The mode enum is passed to the native side as an int.
  /// </summary>
  public override OdDbSymbolTableRecord getAt(string recordName, OdDb_OpenMode openMode, bool getErasedRecord) {
    OdDbSymbolTableRecord ret = Helpers.GetRXObject<OdDbSymbolTableRecord>(SwigDerivedClassHasMethod("getAt", swigMethodTypes60) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_getAtSwigExplicitOdDbBlockTable__SWIG_0(swigCPtr, recordName, (int)openMode, getErasedRecord) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_getAt__SWIG_0(swigCPtr, recordName, (int)openMode, getErasedRecord), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Differs from the overload above only by leaving out getErasedRecord. A subclass that overrides
  /// just this signature switches only this overload to the explicit entry.
  /// </summary>
  public override OdDbSymbolTableRecord getAt(string recordName, OdDb_OpenMode openMode) {
    OdDbSymbolTableRecord ret = Helpers.GetRXObject<OdDbSymbolTableRecord>(SwigDerivedClassHasMethod("getAt", swigMethodTypes61) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_getAtSwigExplicitOdDbBlockTable__SWIG_1(swigCPtr, recordName, (int)openMode) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_getAt__SWIG_1(swigCPtr, recordName, (int)openMode), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an object id rather than an opened record. The raw result is wrapped in a new
  /// OdDbObjectId with true as its second argument, where getModelSpaceId passes false.
  /// </summary>
  public override OdDbObjectId getAt(string recordName, bool getErasedRecord) {
    OdDbObjectId ret = new OdDbObjectId(SwigDerivedClassHasMethod("getAt", swigMethodTypes62) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_getAtSwigExplicitOdDbBlockTable__SWIG_2(swigCPtr, recordName, getErasedRecord) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_getAt__SWIG_2(swigCPtr, recordName, getErasedRecord), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-argument form, matched through swigMethodTypes63 = { string }. A subclass overriding
  /// only getAt(string) leaves the three other getAt wrappers on their plain entries.
  /// </summary>
  public override OdDbObjectId getAt(string recordName) {
    OdDbObjectId ret = new OdDbObjectId(SwigDerivedClassHasMethod("getAt", swigMethodTypes63) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_getAtSwigExplicitOdDbBlockTable__SWIG_3(swigCPtr, recordName) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_getAt__SWIG_3(swigCPtr, recordName), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native bool is returned as is, with no wrapping. The string and id forms of has are
  /// separate overloads, keyed on swigMethodTypes64 and 65.
  /// </summary>
  public override bool has(string recordName) {
    bool ret = SwigDerivedClassHasMethod("has", swigMethodTypes64) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_hasSwigExplicitOdDbBlockTable__SWIG_0(swigCPtr, recordName) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_has__SWIG_0(swigCPtr, recordName);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed as its raw handle through OdDbObjectId.getCPtr.
  /// </summary>
  public override bool has(OdDbObjectId objectId) {
    bool ret = SwigDerivedClassHasMethod("has", swigMethodTypes65) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_hasSwigExplicitOdDbBlockTable__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(objectId)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_has__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(objectId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three newIterator overloads use swigMethodTypes66, 67 and 68 for two, one and zero bool
  /// arguments. Each wraps the returned iterator pointer through GetRXObject with true, true.
  /// </summary>
  public override OdDbSymbolTableIterator newIterator(bool atBeginning, bool skipDeleted) {
    OdDbSymbolTableIterator ret = Helpers.GetRXObject<OdDbSymbolTableIterator>(SwigDerivedClassHasMethod("newIterator", swigMethodTypes66) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_newIteratorSwigExplicitOdDbBlockTable__SWIG_0(swigCPtr, atBeginning, skipDeleted) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_newIterator__SWIG_0(swigCPtr, atBeginning, skipDeleted), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbSymbolTableIterator newIterator(bool atBeginning) {
    OdDbSymbolTableIterator ret = Helpers.GetRXObject<OdDbSymbolTableIterator>(SwigDerivedClassHasMethod("newIterator", swigMethodTypes67) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_newIteratorSwigExplicitOdDbBlockTable__SWIG_1(swigCPtr, atBeginning) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_newIterator__SWIG_1(swigCPtr, atBeginning), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbSymbolTableIterator newIterator() {
    OdDbSymbolTableIterator ret = Helpers.GetRXObject<OdDbSymbolTableIterator>(SwigDerivedClassHasMethod("newIterator", swigMethodTypes68) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_newIteratorSwigExplicitOdDbBlockTable__SWIG_2(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_newIterator__SWIG_2(swigCPtr), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pRecord is passed as its raw handle. The returned id is wrapped the same way as in the
  /// id-returning getAt overloads.
  /// </summary>
  public override OdDbObjectId add(OdDbSymbolTableRecord pRecord) {
    OdDbObjectId ret = new OdDbObjectId(SwigDerivedClassHasMethod("add", swigMethodTypes69) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_addSwigExplicitOdDbBlockTable(swigCPtr, OdDbSymbolTableRecord.getCPtr(pRecord)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_add(swigCPtr, OdDbSymbolTableRecord.getCPtr(pRecord)), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual and has no dispatch test, so it always calls OdDbBlockTable_getModelSpaceId. The
  /// id wrapper is built with false as its second argument, unlike the true used by getAt and add.
  /// </summary>
  public OdDbObjectId getModelSpaceId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_getModelSpaceId(swigCPtr), false);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as getModelSpaceId, calling the paper-space entry point.
  /// </summary>
  public OdDbObjectId getPaperSpaceId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_getPaperSpaceId(swigCPtr), false);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatch keyed on swigMethodTypes21. The native int result is cast to OdResult only after the
  /// pending-exception check.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_dwgInFieldsSwigExplicitOdDbBlockTable(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Void members use an if/else in place of the ternary, but the rule is the same: the explicit
  /// entry runs only when a managed subclass declares dwgOutFields(OdDbDwgFiler).
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_dwgOutFieldsSwigExplicitOdDbBlockTable(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispatch keyed on swigMethodTypes19. The int result becomes an OdResult, as in dwgInFields.
  /// </summary>
  public override OdResult dxfIn(OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_dxfInSwigExplicitOdDbBlockTable(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Both arguments are passed as raw handles. Dispatch uses swigMethodTypes30 = { OdDbDwgFiler,
  /// OdRxClass }, which must match the parameter order exactly for GetMethod to find the member.
  /// </summary>
  public override void applyPartialUndo(OdDbDwgFiler pFiler, OdRxClass pClass) {
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_applyPartialUndoSwigExplicitOdDbBlockTable(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdRxClass.getCPtr(pClass)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_applyPartialUndo(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdRxClass.getCPtr(pClass));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual on the managed side but has no dispatch test. It always calls
  /// OdDbBlockTable_SubGetClassID, passes pClsid through unchanged, and returns the int result as
  /// an OdResult.
  /// </summary>
  public virtual OdResult SubGetClassID(System.IntPtr pClsid) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_SubGetClassID(swigCPtr, pClsid);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Static and takes any pointer rather than swigCPtr, so it can be called for a native object
  /// that has no wrapper of this class yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native block table and wraps it with the same GetRXObject arguments as cast.
  /// </summary>
  public static OdDbBlockTable createObject() {
    OdDbBlockTable ret = Helpers.GetRXObject<OdDbBlockTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for members the runtime type overrides. Each test uses the same name
  /// and swigMethodTypesN as that member's wrapper, so a member counts as overridden identically in
  /// both directions. Delegates for members that are not overridden stay null and are passed as
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Index 0 is queryX. For a subclass that overrides only queryX, this is the only test that
    // succeeds, and only swigDelegate0 is non-null when the connect call runs.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbBlockTable_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbBlockTable_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbBlockTable_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbBlockTable_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbBlockTable_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbBlockTable_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbBlockTable_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbBlockTable_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbBlockTable_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbBlockTable_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbBlockTable_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbBlockTable_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbBlockTable_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbBlockTable_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbBlockTable_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads share one name. They are told apart by swigMethodTypes15,
    // 16 and 17 (three, two and one parameters), and each is bound to its own handler.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbBlockTable_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbBlockTable_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbBlockTable_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbBlockTable_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbBlockTable_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbBlockTable_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbBlockTable_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbBlockTable_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbBlockTable_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbBlockTable_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbBlockTable_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbBlockTable_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbBlockTable_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbBlockTable_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbBlockTable_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbBlockTable_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbBlockTable_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbBlockTable_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbBlockTable_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbBlockTable_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbBlockTable_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbBlockTable_36(SwigDirectorMethodcopied);
    // The two erased overloads are separated the same way, with { OdDbObject, bool } at 37 and {
    // OdDbObject } at 38.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbBlockTable_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbBlockTable_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbBlockTable_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbBlockTable_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbBlockTable_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbBlockTable_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbBlockTable_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbBlockTable_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbBlockTable_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbBlockTable_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbBlockTable_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbBlockTable_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbBlockTable_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbBlockTable_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbBlockTable_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbBlockTable_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbBlockTable_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbBlockTable_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbBlockTable_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbBlockTable_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbBlockTable_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbBlockTable_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbBlockTable_59(SwigDirectorMethodsaveAsClass);
    // The four getAt handlers pair with the same four type arrays as the getAt wrappers above.
    // Overriding one signature therefore connects only that handler.
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbBlockTable_60(SwigDirectorMethodgetAt__SWIG_0);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbBlockTable_61(SwigDirectorMethodgetAt__SWIG_1);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbBlockTable_62(SwigDirectorMethodgetAt__SWIG_2);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbBlockTable_63(SwigDirectorMethodgetAt__SWIG_3);
    if (SwigDerivedClassHasMethod("has", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbBlockTable_64(SwigDirectorMethodhas__SWIG_0);
    if (SwigDerivedClassHasMethod("has", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbBlockTable_65(SwigDirectorMethodhas__SWIG_1);
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbBlockTable_66(SwigDirectorMethodnewIterator__SWIG_0);
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbBlockTable_67(SwigDirectorMethodnewIterator__SWIG_1);
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbBlockTable_68(SwigDirectorMethodnewIterator__SWIG_2);
    if (SwigDerivedClassHasMethod("add", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbBlockTable_69(SwigDirectorMethodadd);
    // Position is the only link between a delegate and its native slot: argument N is
    // swigDelegateN. Adding, removing or reordering a member means shifting the type array, field,
    // delegate type, handler binding and this argument list together.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69);
  }

  /// <summary>
  /// Decides whether the runtime type overrides one exact overload. GetType() gives the most
  /// derived type. The flags include NonPublic, so a protected override counts too. methodTypes
  /// must match the parameter list exactly, including by-ref types built with MakeByRefType for ref
  /// and out parameters.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the found method is declared strictly below OdDbBlockTable. A subclass that
    // inherits the member without overriding it finds the OdDbBlockTable declaration, or one
    // higher up, and gets false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbBlockTable));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Every handler wraps incoming object pointers with GetRXObject(ptr, false, false), calls the
  /// virtual member so the override runs, and returns the result's raw Handle. This one has no
  /// handler around the call, so an exception from queryX propagates unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void handlers wrap the call in a fixed catch chain. OdEdEmptyInput, OdEdOtherInput and OdError
  /// are each passed to throw_native_OdError. Any other exception goes through
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // The general Exception catch sits last so the three library exception types reach their own
    // handlers first. C# tries catch clauses in order.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      // Only the ToString text of an unexpected exception is handed on, so its type and fields do
      // not carry across.
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result of drawableType is returned as an int, and no handler wraps the call.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// A bool result needs no conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Non-void handlers that return an id-like handle use the catch chain too. The handle comes from
  /// the kernel OdDbStub.getCPtr of the id() result.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      try {
        HandleRef rawResult = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return rawResult.Handle;
      } catch(TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        // Each catch ends with throw e, so every path through this non-void method ends in a
        // return or a throw, as C# requires.
        throw e;
      } catch(TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
  }

  /// <summary>
  /// The node pointer is wrapped as an OdGsCache before setGsNode is called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever gsNode() gives back, with no try block.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped as OdGiViewportDraw, and the uint flags from the override
  /// pass straight back.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Flags are returned unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id is wrapped with true as its second argument. Most other id handlers here pass
  /// false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// mode arrives as an int and is cast to OdDb_OpenMode. The enum result is cast back to int. For
  /// example, the int n becomes (OdDb_OpenMode)n, and whatever mode subOpen returns goes back as
  /// its int value.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// No arguments and no result, so the catch chain is the only thing this handler adds around
  /// subClose.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The erasing flag passes through, and the enum result returns as an int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The new object pointer is wrapped as OdDbObject before subHandOverTo is called.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the three-argument subSwapIdWith, bound as delegate 15. otherId is wrapped with false as
  /// its second argument.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument form, bound as delegate 16. C# overload resolution picks the matching
  /// subSwapIdWith by argument count.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument form, bound as delegate 17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes null, not a wrapper around IntPtr.Zero, so an override of audit can
  /// test its argument for null.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// dxfIn and its int-returning siblings (dwgInFields, dxfInFields, dxfInFields_R12) call the
  /// override directly, with no catch chain, and return the OdResult as an int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The void write-side counterpart of dxfIn, wrapped in the catch chain.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as dxfIn, with a DWG filer wrapper.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void DWG write path, guarded like the other void handlers.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DXF field read. The OdResult returns as an int, with no try block.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF field write, with the catch chain.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same as dxfInFields, calling the R12 variant.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Same as dxfOutFields, calling the R12 variant.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result becomes an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The application name arrives as a native wide string, marshalled by LPWStr into a managed
  /// string. The returned buffer goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// The buffer pointer is wrapped as OdResBuf before setXData is called.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both pointers are wrapped before the call: the filer as OdDbDwgFiler and the class as
  /// OdRxClass.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pFiler, IntPtr pClass) {
    try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClass, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is wrapped with false as its second argument, the same as in
  /// removePersistentReactor.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of addPersistentReactor.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The sub-object pointer is wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// No arguments to convert, so only the catch chain surrounds the call.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Lets an override replace the id-mapping object it receives by ref and passes any replacement
  /// back. idMap is a packed block that holds the mapping pointer and a callback pointer.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr upcallPtr, callbackPtr;
    // Splits idMap into upcallPtr, the mapping pointer, and callbackPtr, which is used later to
    // report a replacement.
    TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out upcallPtr, out callbackPtr);
    // The mapping is wrapped once, outside the try, so the finally block can always read
    // tempidMap.
    OdDbIdMapping tempidMap = (OdDbIdMapping)Helpers.GetRXObject<OdDbIdMapping>(upcallPtr, false, true);
    try {
      // tempidMap goes by ref, matching swigMethodTypes35, whose last entry is
      // typeof(OdDbIdMapping).MakeByRefType().
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref tempidMap);
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    finally {
      // Runs after the call returns or after a catch handler has run. It reads the handle of
      // whatever object tempidMap now refers to.
      IntPtr updatedPtr = OdDbIdMapping.getCPtr(tempidMap).Handle;
      // The update callback runs only when the override replaced the mapping. For example, if
      // upcallPtr was 0x1000 and the override assigned a mapping whose handle is 0x2000,
      // callbackPtr is invoked with 0x2000. If the override left it alone, both are 0x1000 and no
      // call is made.
      if(upcallPtr != updatedPtr) {
        TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(callbackPtr, updatedPtr);
      }
      // The packed block is released on every path, including after an exception was forwarded.
      TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the source and new object pointers are wrapped as OdDbObject before copied is called.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument erased overload, bound as delegate 37.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument erased overload, bound as delegate 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as the other single-object notifications: wrap pObject, call the override, forward
  /// any exception.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-object notification, wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-object notification, wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both the object and the sub-object are wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-object notification.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-object notification.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-object notification.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-object notification.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives an id rather than an object pointer and wraps it with false as its second argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-object notification.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The source pointer is wrapped as the general OdRxObject, the same as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// The filer pointer is wrapped as OdDbFiler, and the enum result returns as an int, with no
  /// catch chain.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// format and ver arrive as ints and are cast to OdDb_SaveType and DwgVersion before the call.
  /// The returned object goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts both ints to their enums. A zero audit pointer becomes null, as in the audit handler.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch(TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(TD_RootIntegrated.OdError e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the drawable, with no try block.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// The field name arrives as a wide string and the field pointer is wrapped as OdDbField. The
  /// resulting id is returned as its raw handle, under the catch chain.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
      try {
        HandleRef rawResult = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return rawResult.Handle;
      } catch(TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
  }

  /// <summary>
  /// The id overload of removeField. It wraps fieldId with true as its second argument and returns
  /// the OdResult as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// The name overload returns the removed field's id as a raw handle and ends each catch with
  /// throw e, like the other id-returning handlers.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
      try {
        HandleRef rawResult = OdDbObjectId.getCPtr(removeField(fieldName));
        return rawResult.Handle;
      } catch(TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
  }

  /// <summary>
  /// The class pointer is wrapped as OdRxClass, and the class returned by saveAsClass goes back as
  /// its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The two record-returning getAt handlers, delegates 60 and 61, have no catch chain. The int
  /// mode is cast back to OdDb_OpenMode before the call.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string recordName, int openMode, bool getErasedRecord) {
    return OdDbSymbolTableRecord.getCPtr(getAt(recordName, (OdDb_OpenMode)openMode, getErasedRecord)).Handle;
  }

  /// <summary>
  /// Same as the handler above, without getErasedRecord.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string recordName, int openMode) {
    return OdDbSymbolTableRecord.getCPtr(getAt(recordName, (OdDb_OpenMode)openMode)).Handle;
  }

  /// <summary>
  /// The id-returning getAt handlers, delegates 62 and 63, use the catch chain and end each catch
  /// with throw e.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string recordName, bool getErasedRecord) {
      try {
        HandleRef rawResult = OdDbObjectId.getCPtr(getAt(recordName, getErasedRecord));
        return rawResult.Handle;
      } catch(TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
  }

  /// <summary>
  /// Single-argument form, paired with swigMethodTypes63.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string recordName) {
      try {
        HandleRef rawResult = OdDbObjectId.getCPtr(getAt(recordName));
        return rawResult.Handle;
      } catch(TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
  }

  /// <summary>
  /// The bool from has(string) passes straight back.
  /// </summary>
  private bool SwigDirectorMethodhas__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string recordName) {
    return has(recordName);
  }

  /// <summary>
  /// The id is wrapped with false as its second argument before has(OdDbObjectId) is called.
  /// </summary>
  private bool SwigDirectorMethodhas__SWIG_1(IntPtr objectId) {
    return has(new OdDbObjectId(objectId, false));
  }

  /// <summary>
  /// Each newIterator handler returns the iterator as its raw handle, with no catch chain.
  /// </summary>
  private IntPtr SwigDirectorMethodnewIterator__SWIG_0(bool atBeginning, bool skipDeleted) {
    return OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning, skipDeleted)).Handle;
  }

  /// <summary>
  /// One-argument form, delegate 67.
  /// </summary>
  private IntPtr SwigDirectorMethodnewIterator__SWIG_1(bool atBeginning) {
    return OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning)).Handle;
  }

  /// <summary>
  /// No-argument form, delegate 68.
  /// </summary>
  private IntPtr SwigDirectorMethodnewIterator__SWIG_2() {
    return OdDbSymbolTableIterator.getCPtr(newIterator()).Handle;
  }

  /// <summary>
  /// The record pointer is wrapped as OdDbSymbolTableRecord, and the new id returns as its raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodadd(IntPtr pRecord) {
      try {
        HandleRef rawResult = OdDbObjectId.getCPtr(add(Helpers.GetRXObject<OdDbSymbolTableRecord>(pRecord, false, false)));
        return rawResult.Handle;
      } catch(TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
  }

  /// <summary>
  /// Static type arrays, built once and shared by every instance. Entry N lists the exact parameter
  /// types of the member tested with index N. Element order must follow the parameter order, or
  /// GetMethod finds a different overload or none.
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
  /// <summary>
  /// The three subSwapIdWith signatures at 15, 16 and 17 differ only in trailing bool parameters,
  /// and that is how reflection separates them.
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
  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType is needed because appendToOwner takes its mapping by ref. A plain
  /// typeof(OdDbIdMapping) would not match that parameter.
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
  /// Out parameters are by-ref types in reflection as well, so MaintReleaseVer is listed with
  /// MakeByRefType.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The bool at the end of both decomposeForSave entries is also by-ref, matching an out
  /// parameter.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// swigMethodTypes60 to 63 cover the four getAt overloads, with the longest signature first.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(string), typeof(OdDb_OpenMode), typeof(bool) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(string), typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(string), typeof(bool) };
  private static Type[] swigMethodTypes63 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes66 = new Type[] { typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes67 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes68 = new Type[] {  };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbSymbolTableRecord) };

  /// <summary>
  /// Delegate types whose signatures the handlers above satisfy. Object and id arguments cross as
  /// IntPtr, enums as int, flags as uint, and strings as LPWStr wide strings.
  /// SwigDelegateOdDbBlockTable_N has the same index as the handler it is bound to.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbBlockTable_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbBlockTable_1();
  public delegate void SwigDelegateOdDbBlockTable_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbBlockTable_3();
  public delegate bool SwigDelegateOdDbBlockTable_4();
  public delegate IntPtr SwigDelegateOdDbBlockTable_5();
  public delegate void SwigDelegateOdDbBlockTable_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbBlockTable_7();
  public delegate uint SwigDelegateOdDbBlockTable_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbBlockTable_9();
  public delegate void SwigDelegateOdDbBlockTable_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbBlockTable_11(int mode);
  public delegate void SwigDelegateOdDbBlockTable_12();
  public delegate int SwigDelegateOdDbBlockTable_13(bool erasing);
  public delegate void SwigDelegateOdDbBlockTable_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbBlockTable_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbBlockTable_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbBlockTable_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbBlockTable_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbBlockTable_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlockTable_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlockTable_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlockTable_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlockTable_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlockTable_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlockTable_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlockTable_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlockTable_27();
  /// <summary>
  /// The LPWStr attribute makes the incoming native wide string arrive as a managed string. The
  /// handler repeats the same attribute on its own parameter.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbBlockTable_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbBlockTable_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbBlockTable_30(IntPtr pFiler, IntPtr pClass);
  public delegate void SwigDelegateOdDbBlockTable_31(IntPtr objId);
  public delegate void SwigDelegateOdDbBlockTable_32(IntPtr objId);
  public delegate void SwigDelegateOdDbBlockTable_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbBlockTable_34();
  public delegate void SwigDelegateOdDbBlockTable_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbBlockTable_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbBlockTable_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbBlockTable_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockTable_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockTable_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockTable_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockTable_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbBlockTable_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockTable_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockTable_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockTable_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockTable_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbBlockTable_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockTable_49(IntPtr pSource);
  /// <summary>
  /// pMaintVer crosses by value in this delegate, while swigMethodTypes50 lists it as a by-ref type
  /// for the reflection test.
  /// </summary>
  public delegate int SwigDelegateOdDbBlockTable_50(IntPtr pFiler, TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbBlockTable_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbBlockTable_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbBlockTable_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbBlockTable_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbBlockTable_55();
  public delegate IntPtr SwigDelegateOdDbBlockTable_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbBlockTable_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbBlockTable_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbBlockTable_59(IntPtr pClass);
  /// <summary>
  /// The four getAt delegate types carry the record name as LPWStr and the open mode as int, in the
  /// same order as the managed overloads.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbBlockTable_60([MarshalAs(UnmanagedType.LPWStr)] string recordName, int openMode, bool getErasedRecord);
  public delegate IntPtr SwigDelegateOdDbBlockTable_61([MarshalAs(UnmanagedType.LPWStr)] string recordName, int openMode);
  public delegate IntPtr SwigDelegateOdDbBlockTable_62([MarshalAs(UnmanagedType.LPWStr)] string recordName, bool getErasedRecord);
  public delegate IntPtr SwigDelegateOdDbBlockTable_63([MarshalAs(UnmanagedType.LPWStr)] string recordName);
  public delegate bool SwigDelegateOdDbBlockTable_64([MarshalAs(UnmanagedType.LPWStr)] string recordName);
  public delegate bool SwigDelegateOdDbBlockTable_65(IntPtr objectId);
  public delegate IntPtr SwigDelegateOdDbBlockTable_66(bool atBeginning, bool skipDeleted);
  public delegate IntPtr SwigDelegateOdDbBlockTable_67(bool atBeginning);
  public delegate IntPtr SwigDelegateOdDbBlockTable_68();
  /// <summary>
  /// Last slot, index 69, bound to the add handler and passed as the final argument to
  /// OdDbBlockTable_director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbBlockTable_69(IntPtr pRecord);
}
}
