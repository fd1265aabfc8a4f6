/*
 * Exposes a native text style table object to .NET and lets managed subclasses override its
 * virtual methods. Each instance holds a handle to the native object, and the static cast, desc
 * and createObject methods produce instances from native pointers. The cast, desc, isA, queryX,
 * add, SubGetClassID, getRealClassName and createObject wrappers call
 * TD_DbCoreIntegrated_GlobalsPINVOKE and then rethrow any exception the native side left pending.
 * For overriding, SwigDirectorConnect builds a delegate for each of the 70 virtual methods that a
 * subclass redeclares and hands the set to native code, which calls back into the
 * SwigDirectorMethod bridges. The numbered delegate fields, swigMethodTypes arrays and
 * SwigDelegateOdDbTextStyleTable types share one index per overridable method, and that index must
 * agree everywhere.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class OdDbTextStyleTable : OdDbSymbolTable {
  /// <summary>
  /// Handle to the native object typed as this class; the base class receives the upcast pointer
  /// instead. Dispose sets it to a zero handle, after which getCPtr hands out that zero handle for
  /// this instance and no native call through it is meaningful.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate field per overridable virtual method, numbered like swigMethodTypes and the
  /// SwigDelegateOdDbTextStyleTable_N types. A field stays null unless SwigDirectorConnect finds a
  /// subclass override for that index. Keeping the delegates in instance fields keeps them
  /// reachable by the garbage collector for as long as this wrapper lives, which is required while
  /// native code holds function pointers made from them.
  /// </summary>
  private SwigDelegateOdDbTextStyleTable_0 swigDelegate0;
  private SwigDelegateOdDbTextStyleTable_1 swigDelegate1;
  private SwigDelegateOdDbTextStyleTable_2 swigDelegate2;
  private SwigDelegateOdDbTextStyleTable_3 swigDelegate3;
  private SwigDelegateOdDbTextStyleTable_4 swigDelegate4;
  private SwigDelegateOdDbTextStyleTable_5 swigDelegate5;
  private SwigDelegateOdDbTextStyleTable_6 swigDelegate6;
  private SwigDelegateOdDbTextStyleTable_7 swigDelegate7;
  private SwigDelegateOdDbTextStyleTable_8 swigDelegate8;
  private SwigDelegateOdDbTextStyleTable_9 swigDelegate9;
  private SwigDelegateOdDbTextStyleTable_10 swigDelegate10;
  private SwigDelegateOdDbTextStyleTable_11 swigDelegate11;
  private SwigDelegateOdDbTextStyleTable_12 swigDelegate12;
  private SwigDelegateOdDbTextStyleTable_13 swigDelegate13;
  private SwigDelegateOdDbTextStyleTable_14 swigDelegate14;
  private SwigDelegateOdDbTextStyleTable_15 swigDelegate15;
  private SwigDelegateOdDbTextStyleTable_16 swigDelegate16;
  private SwigDelegateOdDbTextStyleTable_17 swigDelegate17;
  private SwigDelegateOdDbTextStyleTable_18 swigDelegate18;
  private SwigDelegateOdDbTextStyleTable_19 swigDelegate19;
  private SwigDelegateOdDbTextStyleTable_20 swigDelegate20;
  private SwigDelegateOdDbTextStyleTable_21 swigDelegate21;
  private SwigDelegateOdDbTextStyleTable_22 swigDelegate22;
  private SwigDelegateOdDbTextStyleTable_23 swigDelegate23;
  private SwigDelegateOdDbTextStyleTable_24 swigDelegate24;
  private SwigDelegateOdDbTextStyleTable_25 swigDelegate25;
  private SwigDelegateOdDbTextStyleTable_26 swigDelegate26;
  private SwigDelegateOdDbTextStyleTable_27 swigDelegate27;
  private SwigDelegateOdDbTextStyleTable_28 swigDelegate28;
  private SwigDelegateOdDbTextStyleTable_29 swigDelegate29;
  private SwigDelegateOdDbTextStyleTable_30 swigDelegate30;
  private SwigDelegateOdDbTextStyleTable_31 swigDelegate31;
  private SwigDelegateOdDbTextStyleTable_32 swigDelegate32;
  private SwigDelegateOdDbTextStyleTable_33 swigDelegate33;
  private SwigDelegateOdDbTextStyleTable_34 swigDelegate34;
  private SwigDelegateOdDbTextStyleTable_35 swigDelegate35;
  private SwigDelegateOdDbTextStyleTable_36 swigDelegate36;
  private SwigDelegateOdDbTextStyleTable_37 swigDelegate37;
  private SwigDelegateOdDbTextStyleTable_38 swigDelegate38;
  private SwigDelegateOdDbTextStyleTable_39 swigDelegate39;
  private SwigDelegateOdDbTextStyleTable_40 swigDelegate40;
  private SwigDelegateOdDbTextStyleTable_41 swigDelegate41;
  private SwigDelegateOdDbTextStyleTable_42 swigDelegate42;
  private SwigDelegateOdDbTextStyleTable_43 swigDelegate43;
  private SwigDelegateOdDbTextStyleTable_44 swigDelegate44;
  private SwigDelegateOdDbTextStyleTable_45 swigDelegate45;
  private SwigDelegateOdDbTextStyleTable_46 swigDelegate46;
  private SwigDelegateOdDbTextStyleTable_47 swigDelegate47;
  private SwigDelegateOdDbTextStyleTable_48 swigDelegate48;
  private SwigDelegateOdDbTextStyleTable_49 swigDelegate49;
  private SwigDelegateOdDbTextStyleTable_50 swigDelegate50;
  private SwigDelegateOdDbTextStyleTable_51 swigDelegate51;
  private SwigDelegateOdDbTextStyleTable_52 swigDelegate52;
  private SwigDelegateOdDbTextStyleTable_53 swigDelegate53;
  private SwigDelegateOdDbTextStyleTable_54 swigDelegate54;
  private SwigDelegateOdDbTextStyleTable_55 swigDelegate55;
  private SwigDelegateOdDbTextStyleTable_56 swigDelegate56;
  private SwigDelegateOdDbTextStyleTable_57 swigDelegate57;
  private SwigDelegateOdDbTextStyleTable_58 swigDelegate58;
  private SwigDelegateOdDbTextStyleTable_59 swigDelegate59;
  private SwigDelegateOdDbTextStyleTable_60 swigDelegate60;
  private SwigDelegateOdDbTextStyleTable_61 swigDelegate61;
  private SwigDelegateOdDbTextStyleTable_62 swigDelegate62;
  private SwigDelegateOdDbTextStyleTable_63 swigDelegate63;
  private SwigDelegateOdDbTextStyleTable_64 swigDelegate64;
  private SwigDelegateOdDbTextStyleTable_65 swigDelegate65;
  private SwigDelegateOdDbTextStyleTable_66 swigDelegate66;
  private SwigDelegateOdDbTextStyleTable_67 swigDelegate67;
  private SwigDelegateOdDbTextStyleTable_68 swigDelegate68;
  private SwigDelegateOdDbTextStyleTable_69 swigDelegate69;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer and is hidden from editor completion lists. The base
  /// constructor receives the pointer after OdDbTextStyleTable_SWIGUpcast converts it to the base
  /// class type, while this class keeps the unconverted pointer in swigCPtr. cMemoryOwn is passed
  /// to the base; Dispose later deletes the native object only while the swigCMemOwn flag is set.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbTextStyleTable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTable_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper so the wrapper is not collected while a
    // native call that received the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls; a null wrapper yields a HandleRef with
  /// IntPtr.Zero, so callers can pass null objects through to native code as a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbTextStyleTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once and then lets the base class clean up its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks this instance so two concurrent Dispose calls cannot both see a nonzero handle and
    // delete the native object twice.
    lock(this) {
      // A zero handle means this wrapper was already disposed or never held a pointer, so only the
      // base cleanup runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper created as the owner deletes the native object; a non-owning wrapper just
        // forgets the pointer and leaves the native object alive.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so no later path through Dispose
          // on this instance can issue a second delete for the same pointer.
          swigCMemOwn = false;
          // Deletes through this class's own native entry with the unconverted pointer, rather
          // than leaving it to the base class and its upcast pointer.
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbTextStyleTable(swigCPtr);
        }
        // Zeroing the handle makes repeated Dispose calls skip the block above and makes getCPtr
        // return the zero handle from then on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class runs its cleanup after this class has dropped its handle, still under the
      // same lock, so derived state is released before base state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any OdRxObject to this type through the native cast routine and wraps the resulting
  /// pointer. GetRXObject receives true, true here, the same flags as createObject, while desc, isA
  /// and queryX pass false for the first flag.
  /// </summary>
  public static OdDbTextStyleTable cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbTextStyleTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbTextStyleTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTable_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code records an exception instead of throwing across the call boundary; this check
    // turns a recorded one into a managed exception. It runs after the result wrapper is built, so
    // the wrapper exists even when the call throws.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type; it needs no instance and wraps the
  /// descriptor with false for the first GetRXObject flag.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTable_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass redeclares isA, the explicit native entry is used so the native
    // class's own isA runs instead of virtual dispatch, which would route back through the
    // director into the override and recurse when the override calls base.isA. Without an override
    // the ordinary virtual entry is called. swigMethodTypes1, the empty list, selects the
    // parameterless isA for the check.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTable_isASwigExplicitOdDbTextStyleTable(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTable_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Picks the native entry the same way as isA, using swigMethodTypes0 to look for a subclass
    // queryX taking an OdRxClass. The protocol class is passed as its handle from
    // OdRxClass.getCPtr, and the returned object is wrapped with the same flags as isA.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTable_queryXSwigExplicitOdDbTextStyleTable(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTable_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a record to the table and returns its id. The override check uses swigMethodTypes69, the
  /// same list that SwigDirectorConnect uses for the add callback.
  /// </summary>
  public override OdDbObjectId add(OdDbSymbolTableRecord pRecord) {
    // The returned id pointer is wrapped with true as the second OdDbObjectId argument, whereas
    // most director bridges below wrap incoming ids with false.
    OdDbObjectId ret = new OdDbObjectId((SwigDerivedClassHasMethod("add", swigMethodTypes69) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTable_addSwigExplicitOdDbTextStyleTable(swigCPtr, OdDbSymbolTableRecord.getCPtr(pRecord)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTable_add(swigCPtr, OdDbSymbolTableRecord.getCPtr(pRecord))), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes pClsid to native code unchanged as a raw pointer and casts the native integer status to
  /// OdResult. Unlike isA it makes no override check and always calls the single native entry.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult SubGetClassID(System.IntPtr pClsid) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTable_SubGetClassID(swigCPtr, pClsid);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Static lookup on a raw native pointer, so it works without a wrapper instance; the class name
  /// string comes straight from native code, and pending native exceptions are rethrown before it
  /// is returned.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTable_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to create a new table object and wraps it with the same GetRXObject flags as
  /// cast, true and true.
  /// </summary>
  public static OdDbTextStyleTable createObject() {
    OdDbTextStyleTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbTextStyleTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTable_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers managed overrides with the native object. For each index N it tests the method named
  /// in the call with swigMethodTypes N and, if a subclass declares it, binds a
  /// SwigDelegateOdDbTextStyleTable_N to the matching SwigDirectorMethod bridge. Entries left null
  /// leave the native implementation in force for that method.
  /// </summary>
  private void SwigDirectorConnect() {
    // Index 0 is queryX; the name string, the type array and the bridge must all describe the same
    // method or the lookup checks the wrong signature.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbTextStyleTable_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbTextStyleTable_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbTextStyleTable_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbTextStyleTable_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbTextStyleTable_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbTextStyleTable_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbTextStyleTable_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbTextStyleTable_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbTextStyleTable_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbTextStyleTable_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbTextStyleTable_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbTextStyleTable_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbTextStyleTable_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbTextStyleTable_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbTextStyleTable_14(SwigDirectorMethodsubHandOverTo);
    // Overloads share a name, so each has its own type array: indices 15, 16 and 17 select the
    // three-, two- and one-argument forms of subSwapIdWith and bind them to separate bridges.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbTextStyleTable_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbTextStyleTable_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbTextStyleTable_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbTextStyleTable_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbTextStyleTable_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbTextStyleTable_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbTextStyleTable_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbTextStyleTable_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbTextStyleTable_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbTextStyleTable_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbTextStyleTable_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbTextStyleTable_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbTextStyleTable_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbTextStyleTable_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbTextStyleTable_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbTextStyleTable_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbTextStyleTable_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbTextStyleTable_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbTextStyleTable_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbTextStyleTable_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbTextStyleTable_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbTextStyleTable_36(SwigDirectorMethodcopied);
    // erased has two overloads, 37 with an extra bool and 38 with only the object, each reaching
    // its own bridge.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbTextStyleTable_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbTextStyleTable_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbTextStyleTable_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbTextStyleTable_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbTextStyleTable_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbTextStyleTable_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbTextStyleTable_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbTextStyleTable_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbTextStyleTable_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbTextStyleTable_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbTextStyleTable_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbTextStyleTable_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbTextStyleTable_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion at 50 takes an out MaintReleaseVer and at 51 only the filer;
    // decomposeForSave at 52 and 53 differ by a leading save-type argument.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbTextStyleTable_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbTextStyleTable_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbTextStyleTable_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbTextStyleTable_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbTextStyleTable_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbTextStyleTable_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbTextStyleTable_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbTextStyleTable_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbTextStyleTable_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbTextStyleTable_59(SwigDirectorMethodsaveAsClass);
    // The four getAt overloads, 60 to 63, differ by parameter list; the first two bridges return a
    // record pointer and the last two an object id handle.
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbTextStyleTable_60(SwigDirectorMethodgetAt__SWIG_0);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbTextStyleTable_61(SwigDirectorMethodgetAt__SWIG_1);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbTextStyleTable_62(SwigDirectorMethodgetAt__SWIG_2);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbTextStyleTable_63(SwigDirectorMethodgetAt__SWIG_3);
    if (SwigDerivedClassHasMethod("has", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbTextStyleTable_64(SwigDirectorMethodhas__SWIG_0);
    if (SwigDerivedClassHasMethod("has", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbTextStyleTable_65(SwigDirectorMethodhas__SWIG_1);
    // newIterator overloads 66, 67 and 68 take two, one and no bool arguments respectively.
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbTextStyleTable_66(SwigDirectorMethodnewIterator__SWIG_0);
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbTextStyleTable_67(SwigDirectorMethodnewIterator__SWIG_1);
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbTextStyleTable_68(SwigDirectorMethodnewIterator__SWIG_2);
    if (SwigDerivedClassHasMethod("add", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbTextStyleTable_69(SwigDirectorMethodadd);
    // Passes all 70 delegates, null or not, in index order; a delegate's position in this argument
    // list is the only thing that ties it to its native virtual method, so inserting or reordering
    // an entry shifts every later one.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69);
  }

  /// <summary>
  /// Finds the instance method with exactly the given name and parameter types on the runtime type,
  /// public or not, and reports whether a class below OdDbTextStyleTable declares it. IsSubclassOf
  /// is false for OdDbTextStyleTable itself, so a plain instance gets false for each check; for
  /// class MyTable : OdDbTextStyleTable overriding isA, the lookup with swigMethodTypes1 returns
  /// MyTable.isA and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Exact parameter types are needed because names such as getAt, has, newIterator and erased
    // are overloaded; by-ref and out parameters only match when given as MakeByRefType types.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbTextStyleTable));
  }

  /// <summary>
  /// Bridge called from native code: wraps protocolClass, calls the virtual queryX so the managed
  /// override runs, and returns the raw handle of its result. It has no try block around the call.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the OdRxClass the override returns; like queryX it has no try
  /// block.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges share one shape: wrap each incoming native pointer, call the virtual method, and
  /// hand any managed exception to native code through the global throw helpers instead of letting
  /// it propagate out of the callback.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // Incoming object pointers in these bridges are wrapped with GetRXObject flags false, false,
      // unlike the false, true used for the mapping in SwigDirectorMethodappendToOwner.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // OdEdEmptyInput, OdEdOtherInput and OdError are forwarded with the exception object itself
      // through throw_native_OdError.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other exception reaches native code only as its ToString text; this catch comes last
      // because a catch for System.Exception placed earlier would make the later catches
      // unreachable, which C# rejects.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's enum result as its underlying int, the form the native callback
  /// signature expects.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// The bool result passes through unchanged; no try block guards the call.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Runs the try/catch inside a Func that is invoked at once; its result becomes the method's
  /// result. On success it returns the raw handle of the OdDbStub that id returns.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
         HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
         return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        // After the error is handed to native code the managed exception is thrown again, so no
        // catch path returns a value.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps pNode as an OdGsCache before calling setGsNode, with the standard exception forwarding.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object the override reports; there is no exception
  /// handling here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw context and returns the override's flag word unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's flags directly; no argument conversion is needed.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Bridge for setOwnerId; the owner id arrives as a raw pointer.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      // The incoming id is wrapped with true as the second OdDbObjectId argument, as in
      // SwigDirectorMethodremoveField__SWIG_0, whereas the subSwapIdWith, reactor and objectClosed
      // bridges pass false.
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the native int to OdDb_OpenMode on the way in and the result back to int on the way out.
  /// A C# enum cast keeps any int value, so a number not named in OdDb_OpenMode reaches the
  /// override unchanged.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Calls subClose with no arguments and forwards any exception to native code.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erasing passes straight through and the override's status comes back as int, without a try
  /// block.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object pointer as OdDbObject before calling subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Three-argument subSwapIdWith, selected by swigMethodTypes15; otherId is wrapped with false and
  /// both flags pass through.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument form, index 16; only swapXdata is passed with the id.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument form, index 17; the override receives only the other id.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for audit; the audit info pointer may be zero.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      // A zero pointer reaches the override as null rather than as a wrapper, so an override must
      // accept a null OdDbAuditInfo; a nonzero pointer gets a new OdDbAuditInfo wrapper with false
      // as second argument.
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reading bridges such as dxfIn return the override's status as int and have no try block, while
  /// the matching write bridge dxfOut is void and forwards exceptions.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps the DXF filer and calls dxfOut with the standard exception forwarding.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the DWG filer for dwgInFields and returns its status as int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Write side of the DWG field pair; the filer is wrapped the same way as for reading.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DXF field reader; same conversion as dxfIn but calling dxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reader for the R12 DXF field variant, index 25, returning the status as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writer for the R12 DXF field variant, index 26.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls mergeStyle with no arguments and returns its enum value as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives as a null-terminated UTF-16 string per the LPWStr attribute; the result
  /// buffer goes back to native code as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the incoming result buffer as OdResBuf before calling setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the undo filer and the class object, in that order, before calling
  /// applyPartialUndo.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the reactor id with false and calls addPersistentReactor.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of the add bridge above, with the same id wrapping.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer as OdDbObject for recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameterless call with exception forwarding.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for appendToOwner, whose mapping parameter is by ref. idMap is packed data from the
  /// native side rather than a plain object pointer.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr newPtr, oldPtr;
    // Splits the packed idMap into newPtr, the mapping the override sees, and oldPtr, which is
    // later passed to director_callUpdateFunction if the mapping is replaced.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out newPtr, out oldPtr);
    // The mapping is wrapped with false, true flags and handed over by ref, so an override may
    // assign a different mapping to the variable.
    OdDbIdMapping mapping = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(newPtr, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref mapping);
      // Each exit, including the return inside every catch, runs the finally block below before
      // leaving.
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      return;
    } finally {
      // Reads the handle of whatever mapping the variable holds after the call. Example: if the
      // override leaves it unchanged, mappingPtr equals newPtr and no update is made; if it
      // assigns another mapping, the pointers differ and native code receives oldPtr together with
      // the new pointer.
      IntPtr mappingPtr = OdDbIdMapping.getCPtr(mapping).Handle;
      if (newPtr != mappingPtr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(oldPtr, mappingPtr);
      }
      // The packed idMap data is freed on every exit path and after any update call, so nothing
      // may use newPtr or oldPtr once the bridge returns.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the source and the new object before calling copied.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument erased, index 37; erasing passes through unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument erased, index 38, receiving only the object.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Notification bridges from here through modifiedGraphics each wrap one object pointer as
  /// OdDbObject and call the matching virtual, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as goodbye, calling openedForModify.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape, calling modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the object and its sub-object, in that order, for subObjModified.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape, calling modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape, calling modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape, calling unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape, calling reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike its neighbours this notification receives an id, wrapped with false as second argument,
  /// rather than an object pointer.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Last single-object notification in this group, calling modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the source as a general OdRxObject, as the copyFrom bridge does, before calling
  /// copyMeFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The out parameter is passed straight to the override, so whatever it assigns is the value
  /// native code receives through the delegate's out parameter; the version comes back as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, out QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Overload without the maintenance version, index 51.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Casts ver to DwgVersion and wraps replaceId with false; the override sets exchangeXData
  /// through the out parameter, and the raw handle of the object it returns goes back to native
  /// code.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, out bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the overload above with a leading format cast to OdDb_SaveType; swigMethodTypes53
  /// selects it.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, out bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Bridge for composeForLoad; format and version arrive as ints.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      // Both ints are cast to their enums and, as in the audit bridge, a zero audit-info pointer
      // becomes null instead of a wrapper.
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the drawable the override reports, without exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// fieldName arrives as LPWStr and pField is wrapped as OdDbField; the id the override returns
  /// goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    // Uses the same immediately invoked Func as the id bridge, so each catch path rethrows after
    // notifying native code.
    return new Func<IntPtr>(() => {
      try {
         HandleRef ret = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
         return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Removes a field by id and returns the status as int; the id is wrapped with true, as in
  /// setOwnerId.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Name-based removeField, index 58; returns the raw handle of the OdDbObjectId the override
  /// returns, with the rethrowing catch pattern.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return new Func<IntPtr>(() => {
      try {
         HandleRef ret = OdDbObjectId.getCPtr(removeField(fieldName));
         return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the class argument and returns the raw handle of the class the override chooses.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// openMode is cast to OdDb_OpenMode; the record the override returns goes back as its raw
  /// handle, without a try block.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode, bool getErasedRecord) {
    return OdDbSymbolTableRecord.getCPtr(getAt(sName, (OdDb_OpenMode)openMode, getErasedRecord)).Handle;
  }

  /// <summary>
  /// Same as above without the erased-record flag, index 61.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode) {
    return OdDbSymbolTableRecord.getCPtr(getAt(sName, (OdDb_OpenMode)openMode)).Handle;
  }

  /// <summary>
  /// Name-and-flag lookup returning an id handle, guarded with the rethrowing Func pattern like
  /// setField.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string sName, bool getErasedRecord) {
    return new Func<IntPtr>(() => {
      try {
         HandleRef ret = OdDbObjectId.getCPtr(getAt(sName, getErasedRecord));
         return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Name-only lookup, index 63, returning an id handle with the same guard.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string sName) {
    return new Func<IntPtr>(() => {
      try {
         HandleRef ret = OdDbObjectId.getCPtr(getAt(sName));
         return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Both has overloads return the bool directly; the name form and the id form are told apart by
  /// swigMethodTypes64 and 65.
  /// </summary>
  private bool SwigDirectorMethodhas__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string sName) {
    return has(sName);
  }

  /// <summary>
  /// The id form wraps the incoming pointer with false before the lookup.
  /// </summary>
  private bool SwigDirectorMethodhas__SWIG_1(IntPtr objectId) {
    return has(new OdDbObjectId(objectId, false));
  }

  /// <summary>
  /// newIterator with both flags, index 66; the iterator goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodnewIterator__SWIG_0(bool atBeginning, bool skipDeleted) {
    return OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning, skipDeleted)).Handle;
  }

  /// <summary>
  /// One-flag form, index 67.
  /// </summary>
  private IntPtr SwigDirectorMethodnewIterator__SWIG_1(bool atBeginning) {
    return OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning)).Handle;
  }

  /// <summary>
  /// Parameterless form, index 68, chosen by the empty type array.
  /// </summary>
  private IntPtr SwigDirectorMethodnewIterator__SWIG_2() {
    return OdDbSymbolTableIterator.getCPtr(newIterator()).Handle;
  }

  /// <summary>
  /// Bridge for index 69: wraps pRecord, calls the virtual add so a subclass override runs, and
  /// returns the id handle. If that override calls base.add, the public add above finds the
  /// override and uses the explicit native entry, so the call ends in native code instead of coming
  /// back here.
  /// </summary>
  private IntPtr SwigDirectorMethodadd(IntPtr pRecord) {
    return new Func<IntPtr>(() => {
      try {
         HandleRef ret = OdDbObjectId.getCPtr(add(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableRecord>(pRecord, false, false)));
         return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }


  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod, one per index, matching the managed
  /// signatures of the overridable methods; isA, queryX and add also use entries 1, 0 and 69
  /// directly.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty arrays select parameterless methods; several indices share this shape, which works
  /// because each lookup also uses the method name.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[]{  };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[]{ typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[]{  };
  /// <summary>
  /// appendToOwner takes its mapping by ref, so the type must be the by-ref form from MakeByRefType
  /// or GetMethod finds no match.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[]{ typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[]{ typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// Reflection treats an out parameter as a by-ref type too, hence MakeByRefType for
  /// MaintReleaseVer here and for bool in the two decomposeForSave lists.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[]{ typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[]{ typeof(OdDbFiler) };
  private static Type[] swigMethodTypes52 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[]{ typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[]{ typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[]{  };
  private static Type[] swigMethodTypes56 = new Type[]{ typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes60 = new Type[]{ typeof(string), typeof(OdDb_OpenMode), typeof(bool) };
  private static Type[] swigMethodTypes61 = new Type[]{ typeof(string), typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes62 = new Type[]{ typeof(string), typeof(bool) };
  private static Type[] swigMethodTypes63 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes64 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes65 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes66 = new Type[]{ typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes67 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes68 = new Type[]{  };
  /// <summary>
  /// Last entry, for add; adding an overridable method means extending this list, the delegate
  /// fields, the delegate types and the director_connect argument list at the same index.
  /// </summary>
  private static Type[] swigMethodTypes69 = new Type[]{ typeof(OdDbSymbolTableRecord) };

  /// <summary>
  /// Callback signatures handed to native code: objects travel as IntPtr, enums as int, strings as
  /// LPWStr, and out values as out parameters; type N matches the bridge bound at index N in
  /// SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_1();
  public delegate void SwigDelegateOdDbTextStyleTable_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbTextStyleTable_3();
  public delegate bool SwigDelegateOdDbTextStyleTable_4();
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_5();
  public delegate void SwigDelegateOdDbTextStyleTable_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_7();
  public delegate uint SwigDelegateOdDbTextStyleTable_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbTextStyleTable_9();
  public delegate void SwigDelegateOdDbTextStyleTable_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbTextStyleTable_11(int mode);
  public delegate void SwigDelegateOdDbTextStyleTable_12();
  public delegate int SwigDelegateOdDbTextStyleTable_13(bool erasing);
  public delegate void SwigDelegateOdDbTextStyleTable_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbTextStyleTable_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbTextStyleTable_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbTextStyleTable_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbTextStyleTable_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbTextStyleTable_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbTextStyleTable_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbTextStyleTable_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbTextStyleTable_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbTextStyleTable_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbTextStyleTable_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbTextStyleTable_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbTextStyleTable_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbTextStyleTable_27();
  /// <summary>
  /// Strings are marshalled as null-terminated UTF-16, matching the LPWStr attribute on the xData
  /// bridge's parameter.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbTextStyleTable_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbTextStyleTable_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbTextStyleTable_31(IntPtr objId);
  public delegate void SwigDelegateOdDbTextStyleTable_32(IntPtr objId);
  public delegate void SwigDelegateOdDbTextStyleTable_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbTextStyleTable_34();
  public delegate void SwigDelegateOdDbTextStyleTable_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbTextStyleTable_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbTextStyleTable_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbTextStyleTable_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbTextStyleTable_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbTextStyleTable_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbTextStyleTable_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbTextStyleTable_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbTextStyleTable_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbTextStyleTable_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbTextStyleTable_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbTextStyleTable_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbTextStyleTable_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbTextStyleTable_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbTextStyleTable_49(IntPtr pSource);
  /// <summary>
  /// The out MaintReleaseVer lets native code receive the value the override assigns.
  /// </summary>
  public delegate int SwigDelegateOdDbTextStyleTable_50(IntPtr pFiler, out QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbTextStyleTable_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_52(int ver, IntPtr replaceId, out bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_53(int format, int ver, IntPtr replaceId, out bool exchangeXData);
  public delegate void SwigDelegateOdDbTextStyleTable_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_55();
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbTextStyleTable_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_59(IntPtr pClass);
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_60([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode, bool getErasedRecord);
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_61([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode);
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_62([MarshalAs(UnmanagedType.LPWStr)] string sName, bool getErasedRecord);
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_63([MarshalAs(UnmanagedType.LPWStr)] string sName);
  public delegate bool SwigDelegateOdDbTextStyleTable_64([MarshalAs(UnmanagedType.LPWStr)] string sName);
  public delegate bool SwigDelegateOdDbTextStyleTable_65(IntPtr objectId);
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_66(bool atBeginning, bool skipDeleted);
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_67(bool atBeginning);
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_68();
  /// <summary>
  /// Final callback type, for add; its position 69 in the director_connect call must stay the last.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbTextStyleTable_69(IntPtr pRecord);
}
}
