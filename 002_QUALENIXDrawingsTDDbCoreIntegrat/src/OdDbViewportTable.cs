/*
 * Wraps a native viewport table object in a managed class and lets managed subclasses override its
 * virtual behaviour. Calls from managed code go to native entry points with the stored handle, and
 * after each call any exception recorded on the native side is rethrown as a managed one. For
 * overridable members, reflection on the runtime type decides whether a subclass overrides a
 * method. That decision picks between plain and explicit native entry points on the way out, and
 * decides which callback delegates are handed to native code on the way in. Callbacks turn native
 * pointers into managed wrappers, dispatch to the virtual method, convert the result back to a
 * pointer and route exceptions to the native side. Dispose deletes the native object only while
 * this wrapper owns it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class OdDbViewportTable : OdDbAbstractViewTable {
  /// <summary>
  /// Pointer to the native object as this type sees it; the base class holds its own pointer,
  /// obtained through the upcast in the constructor. Dispose zeroes it, so any later wrapper call
  /// passes IntPtr.Zero to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per callback slot, numbered to match the delegate types, the swigMethodTypesN arrays
  /// and the argument order of the native connect call. Keeping the delegates in fields keeps them
  /// reachable by the garbage collector while native code holds function pointers to them. A slot
  /// stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdDbViewportTable_0 swigDelegate0;
  private SwigDelegateOdDbViewportTable_1 swigDelegate1;
  private SwigDelegateOdDbViewportTable_2 swigDelegate2;
  private SwigDelegateOdDbViewportTable_3 swigDelegate3;
  private SwigDelegateOdDbViewportTable_4 swigDelegate4;
  private SwigDelegateOdDbViewportTable_5 swigDelegate5;
  private SwigDelegateOdDbViewportTable_6 swigDelegate6;
  private SwigDelegateOdDbViewportTable_7 swigDelegate7;
  private SwigDelegateOdDbViewportTable_8 swigDelegate8;
  private SwigDelegateOdDbViewportTable_9 swigDelegate9;
  private SwigDelegateOdDbViewportTable_10 swigDelegate10;
  private SwigDelegateOdDbViewportTable_11 swigDelegate11;
  private SwigDelegateOdDbViewportTable_12 swigDelegate12;
  private SwigDelegateOdDbViewportTable_13 swigDelegate13;
  private SwigDelegateOdDbViewportTable_14 swigDelegate14;
  private SwigDelegateOdDbViewportTable_15 swigDelegate15;
  private SwigDelegateOdDbViewportTable_16 swigDelegate16;
  private SwigDelegateOdDbViewportTable_17 swigDelegate17;
  private SwigDelegateOdDbViewportTable_18 swigDelegate18;
  private SwigDelegateOdDbViewportTable_19 swigDelegate19;
  private SwigDelegateOdDbViewportTable_20 swigDelegate20;
  private SwigDelegateOdDbViewportTable_21 swigDelegate21;
  private SwigDelegateOdDbViewportTable_22 swigDelegate22;
  private SwigDelegateOdDbViewportTable_23 swigDelegate23;
  private SwigDelegateOdDbViewportTable_24 swigDelegate24;
  private SwigDelegateOdDbViewportTable_25 swigDelegate25;
  private SwigDelegateOdDbViewportTable_26 swigDelegate26;
  private SwigDelegateOdDbViewportTable_27 swigDelegate27;
  private SwigDelegateOdDbViewportTable_28 swigDelegate28;
  private SwigDelegateOdDbViewportTable_29 swigDelegate29;
  private SwigDelegateOdDbViewportTable_30 swigDelegate30;
  private SwigDelegateOdDbViewportTable_31 swigDelegate31;
  private SwigDelegateOdDbViewportTable_32 swigDelegate32;
  private SwigDelegateOdDbViewportTable_33 swigDelegate33;
  private SwigDelegateOdDbViewportTable_34 swigDelegate34;
  private SwigDelegateOdDbViewportTable_35 swigDelegate35;
  private SwigDelegateOdDbViewportTable_36 swigDelegate36;
  private SwigDelegateOdDbViewportTable_37 swigDelegate37;
  private SwigDelegateOdDbViewportTable_38 swigDelegate38;
  private SwigDelegateOdDbViewportTable_39 swigDelegate39;
  private SwigDelegateOdDbViewportTable_40 swigDelegate40;
  private SwigDelegateOdDbViewportTable_41 swigDelegate41;
  private SwigDelegateOdDbViewportTable_42 swigDelegate42;
  private SwigDelegateOdDbViewportTable_43 swigDelegate43;
  private SwigDelegateOdDbViewportTable_44 swigDelegate44;
  private SwigDelegateOdDbViewportTable_45 swigDelegate45;
  private SwigDelegateOdDbViewportTable_46 swigDelegate46;
  private SwigDelegateOdDbViewportTable_47 swigDelegate47;
  private SwigDelegateOdDbViewportTable_48 swigDelegate48;
  private SwigDelegateOdDbViewportTable_49 swigDelegate49;
  private SwigDelegateOdDbViewportTable_50 swigDelegate50;
  private SwigDelegateOdDbViewportTable_51 swigDelegate51;
  private SwigDelegateOdDbViewportTable_52 swigDelegate52;
  private SwigDelegateOdDbViewportTable_53 swigDelegate53;
  private SwigDelegateOdDbViewportTable_54 swigDelegate54;
  private SwigDelegateOdDbViewportTable_55 swigDelegate55;
  private SwigDelegateOdDbViewportTable_56 swigDelegate56;
  private SwigDelegateOdDbViewportTable_57 swigDelegate57;
  private SwigDelegateOdDbViewportTable_58 swigDelegate58;
  private SwigDelegateOdDbViewportTable_59 swigDelegate59;
  private SwigDelegateOdDbViewportTable_60 swigDelegate60;
  private SwigDelegateOdDbViewportTable_61 swigDelegate61;
  private SwigDelegateOdDbViewportTable_62 swigDelegate62;
  private SwigDelegateOdDbViewportTable_63 swigDelegate63;
  private SwigDelegateOdDbViewportTable_64 swigDelegate64;
  private SwigDelegateOdDbViewportTable_65 swigDelegate65;
  private SwigDelegateOdDbViewportTable_66 swigDelegate66;
  private SwigDelegateOdDbViewportTable_67 swigDelegate67;
  private SwigDelegateOdDbViewportTable_68 swigDelegate68;
  private SwigDelegateOdDbViewportTable_69 swigDelegate69;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewportTable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewportTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks on the wrapper instance so two Dispose calls cannot interleave between the handle
    // check and the zeroing below.
    lock(this) {
      // This check makes a second Dispose a no-op at this level: the first call zeroes swigCPtr,
      // so a later call goes straight to base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so no later path on this wrapper deletes
          // the same native object a second time.
          swigCMemOwn = false;
          // The delete runs only for owned objects; a wrapper created without ownership leaves the
          // native object alive and only forgets the pointer.
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbViewportTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs in both branches, so the base wrapper always releases its own state, even when this
      // level had nothing left to free.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type; a null pObj is sent as IntPtr.Zero. The new
  /// modifier hides the base class's static cast with the same signature, so the static type used
  /// at the call site picks the version that runs.
  /// </summary>
  public static new OdDbViewportTable cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    // The result is wrapped with true as the second GetRXObject flag, like createObject; desc, isA
    // and queryX pass false.
    OdDbViewportTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbViewportTable>(cPtr, true, true);
    // If the native call left a pending exception, it is retrieved and thrown here, and the
    // wrapper just built from the returned pointer is dropped. Every native-calling wrapper in
    // this class does this check right after its call.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it describes the type and needs no instance, unlike isA, which asks the object
  /// behind this wrapper and can be overridden.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type is a subclass that declares its own parameterless isA (matched by
    // swigMethodTypes1), the explicit native entry point is called; otherwise the plain one.
    // Example: for a plain OdDbViewportTable, reflection finds this override declared on
    // OdDbViewportTable itself, IsSubclassOf returns false, and OdDbViewportTable_isA is used.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_isASwigExplicitOdDbViewportTable(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch as isA, keyed on swigMethodTypes0 ({OdRxClass}). protocolClass goes by handle,
    // so a null argument reaches native code as IntPtr.Zero. The result is requested from
    // GetRXObject as the general OdRxObject type.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_queryXSwigExplicitOdDbViewportTable(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetActiveViewport(OdDbObjectId viewportId) {
    // Only the id's handle is forwarded. With no return value, the caller sees failure only as a
    // pending native exception rethrown on the next line.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_SetActiveViewport(swigCPtr, OdDbObjectId.getCPtr(viewportId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId getActiveViewportId() {
    // The returned native pointer is wrapped in a new OdDbObjectId with true as its second
    // argument, before the pending-exception check.
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_getActiveViewportId(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DeleteConfiguration(string configName) {
    // configName is passed unchanged to the native entry point; any failure surfaces only as the
    // pending exception rethrown next.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_DeleteConfiguration(swigCPtr, configName);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdDbObjectId add(OdDbSymbolTableRecord pRecord) {
    // Reflection keyed on swigMethodTypes69 picks the explicit entry when a subclass overrides
    // add. The same check decides, in SwigDirectorConnect, whether native calls to add reach
    // SwigDirectorMethodadd. The returned pointer becomes a new OdDbObjectId with true as second
    // argument.
    OdDbObjectId ret = new OdDbObjectId(SwigDerivedClassHasMethod("add", swigMethodTypes69) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_addSwigExplicitOdDbViewportTable(swigCPtr, OdDbSymbolTableRecord.getCPtr(pRecord)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_add(swigCPtr, OdDbSymbolTableRecord.getCPtr(pRecord)), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfIn(OdDbDxfFiler pFiler) {
    // Explicit entry when a subclass overrides dxfIn (swigMethodTypes19). The native side returns
    // a plain int, and the later cast to OdResult does no range check, so a value outside the
    // enum's named members passes through unchanged.
    int ret = SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_dxfInSwigExplicitOdDbViewportTable(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void subClose() {
    // No result; the explicit entry is chosen when a subclass declares a parameterless subClose
    // (swigMethodTypes12).
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_subCloseSwigExplicitOdDbViewportTable(swigCPtr); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_subClose(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult SubGetClassID(IntPtr pClsid) {
    // pClsid is a raw unmanaged pointer passed as is, with no marshaling or lifetime handling
    // here, so the caller must keep the memory it points to valid for the whole call. The int
    // result is cast to OdResult without a range check.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_SubGetClassID(swigCPtr, pClsid);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and protected; it works on a raw native pointer rather than a wrapper and returns the
    // string the native entry point yields for it, after the pending-exception check.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbViewportTable createObject() {
    // Creates a new native object and wraps it with true as the second GetRXObject flag, as cast
    // does. If native creation records an exception, the wrapper built from the returned pointer
    // is dropped and the exception is thrown instead.
    global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_createObject();
    OdDbViewportTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbViewportTable>(cPtr, true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures for the native side. Index N matches swigDelegateN and swigMethodTypesN.
  /// Managed wrappers travel as IntPtr and enums as int. Parameters that are ref or out in the
  /// managed method (idMap in 35, pMaintVer in 50, exchangeXData in 52 and 53) appear here as an
  /// IntPtr or a by-value parameter.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbViewportTable_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbViewportTable_1();
  public delegate void SwigDelegateOdDbViewportTable_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbViewportTable_3();
  public delegate bool SwigDelegateOdDbViewportTable_4();
  public delegate IntPtr SwigDelegateOdDbViewportTable_5();
  public delegate void SwigDelegateOdDbViewportTable_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbViewportTable_7();
  public delegate uint SwigDelegateOdDbViewportTable_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbViewportTable_9();
  public delegate void SwigDelegateOdDbViewportTable_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbViewportTable_11(int mode);
  public delegate void SwigDelegateOdDbViewportTable_12();
  public delegate int SwigDelegateOdDbViewportTable_13(bool erasing);
  public delegate void SwigDelegateOdDbViewportTable_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbViewportTable_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbViewportTable_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbViewportTable_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbViewportTable_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbViewportTable_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbViewportTable_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbViewportTable_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbViewportTable_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbViewportTable_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbViewportTable_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbViewportTable_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbViewportTable_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbViewportTable_27();
  /// <summary>
  /// MarshalAs LPWStr makes the marshaler convert a native UTF-16 string into a managed string
  /// before the callback runs; the string parameters in 241, 243 and 245 to 249 are marshalled the
  /// same way.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbViewportTable_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbViewportTable_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbViewportTable_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbViewportTable_31(IntPtr objId);
  public delegate void SwigDelegateOdDbViewportTable_32(IntPtr objId);
  public delegate void SwigDelegateOdDbViewportTable_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbViewportTable_34();
  public delegate void SwigDelegateOdDbViewportTable_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbViewportTable_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbViewportTable_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbViewportTable_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbViewportTable_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbViewportTable_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbViewportTable_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbViewportTable_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbViewportTable_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbViewportTable_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbViewportTable_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbViewportTable_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbViewportTable_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbViewportTable_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbViewportTable_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbViewportTable_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbViewportTable_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbViewportTable_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbViewportTable_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbViewportTable_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbViewportTable_55();
  public delegate IntPtr SwigDelegateOdDbViewportTable_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbViewportTable_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbViewportTable_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbViewportTable_59(IntPtr pClass);
  public delegate IntPtr SwigDelegateOdDbViewportTable_60([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode, bool getErasedRecord);
  public delegate IntPtr SwigDelegateOdDbViewportTable_61([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode);
  public delegate IntPtr SwigDelegateOdDbViewportTable_62([MarshalAs(UnmanagedType.LPWStr)] string sName, bool getErasedRecord);
  public delegate IntPtr SwigDelegateOdDbViewportTable_63([MarshalAs(UnmanagedType.LPWStr)] string sName);
  public delegate bool SwigDelegateOdDbViewportTable_64([MarshalAs(UnmanagedType.LPWStr)] string sName);
  public delegate bool SwigDelegateOdDbViewportTable_65(IntPtr objectId);
  public delegate IntPtr SwigDelegateOdDbViewportTable_66(bool atBeginning, bool skipDeleted);
  public delegate IntPtr SwigDelegateOdDbViewportTable_67(bool atBeginning);
  public delegate IntPtr SwigDelegateOdDbViewportTable_68();
  public delegate IntPtr SwigDelegateOdDbViewportTable_69(IntPtr pRecord);

  /// <summary>
  /// Builds a delegate for each of the 70 callback slots whose method a subclass overrides, leaves
  /// the others null, and registers all 70 slots with the native object in one call. The check uses
  /// the runtime type, so a plain OdDbViewportTable registers only null slots. Each registered
  /// delegate points at a private SwigDirectorMethod that calls the virtual method, so native calls
  /// reach the subclass override.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbViewportTable_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbViewportTable_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbViewportTable_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbViewportTable_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbViewportTable_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbViewportTable_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbViewportTable_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbViewportTable_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbViewportTable_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbViewportTable_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbViewportTable_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbViewportTable_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbViewportTable_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbViewportTable_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbViewportTable_14(SwigDirectorMethodsubHandOverTo);
    // Overloads such as subSwapIdWith, erased, getAt, has and newIterator are told apart only by
    // their parameter-type arrays. Each overload has its own slot and is detected on its own: a
    // subclass that overrides only getAt(string) fills slot 63 but not 60 to 62.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbViewportTable_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbViewportTable_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbViewportTable_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbViewportTable_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbViewportTable_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbViewportTable_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbViewportTable_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbViewportTable_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbViewportTable_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbViewportTable_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbViewportTable_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbViewportTable_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbViewportTable_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbViewportTable_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbViewportTable_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbViewportTable_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbViewportTable_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbViewportTable_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbViewportTable_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbViewportTable_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbViewportTable_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbViewportTable_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbViewportTable_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbViewportTable_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbViewportTable_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbViewportTable_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbViewportTable_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbViewportTable_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbViewportTable_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbViewportTable_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbViewportTable_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbViewportTable_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbViewportTable_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbViewportTable_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbViewportTable_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbViewportTable_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbViewportTable_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbViewportTable_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbViewportTable_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbViewportTable_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbViewportTable_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbViewportTable_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbViewportTable_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbViewportTable_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbViewportTable_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbViewportTable_60(SwigDirectorMethodgetAt__SWIG_0);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbViewportTable_61(SwigDirectorMethodgetAt__SWIG_1);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbViewportTable_62(SwigDirectorMethodgetAt__SWIG_2);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbViewportTable_63(SwigDirectorMethodgetAt__SWIG_3);
    if (SwigDerivedClassHasMethod("has", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbViewportTable_64(SwigDirectorMethodhas__SWIG_0);
    if (SwigDerivedClassHasMethod("has", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbViewportTable_65(SwigDirectorMethodhas__SWIG_1);
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbViewportTable_66(SwigDirectorMethodnewIterator__SWIG_0);
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbViewportTable_67(SwigDirectorMethodnewIterator__SWIG_1);
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbViewportTable_68(SwigDirectorMethodnewIterator__SWIG_2);
    if (SwigDerivedClassHasMethod("add", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbViewportTable_69(SwigDirectorMethodadd);
    // Registration is positional: the Nth argument is slot N. A field, delegate type and
    // swigMethodTypes array that fall out of step would attach a callback to the wrong native
    // method.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbViewportTable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69);
  }

  /// <summary>
  /// Looks up the instance method with this exact name and parameter types on the runtime type,
  /// public or not. It returns true only when the method found is declared by a class below
  /// OdDbViewportTable. Reflection runs again on every call; the overrides above call it on each
  /// invocation.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, 
      System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, 
      null, methodTypes, null);
    // For a virtual method, GetMethod reports the most-derived override, so a subclass MyTable
    // that overrides add gives DeclaringType MyTable and true. Without the override, DeclaringType
    // is OdDbViewportTable or one of its bases. IsSubclassOf is false for the type itself, so the
    // result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbViewportTable));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps protocolClass with both GetRXObject flags false and calls the virtual queryX, so the
  /// subclass override runs. It returns the result's raw handle; a null result becomes IntPtr.Zero
  /// through getCPtr. There is no try/catch here, unlike the void callbacks, so a managed exception
  /// leaves this method unconverted.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Hands native code the raw handle of the descriptor returned by the override; a null descriptor
  /// gives IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Void callbacks share this shape. The virtual call runs inside try, and a failure is passed to
  /// native code by exception type: OdEdEmptyInput, OdEdOtherInput and other OdError exceptions
  /// through throw_native_OdError, anything else through throw_native_exception_string with its
  /// ToString text. No catch rethrows, so control returns to the native caller after the error has
  /// been handed over.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum returned by the override is cast to int for the native signature; this callback has
    // no exception handling.
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // A bool passes straight through to native code; this callback has no exception handling.
    return this.isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Value-returning callbacks with exception handling put their body in a Func<IntPtr> that is
    // invoked at once. Each catch passes the error on like the void callbacks and then rethrows
    // the managed exception, because every path of the lambda must either return a value or throw.
    return new Func<IntPtr>(()=>{ try {
      // The stub returned by id() is converted through OdDbStub.getCPtr, so a null stub reaches
      // native code as IntPtr.Zero.
      HandleRef _swige = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()); return _swige.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
      throw _swige;
    }}).Invoke();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      // pNode is wrapped as OdGsCache with both GetRXObject flags false before the override runs.
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // A null cache from the override is sent back as IntPtr.Zero; no exception handling here.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // vd is wrapped as OdGiViewportDraw, and the uint flags pass back unchanged with no
    // conversion.
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      // The native id pointer is wrapped in a new OdDbObjectId with true as second argument, where
      // the subSwapIdWith, reactor, objectClosed and has callbacks pass false.
      this.setOwnerId(new OdDbObjectId(ownerId, true));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private int SwigDirectorMethodsubOpen(int mode) {
    // The int from native code is cast to OdDb_OpenMode without a range check, and the override's
    // result is cast back to int.
    return (int)this.subOpen((OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
    try {
      this.subClose();
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private int SwigDirectorMethodsubErase(bool erasing) {
    // erasing passes through as a bool; the result is cast to int for the native signature.
    return (int)this.subErase(erasing);
  }

  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      // pNewObject is wrapped as OdDbObject with both flags false before the override receives it.
      this.subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      // Slot 15, the three-argument overload. The id is wrapped with false, and both flags pass
      // through unchanged.
      this.subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      // Slot 16 calls the two-argument overload directly; it is registered only when that exact
      // overload is overridden.
      this.subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      // Slot 17, the one-argument overload, registered on its own through swigMethodTypes17.
      this.subSwapIdWith(new OdDbObjectId(otherId, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      // A zero pAuditInfo becomes null instead of a wrapper around a null pointer, so an override
      // can test its argument against null. Otherwise a new OdDbAuditInfo is built with false.
      this.audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    // Registered only when a subclass overrides dxfIn. If that override calls base.dxfIn, the call
    // lands in the managed dxfIn above, where the same reflection check is true, so the explicit
    // native entry is used. The enum result is cast to int, and there is no try/catch.
    return (int)this.dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      // The filer is wrapped as OdDbDxfFiler, and the void call gets the usual exception routing.
      this.dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    // dwgInFields and dxfInFields below return an enum cast to int without exception handling,
    // while their Out counterparts are void and route exceptions; the filer is wrapped as
    // OdDbDwgFiler here and OdDbDxfFiler for the dxf pair.
    return (int)this.dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      this.dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)this.dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      this.dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    // The R12 pair has the same shape as dxfInFields and dxfOutFields and uses the same
    // OdDbDxfFiler wrapper, but sits in its own slots 25 and 26, detected separately.
    return (int)this.dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      this.dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private int SwigDirectorMethodmergeStyle() {
    // The enum result is cast to int; no exception handling.
    return (int)this.mergeStyle();
  }

  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    // The OdResBuf the override returns is sent as its raw handle; a null result gives
    // IntPtr.Zero.
    return OdResBuf.getCPtr(this.xData(regappName)).Handle;
  }

  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      // pRb is wrapped as OdResBuf before the override sees it.
      this.setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      // The two pointers are wrapped independently, the filer as OdDbDwgFiler and the class as
      // OdRxClass; either may reach the override as whatever GetRXObject yields for a zero
      // pointer.
      this.applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      // The reactor id is wrapped with false before the virtual call; the same holds for
      // removePersistentReactor below.
      this.addPersistentReactor(new OdDbObjectId(objId, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      this.removePersistentReactor(new OdDbObjectId(objId, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      // The sub-object pointer is wrapped as OdDbObject before the override runs.
      this.recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      // Takes no arguments; this callback only adds exception routing around the virtual call.
      this.xmitPropagateModify();
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    // idMap is not an object pointer but a packed block. director_UnpackData splits it into the
    // current mapping pointer and an update function, and the finally block uses both to pass on a
    // mapping the override replaced.
    IntPtr swig_ptr;
    IntPtr swig_update_function;

    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swig_ptr, out swig_update_function);
    // Wrapped with true as the last GetRXObject flag, where the callbacks' other arguments pass
    // false.
    OdDbIdMapping var_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(swig_ptr, false, true);

    try {
      // idPair is wrapped with false, and var_idMap is passed by ref, matching the ByRef entry in
      // swigMethodTypes35, so the override may assign a different mapping.
      this.appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref var_idMap);
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    } finally {
      // Runs on success and after any forwarded exception. If the override assigns a different
      // OdDbIdMapping, the handles differ and the update function receives the new pointer. If it
      // leaves var_idMap alone, they match and nothing is written back. Assigning null gives
      // IntPtr.Zero, which differs from a non-null original and is passed on.
      IntPtr swigPtr = OdDbIdMapping.getCPtr(var_idMap).Handle;
      if (swig_ptr != swigPtr)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swig_update_function, swigPtr);
      // Frees the packed block on every exit path, after the comparison; idMap must not be read
      // after this line.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      // Both objects are wrapped as OdDbObject separately, and the void call gets the usual
      // exception routing.
      this.copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      // Slot 37, the overload that carries the erasing flag; slot 38 below covers the one-argument
      // erased.
      this.erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      this.erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      // goodbye has the same shape as openedForModify, modified, modifyUndone, modifiedXData,
      // unappended, reappended and modifiedGraphics below. Each wraps its one pointer as
      // OdDbObject with both flags false, calls the virtual method and passes failures on by
      // exception type.
      this.goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      this.openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      this.modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      // Two wrappers are built, one for the object and one for the modified sub-object, in that
      // argument order.
      this.subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      this.modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      this.modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      this.unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      this.reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      // Unlike the neighbouring notifications, this one receives an id, not an object; it is
      // wrapped as OdDbObjectId with false.
      this.objectClosed(new OdDbObjectId(objectId, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      this.modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      // The source is wrapped as the general OdRxObject, not OdDbObject, matching
      // swigMethodTypes49.
      this.copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    // Slot 50. The filer is wrapped as OdDbFiler, pMaintVer is handed to the overload's out
    // parameter, and the enum result is cast to int. There is no exception handling.
    return (int)this.getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    // Slot 51, the overload without a maintenance version; it is registered only when that form is
    // overridden.
    return (int)this.getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    // ver is cast to DwgVersion, and replaceId is wrapped with false. exchangeXData is given as
    // the out argument. The returned object goes back as its handle, or IntPtr.Zero when null.
    // There is no try/catch.
    return OdDbObject.getCPtr(this.decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    // Slot 53 adds format, cast to OdDb_SaveType, ahead of the same arguments as slot 52.
    return OdDbObject.getCPtr(this.decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      // Both ints are cast to enums without range checks, and a zero pAuditInfo becomes null, as
      // in the audit callback.
      this.composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
    }
  }

  private IntPtr SwigDirectorMethoddrawable() {
    // The drawable from the override is returned as its raw handle, or IntPtr.Zero when null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(this.drawable()).Handle;
  }

  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new Func<IntPtr>(()=>{ try {
      // The id returned by setField is what native code receives. fieldName arrives already
      // converted from a wide string, and pField is wrapped as OdDbField.
      HandleRef _swige = OdDbObjectId.getCPtr(this.setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))); return _swige.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
      throw _swige;
    }}).Invoke();
  }

  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    // Wraps the id with true, like setOwnerId, and casts the enum result to int. This overload has
    // no exception handling, while the name-based overload below does.
    return (int)this.removeField(new OdDbObjectId(fieldId, true));
  }

  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return new Func<IntPtr>(()=>{ try {
      // Returns the removed field's id handle from inside the Func pattern, so failures are passed
      // on and then rethrown.
      HandleRef _swige = OdDbObjectId.getCPtr(this.removeField(fieldName)); return _swige.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
      throw _swige;
    }}).Invoke();
  }

  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    // pClass is wrapped as OdRxClass; the class returned by the override goes back as its handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodgetAt__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode, bool getErasedRecord) {
    // Slot 60 returns a record handle, not an id. openMode is cast to OdDb_OpenMode without a
    // range check, and there is no try/catch.
    return OdDbSymbolTableRecord.getCPtr(this.getAt(sName, (OdDb_OpenMode)openMode, getErasedRecord)).Handle;
  }

  private IntPtr SwigDirectorMethodgetAt__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode) {
    // Slot 61 is the same as slot 60 without the erased-record flag.
    return OdDbSymbolTableRecord.getCPtr(this.getAt(sName, (OdDb_OpenMode)openMode)).Handle;
  }

  private IntPtr SwigDirectorMethodgetAt__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string sName, bool getErasedRecord) {
    return new Func<IntPtr>(()=>{ try {
      // Slot 62 returns an id handle instead of a record, inside the Func pattern with exception
      // routing.
      HandleRef _swige = OdDbObjectId.getCPtr(this.getAt(sName, getErasedRecord)); return _swige.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
      throw _swige;
    }}).Invoke();
  }

  private IntPtr SwigDirectorMethodgetAt__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string sName) {
    return new Func<IntPtr>(()=>{ try {
      // Slot 63 is the name-only lookup, also returning an id handle with exception routing.
      HandleRef _swige = OdDbObjectId.getCPtr(this.getAt(sName)); return _swige.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
      throw _swige;
    }}).Invoke();
  }

  private bool SwigDirectorMethodhas__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string sName) {
    // The name-based has returns the override's bool directly; no exception handling.
    return this.has(sName);
  }

  private bool SwigDirectorMethodhas__SWIG_1(IntPtr objectId) {
    // The id-based has wraps the pointer as OdDbObjectId with false before the lookup.
    return this.has(new OdDbObjectId(objectId, false));
  }

  private IntPtr SwigDirectorMethodnewIterator__SWIG_0(bool atBeginning, bool skipDeleted) {
    // The iterator from the override is returned as its handle, or IntPtr.Zero when null; the
    // three newIterator slots differ only in which flags they forward.
    return OdDbSymbolTableIterator.getCPtr(this.newIterator(atBeginning, skipDeleted)).Handle;
  }

  private IntPtr SwigDirectorMethodnewIterator__SWIG_1(bool atBeginning) {
    return OdDbSymbolTableIterator.getCPtr(this.newIterator(atBeginning)).Handle;
  }

  private IntPtr SwigDirectorMethodnewIterator__SWIG_2() {
    return OdDbSymbolTableIterator.getCPtr(this.newIterator()).Handle;
  }

  private IntPtr SwigDirectorMethodadd(IntPtr pRecord) {
    return new Func<IntPtr>(()=>{ try {
      // Reached only when a subclass overrides add. If the override calls base.add, it lands in
      // the managed add above, which uses the explicit native entry because the same check is
      // true. The record is wrapped with both flags false.
      HandleRef _swige = OdDbObjectId.getCPtr(this.add(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableRecord>(pRecord, false, false))); return _swige.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_swige);
      throw _swige;
    } catch (global::System.Exception _swige) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_swige.ToString());
      throw _swige;
    }}).Invoke();
  }

  /// <summary>
  /// Parameter-type lists that SwigDerivedClassHasMethod passes to GetMethod so it finds the exact
  /// overload; array N belongs to slot N. They are static, shared by all instances and built once.
  /// An empty array matches only a parameterless overload.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(OdDb_OpenMode) };
  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(OdDbAuditInfo) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(OdResBuf) };
  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes34 = new System.Type[] {  };
  /// <summary>
  /// MakeByRefType makes the lookup match a ref OdDbIdMapping parameter; with a plain type,
  /// GetMethod would look for a by-value parameter and not find the override.
  /// </summary>
  private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(OdDbObject), typeof(bool) };
  private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes49 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// Reflection uses the same ByRef type for out and ref, so this matches the out MaintReleaseVer
  /// parameter of getObjectSaveVersion.
  /// </summary>
  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The out bool exchangeXData also needs a ByRef type here and in swigMethodTypes53, or the
  /// lookup would not match the decomposeForSave overloads.
  /// </summary>
  private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static System.Type[] swigMethodTypes55 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string), typeof(OdDbField) };
  private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// The getAt overloads 60 to 63 differ only in these arrays. For example, {string, bool} in 62
  /// and {string, OdDb_OpenMode} in 61 are distinct to GetMethod, so each overload is detected on
  /// its own.
  /// </summary>
  private static System.Type[] swigMethodTypes60 = new System.Type[] { typeof(string), typeof(OdDb_OpenMode), typeof(bool) };
  private static System.Type[] swigMethodTypes61 = new System.Type[] { typeof(string), typeof(OdDb_OpenMode) };
  private static System.Type[] swigMethodTypes62 = new System.Type[] { typeof(string), typeof(bool) };
  private static System.Type[] swigMethodTypes63 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes64 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes65 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes66 = new System.Type[] { typeof(bool), typeof(bool) };
  private static System.Type[] swigMethodTypes67 = new System.Type[] { typeof(bool) };
  private static System.Type[] swigMethodTypes68 = new System.Type[] {  };
  /// <summary>
  /// Used both by the add override at call time and by SwigDirectorConnect at registration, so the
  /// two decisions for add always agree.
  /// </summary>
  private static System.Type[] swigMethodTypes69 = new System.Type[] { typeof(OdDbSymbolTableRecord) };
}

}
