/*
 * Exposes a native drawing-database object that stores a list of object identifiers through a
 * managed class, which keeps the native pointer and forwards each call to an exported native
 * entry. Every forwarding method passes swigCPtr, then checks the pending-exception slot and
 * rethrows from it, so native errors surface as managed exceptions after the native call has
 * returned. Overridable members first ask, by reflection, whether a subclass redefines them, and
 * then call either an explicit or an ordinary native entry. SwigDirectorConnect builds a delegate
 * for each redefined callback and registers them all with the native object, which then calls back
 * into the private SwigDirectorMethod members. Those members rebuild wrappers around the raw
 * pointers, run the managed override and turn any managed exception into a native error. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  
/// <summary>
/// Derives from OdDbObject and keeps its own typed pointer next to the pointer it hands to the base
/// class. This class's native entries always receive swigCPtr, while inherited members work through
/// the base. Every member assumes swigCPtr is non-zero. After Dispose the handle is zeroed, and any
/// later call passes a null pointer to native code.
/// </summary>
public class OdDbIdBuffer : OdDbObject {
  /// <summary>
  /// HandleRef pairs the native address with this wrapper, so the garbage collector keeps the
  /// wrapper reachable for the length of each native call that receives the handle. Without it the
  /// wrapper could be finalized, and its native object deleted, while a call is still running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// EditorBrowsable only hides this constructor from code-completion lists; it stays public and
  /// callable by any code that has a raw address and knows whether it owns that address.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbIdBuffer(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native entries the stored handle. A null wrapper yields a handle whose address is
  /// IntPtr.Zero instead of throwing NullReferenceException, so getCPtr(null).Handle == IntPtr.Zero
  /// and callers passing null send a null native pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbIdBuffer obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The lock serializes concurrent Dispose calls on one
  /// wrapper, the ownership flag is cleared before delete_OdDbIdBuffer runs, and the handle is
  /// zeroed afterwards. A second call therefore finds a zero handle and goes straight to the base
  /// Dispose. The base Dispose runs on every call, whether or not this level had anything to
  /// release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // A non-owning wrapper skips the delete and only forgets its pointer below, so the native
        // object outlives the wrapper.
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a Dispose that re-enters on the same
          // thread (the lock is reentrant) cannot reach delete_OdDbIdBuffer a second time.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbIdBuffer(swigCPtr);
        }
        // Zeroing happens for owning and non-owning wrappers alike. After this line getCPtr
        // returns a zero handle, and the outer test stops any repeated release.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base Dispose runs inside the same lock and after this level has let go of its typed
      // pointer, so the two levels' cleanup is never interleaved with another thread's Dispose of
      // the same wrapper.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert any OdRxObject into this type through OdDbIdBuffer_cast, then
  /// wraps whatever pointer comes back. Both GetRXObject flags are true here, as in newIterator and
  /// createObject. desc, isA and queryX pass false as the first flag, so results from those methods
  /// are wrapped differently from results of this one.
  /// </summary>
  public static OdDbIdBuffer cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbIdBuffer ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdBuffer>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // The result is built before the pending-exception check. When native code has recorded an
    // error, the new wrapper is dropped and the retrieved exception is thrown in its place. Every
    // native call in this class is followed by the same check, so no native error is left pending
    // once a method returns.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: returns the class descriptor that native code registers for this type, with no
  /// instance involved. isA, by contrast, asks a particular object and can be answered by a
  /// subclass override.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass redefines isA, the explicit native entry is called; otherwise the ordinary
  /// entry is used. Choosing the explicit entry for redefined methods means a base.isA() call made
  /// inside the override reaches the native implementation instead of being routed back through the
  /// director to the override again. The reflection check runs on every call and is not cached.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_isASwigExplicitOdDbIdBuffer(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-versus-ordinary selection as isA, keyed by swigMethodTypes0, the single
  /// OdRxClass parameter. That index must stay equal to the queryX slot in SwigDirectorConnect, or
  /// the check would test a different signature from the one the director registers.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_queryXSwigExplicitOdDbIdBuffer(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call asks native code for a new iterator object over the stored identifiers and wraps it
  /// with both GetRXObject flags true, the same way createObject wraps a new buffer.
  /// </summary>
  public OdDbIdBufferIterator newIterator() {
    OdDbIdBufferIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdBufferIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_newIterator(swigCPtr), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards one identifier through its handle. Nothing is checked for duplicates or null on the
  /// managed side, and no managed copy of the list is kept.
  /// </summary>
  public void addId(OdDbObjectId id) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_addId(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends a whole OdDbObjectIdArray in a single native call, so the array crosses the
  /// managed-native boundary once instead of once per element as repeated addId calls would.
  /// </summary>
  public void addIds(OdDbObjectIdArray ids) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_addIds(swigCPtr, OdDbObjectIdArray.getCPtr(ids));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is read from native code on every call. The wrapper caches nothing, so the value
  /// always reflects the latest addId, addIds or removeAll.
  /// </summary>
  public int numIds() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_numIds(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Empties the native list in one call. The wrapper holds no managed copy of the identifiers, so
  /// there is nothing else to reset here.
  /// </summary>
  public void removeAll() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_removeAll(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the buffer's fields from a binary drawing filer, with the same explicit-versus-ordinary
  /// selection as isA, keyed by swigMethodTypes21. The native result comes back as an int and is
  /// cast to OdResult, so every value native code returns reaches the caller unchanged, including
  /// one that has no named member.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_dwgInFieldsSwigExplicitOdDbIdBuffer(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writes the buffer's fields to a binary filer, keyed by swigMethodTypes22. It returns nothing,
  /// so a failure shows up only as the pending native exception rethrown below.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_dwgOutFieldsSwigExplicitOdDbIdBuffer(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Text-format counterpart of dwgInFields, keyed by swigMethodTypes23; the int result is cast to
  /// OdResult in the same way.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_dxfInFieldsSwigExplicitOdDbIdBuffer(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Text-format counterpart of dwgOutFields, keyed by swigMethodTypes24. A subclass overrides
  /// these four filer methods to change how the buffer is saved and loaded, and native code reaches
  /// those overrides through delegates 21 to 24.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_dxfOutFieldsSwigExplicitOdDbIdBuffer(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a bare address rather than a wrapper, so it can be asked about a native object before
  /// any managed wrapper for that object exists. Being protected and static, it can be called from
  /// this class and subclasses without an instance.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: asks native code for a new instance and wraps it with both GetRXObject flags
  /// true, as cast and newIterator do. The result then follows the ownership and Dispose rules
  /// described above.
  /// </summary>
  public static OdDbIdBuffer createObject() {
    OdDbIdBuffer ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdBuffer>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One delegate type per native callback slot. Each number N matches swigMethodTypesN, the
  /// swigDelegateN field, the SwigDirectorConnect test and the Nth argument of
  /// OdDbIdBuffer_director_connect. Native pointers travel as IntPtr, enums and result codes as
  /// int, and flag sets as uint.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDbIdBuffer_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdDbIdBuffer_1();
  public delegate void SwigDelegateOdDbIdBuffer_2(System.IntPtr pSource);
  public delegate int SwigDelegateOdDbIdBuffer_3();
  public delegate bool SwigDelegateOdDbIdBuffer_4();
  public delegate System.IntPtr SwigDelegateOdDbIdBuffer_5();
  public delegate void SwigDelegateOdDbIdBuffer_6(System.IntPtr pNode);
  public delegate System.IntPtr SwigDelegateOdDbIdBuffer_7();
  public delegate uint SwigDelegateOdDbIdBuffer_8(System.IntPtr vd);
  public delegate uint SwigDelegateOdDbIdBuffer_9();
  public delegate void SwigDelegateOdDbIdBuffer_10(System.IntPtr ownerId);
  public delegate int SwigDelegateOdDbIdBuffer_11(int mode);
  public delegate void SwigDelegateOdDbIdBuffer_12();
  public delegate int SwigDelegateOdDbIdBuffer_13(bool erasing);
  public delegate void SwigDelegateOdDbIdBuffer_14(System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbIdBuffer_15(System.IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbIdBuffer_16(System.IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbIdBuffer_17(System.IntPtr otherId);
  public delegate void SwigDelegateOdDbIdBuffer_18(System.IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbIdBuffer_19(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbIdBuffer_20(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbIdBuffer_21(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbIdBuffer_22(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbIdBuffer_23(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbIdBuffer_24(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbIdBuffer_25(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbIdBuffer_26(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbIdBuffer_27();
  /// <summary>
  /// LPWStr makes the native caller pass regappName as a null-terminated UTF-16 string, which
  /// arrives here as a managed string. Delegates 56 and 58 receive their field names the same way.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDbIdBuffer_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbIdBuffer_29(System.IntPtr pRb);
  public delegate void SwigDelegateOdDbIdBuffer_30(System.IntPtr pUndoFiler, System.IntPtr pClassObj);
  public delegate void SwigDelegateOdDbIdBuffer_31(System.IntPtr objId);
  public delegate void SwigDelegateOdDbIdBuffer_32(System.IntPtr objId);
  public delegate void SwigDelegateOdDbIdBuffer_33(System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbIdBuffer_34();
  public delegate void SwigDelegateOdDbIdBuffer_35(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr idMap);
  public delegate void SwigDelegateOdDbIdBuffer_36(System.IntPtr pObject, System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbIdBuffer_37(System.IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbIdBuffer_38(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbIdBuffer_39(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbIdBuffer_40(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbIdBuffer_41(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbIdBuffer_42(System.IntPtr pObject, System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbIdBuffer_43(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbIdBuffer_44(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbIdBuffer_45(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbIdBuffer_46(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbIdBuffer_47(System.IntPtr objectId);
  public delegate void SwigDelegateOdDbIdBuffer_48(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbIdBuffer_49(System.IntPtr pSource);
  /// <summary>
  /// Here MaintReleaseVer is an enum passed by value, matching the director method's parameter,
  /// while the override found through swigMethodTypes50 declares it by reference.
  /// </summary>
  public delegate int SwigDelegateOdDbIdBuffer_50(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbIdBuffer_51(System.IntPtr pFiler);
  /// <summary>
  /// Delegates 52 and 53 carry the two decomposeForSave overloads. Both return a native object
  /// pointer and receive the version, plus the save format for 53, as int before the director
  /// methods cast them to enums.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDbIdBuffer_52(int ver, System.IntPtr replaceId, bool exchangeXData);
  public delegate System.IntPtr SwigDelegateOdDbIdBuffer_53(int format, int ver, System.IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbIdBuffer_54(int format, int version, System.IntPtr pAuditInfo);
  public delegate System.IntPtr SwigDelegateOdDbIdBuffer_55();
  public delegate System.IntPtr SwigDelegateOdDbIdBuffer_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, System.IntPtr pField);
  public delegate int SwigDelegateOdDbIdBuffer_57(System.IntPtr fieldId);
  public delegate System.IntPtr SwigDelegateOdDbIdBuffer_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate System.IntPtr SwigDelegateOdDbIdBuffer_59(System.IntPtr pClass);
  public delegate int SwigDelegateOdDbIdBuffer_60(System.IntPtr pClsid);
  /// <summary>
  /// The delegates live in instance fields because native code keeps function pointers to them
  /// after director_connect. As long as this wrapper is alive, these fields stop the delegates from
  /// being garbage-collected while native code can still call them.
  /// </summary>
  private SwigDelegateOdDbIdBuffer_0 swigDelegate0;
  private SwigDelegateOdDbIdBuffer_1 swigDelegate1;
  private SwigDelegateOdDbIdBuffer_2 swigDelegate2;
  private SwigDelegateOdDbIdBuffer_3 swigDelegate3;
  private SwigDelegateOdDbIdBuffer_4 swigDelegate4;
  private SwigDelegateOdDbIdBuffer_5 swigDelegate5;
  private SwigDelegateOdDbIdBuffer_6 swigDelegate6;
  private SwigDelegateOdDbIdBuffer_7 swigDelegate7;
  private SwigDelegateOdDbIdBuffer_8 swigDelegate8;
  private SwigDelegateOdDbIdBuffer_9 swigDelegate9;
  private SwigDelegateOdDbIdBuffer_10 swigDelegate10;
  private SwigDelegateOdDbIdBuffer_11 swigDelegate11;
  private SwigDelegateOdDbIdBuffer_12 swigDelegate12;
  private SwigDelegateOdDbIdBuffer_13 swigDelegate13;
  private SwigDelegateOdDbIdBuffer_14 swigDelegate14;
  private SwigDelegateOdDbIdBuffer_15 swigDelegate15;
  private SwigDelegateOdDbIdBuffer_16 swigDelegate16;
  private SwigDelegateOdDbIdBuffer_17 swigDelegate17;
  private SwigDelegateOdDbIdBuffer_18 swigDelegate18;
  private SwigDelegateOdDbIdBuffer_19 swigDelegate19;
  private SwigDelegateOdDbIdBuffer_20 swigDelegate20;
  private SwigDelegateOdDbIdBuffer_21 swigDelegate21;
  private SwigDelegateOdDbIdBuffer_22 swigDelegate22;
  private SwigDelegateOdDbIdBuffer_23 swigDelegate23;
  private SwigDelegateOdDbIdBuffer_24 swigDelegate24;
  private SwigDelegateOdDbIdBuffer_25 swigDelegate25;
  private SwigDelegateOdDbIdBuffer_26 swigDelegate26;
  private SwigDelegateOdDbIdBuffer_27 swigDelegate27;
  private SwigDelegateOdDbIdBuffer_28 swigDelegate28;
  private SwigDelegateOdDbIdBuffer_29 swigDelegate29;
  private SwigDelegateOdDbIdBuffer_30 swigDelegate30;
  private SwigDelegateOdDbIdBuffer_31 swigDelegate31;
  private SwigDelegateOdDbIdBuffer_32 swigDelegate32;
  private SwigDelegateOdDbIdBuffer_33 swigDelegate33;
  private SwigDelegateOdDbIdBuffer_34 swigDelegate34;
  private SwigDelegateOdDbIdBuffer_35 swigDelegate35;
  private SwigDelegateOdDbIdBuffer_36 swigDelegate36;
  private SwigDelegateOdDbIdBuffer_37 swigDelegate37;
  private SwigDelegateOdDbIdBuffer_38 swigDelegate38;
  private SwigDelegateOdDbIdBuffer_39 swigDelegate39;
  private SwigDelegateOdDbIdBuffer_40 swigDelegate40;
  private SwigDelegateOdDbIdBuffer_41 swigDelegate41;
  private SwigDelegateOdDbIdBuffer_42 swigDelegate42;
  private SwigDelegateOdDbIdBuffer_43 swigDelegate43;
  private SwigDelegateOdDbIdBuffer_44 swigDelegate44;
  private SwigDelegateOdDbIdBuffer_45 swigDelegate45;
  private SwigDelegateOdDbIdBuffer_46 swigDelegate46;
  private SwigDelegateOdDbIdBuffer_47 swigDelegate47;
  private SwigDelegateOdDbIdBuffer_48 swigDelegate48;
  private SwigDelegateOdDbIdBuffer_49 swigDelegate49;
  private SwigDelegateOdDbIdBuffer_50 swigDelegate50;
  private SwigDelegateOdDbIdBuffer_51 swigDelegate51;
  private SwigDelegateOdDbIdBuffer_52 swigDelegate52;
  private SwigDelegateOdDbIdBuffer_53 swigDelegate53;
  private SwigDelegateOdDbIdBuffer_54 swigDelegate54;
  private SwigDelegateOdDbIdBuffer_55 swigDelegate55;
  private SwigDelegateOdDbIdBuffer_56 swigDelegate56;
  private SwigDelegateOdDbIdBuffer_57 swigDelegate57;
  private SwigDelegateOdDbIdBuffer_58 swigDelegate58;
  private SwigDelegateOdDbIdBuffer_59 swigDelegate59;
  private SwigDelegateOdDbIdBuffer_60 swigDelegate60;

  /// <summary>
  /// Registers managed overrides with the native object. For each of the 61 slots, a delegate is
  /// created only when a subclass of OdDbIdBuffer declares that method with exactly the parameter
  /// types in the matching swigMethodTypes array. All other fields stay null and are passed as
  /// null. For a plain OdDbIdBuffer every test is false, so all 61 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbIdBuffer_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbIdBuffer_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbIdBuffer_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbIdBuffer_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbIdBuffer_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbIdBuffer_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbIdBuffer_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbIdBuffer_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbIdBuffer_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbIdBuffer_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbIdBuffer_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbIdBuffer_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbIdBuffer_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbIdBuffer_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbIdBuffer_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads, and slots 15, 16 and 17 differ only in parameter count
    // (three, two and one). A subclass that redefines only the one-parameter form gets delegate 17
    // and nulls for 15 and 16.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbIdBuffer_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbIdBuffer_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbIdBuffer_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbIdBuffer_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbIdBuffer_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbIdBuffer_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbIdBuffer_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbIdBuffer_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbIdBuffer_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbIdBuffer_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbIdBuffer_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbIdBuffer_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbIdBuffer_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbIdBuffer_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbIdBuffer_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbIdBuffer_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbIdBuffer_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbIdBuffer_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbIdBuffer_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbIdBuffer_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbIdBuffer_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbIdBuffer_36(SwigDirectorMethodcopied);
    // erased has two overloads. Slot 37 matches (OdDbObject, bool) and slot 38 matches
    // (OdDbObject), so each overload is detected and connected on its own.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbIdBuffer_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbIdBuffer_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbIdBuffer_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbIdBuffer_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbIdBuffer_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbIdBuffer_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbIdBuffer_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbIdBuffer_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbIdBuffer_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbIdBuffer_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbIdBuffer_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbIdBuffer_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbIdBuffer_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbIdBuffer_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbIdBuffer_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbIdBuffer_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbIdBuffer_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbIdBuffer_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbIdBuffer_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbIdBuffer_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbIdBuffer_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbIdBuffer_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbIdBuffer_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbIdBuffer_60(SwigDirectorMethodsubGetClassID);
    // The 61 delegates are passed by position. This argument list, the delegate type numbers and
    // the swigMethodTypes numbers must stay in the same order. Swapping two entries would send a
    // native callback to a director method with a different signature.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIdBuffer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Returns true only when the most-derived declaration of methodName, with exactly methodTypes as
  /// its parameters, belongs to a class derived from OdDbIdBuffer. Both the public overridable
  /// methods and SwigDirectorConnect use this test, so both agree on which methods count as
  /// redefined.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Looks up public and non-public instance methods on the runtime type, matching parameter
    // types exactly, so overloads that share a name are told apart by methodTypes. The null binder
    // and null modifiers select the default binding rules.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdDbIdBuffer itself, so a method declared at this level or
    // inherited from OdDbObject counts as not redefined. For example, for a subclass MyBuffer that
    // overrides isA(), DeclaringType is MyBuffer and the result is true. If MyBuffer does not
    // override it, DeclaringType is OdDbIdBuffer and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbIdBuffer));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director entry for queryX. It wraps the incoming protocol-class pointer with both GetRXObject
  /// flags false, the form most director entries use for incoming objects. It then calls the
  /// virtual queryX, which reaches the subclass override, and hands the result's handle back as a
  /// bare address without keeping the wrapper.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    System.IntPtr swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return swig_r;
  }

  /// <summary>
  /// Director entry for isA. Because isA itself calls the explicit native entry once a subclass
  /// redefines it, an override that calls base.isA() completes without entering this method again.
  /// </summary>
  private System.IntPtr SwigDirectorMethodisA() {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    System.IntPtr swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return swig_r;
  }

  /// <summary>
  /// The void director entries all follow this shape: convert the arguments, call the virtual
  /// member, and pass any thrown exception to native code. OdEdEmptyInput, OdEdOtherInput and
  /// OdError each go to throw_native_OdError with the exception object. Any other exception is
  /// reduced to its ToString text through throw_native_exception_string, so only that text reaches
  /// native code.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (System.Exception e) {
    // After a handler runs, the method returns normally to its native caller; the exception is not
    // rethrown on the managed side, and native code receives only what was reported to it.
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
  }
}

  /// <summary>
  /// Enum results such as drawableType are cast to int for the native caller, so the numeric value
  /// of whatever the override returns is passed on unchanged.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    int swig_r = (int)thisOdDbIdBuffer.drawableType();
    return swig_r;
  }

  /// <summary>
  /// The bool from isPersistent goes back directly; a subclass that overrides it controls the
  /// answer native code receives about this object.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    bool swig_r = thisOdDbIdBuffer.isPersistent();
    return swig_r;
  }

  /// <summary>
  /// Director entry for id. It returns the address behind the OdDbStub handle that the override
  /// gives back, as a bare pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodid() {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    // The body is an immediately invoked Func so that each catch can report the error to native
    // code and then rethrow. Because every catch ends in a throw, the lambda meets the C# rule
    // that all code paths return a value, and no default pointer is ever returned after a failure.
    return ((System.Func<System.IntPtr>)(() => { try { System.Runtime.InteropServices.HandleRef swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(thisOdDbIdBuffer.id()); return  swig_r.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  /// <summary>
  /// The graphics-cache pointer is wrapped as OdGsCache before the override sees it; exceptions
  /// follow the shared pattern of the void entries.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pNode) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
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
  /// Returns the address of the cache object the override reports, as a bare pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgsNode() {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    System.IntPtr swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(thisOdDbIdBuffer.gsNode()).Handle;
    return swig_r;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped as OdGiViewportDraw, and the uint flags from the override
  /// are returned bit for bit.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    uint swig_r = thisOdDbIdBuffer.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return swig_r;
  }

  /// <summary>
  /// The regeneration flags are a uint that passes through unchanged, so every bit the override
  /// sets reaches native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    uint swig_r = thisOdDbIdBuffer.subRegenSupportFlags();
    return swig_r;
  }

  /// <summary>
  /// The owner id is wrapped with true as the second OdDbObjectId argument. The subSwapIdWith,
  /// reactor and objectClosed entries pass false, and removeField__SWIG_0 is the only other entry
  /// that passes true.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(System.IntPtr ownerId) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.setOwnerId(new OdDbObjectId(ownerId, true));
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
  /// The incoming int is cast straight to OdDb_OpenMode with no range check, so a value outside the
  /// named members reaches the override as an unnamed enum value. The override's result goes back
  /// as int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    int swig_r = (int)thisOdDbIdBuffer.subOpen((OdDb_OpenMode)mode);
    return swig_r;
  }

  /// <summary>
  /// Takes no arguments, so only the override's exceptions need handling; they are reported
  /// natively as in the other void entries.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.subClose();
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
  /// erasing is passed through as given; the override's result is cast to int for the native
  /// caller.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    int swig_r = (int)thisOdDbIdBuffer.subErase(erasing);
    return swig_r;
  }

  /// <summary>
  /// The new object arrives as a pointer and is wrapped as OdDbObject before subHandOverTo is
  /// called.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(System.IntPtr pNewObject) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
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
  /// The three-parameter subSwapIdWith overload (slot 15). otherId is wrapped with false as the
  /// second argument, and both bool flags pass through as given.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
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
  /// The two-parameter overload (slot 16), reached only when a subclass declares exactly
  /// (OdDbObjectId, bool).
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(System.IntPtr otherId, bool swapXdata) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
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
  /// The one-parameter overload (slot 17); it shares the wrapping and error handling of slots 15
  /// and 16.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(System.IntPtr otherId) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.subSwapIdWith(new OdDbObjectId(otherId, false));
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
  /// Director entry for audit; a zero pointer and a real audit record are handled differently
  /// below.
  /// </summary>
  private void SwigDirectorMethodaudit(System.IntPtr pAuditInfo) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    // A zero pAuditInfo becomes a null argument, so an audit override has to accept null. Any
    // other address gets a new OdDbAuditInfo wrapper with false as its second argument.
    thisOdDbIdBuffer.audit((pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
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
  /// dxfIn returns its result as int and has no catch block, unlike the void dxfOut entry below.
  /// </summary>
  private int SwigDirectorMethoddxfIn(System.IntPtr pFiler) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    int swig_r = (int)thisOdDbIdBuffer.dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    return swig_r;
  }

  /// <summary>
  /// The filer is wrapped as OdDbDxfFiler, and errors from the override are reported natively
  /// instead of being returned.
  /// </summary>
  private void SwigDirectorMethoddxfOut(System.IntPtr pFiler) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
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
  /// The four field-level filer entries (slots 21 to 24) are how native loading and saving reach a
  /// subclass override. The In variants return the OdResult as int, while the Out variants are void
  /// and report exceptions natively.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(System.IntPtr pFiler) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    int swig_r = (int)thisOdDbIdBuffer.dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    return swig_r;
  }

  private void SwigDirectorMethoddwgOutFields(System.IntPtr pFiler) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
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
  /// Text-format read; the OdResult the override produces is cast to int, so native code sees the
  /// same code that a managed caller of dxfInFields would.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(System.IntPtr pFiler) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    int swig_r = (int)thisOdDbIdBuffer.dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    return swig_r;
  }

  /// <summary>
  /// Text-format write; it mirrors dwgOutFields but with a DXF filer wrapper.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(System.IntPtr pFiler) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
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
  /// Slots 25 and 26 handle dxfInFields_R12 and dxfOutFields_R12 with the same wrapping, result and
  /// error handling as the text-format pair in slots 23 and 24.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(System.IntPtr pFiler) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    int swig_r = (int)thisOdDbIdBuffer.dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    return swig_r;
  }

  private void SwigDirectorMethoddxfOutFields_R12(System.IntPtr pFiler) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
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
  /// The merge style enum returned by the override is cast to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    int swig_r = (int)thisOdDbIdBuffer.mergeStyle();
    return swig_r;
  }

  /// <summary>
  /// regappName arrives already converted from UTF-16; the address of the returned OdResBuf goes
  /// back as a bare pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    System.IntPtr swig_r = OdResBuf.getCPtr(thisOdDbIdBuffer.xData(regappName)).Handle;
    return swig_r;
  }

  /// <summary>
  /// The result-buffer chain is wrapped as OdResBuf before the override sees it; the override
  /// receives the wrapper, not a copy made here.
  /// </summary>
  private void SwigDirectorMethodsetXData(System.IntPtr pRb) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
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
  /// Two pointers, an undo filer and a class descriptor, are each wrapped with false flags before
  /// the override runs.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(System.IntPtr pUndoFiler, System.IntPtr pClassObj) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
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
  /// Reactor registration receives only an object id, wrapped with false as its second argument;
  /// removal below has the same shape.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(System.IntPtr objId) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.addPersistentReactor(new OdDbObjectId(objId, false));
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
  /// Counterpart of addPersistentReactor in slot 32, with identical argument wrapping and error
  /// handling.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(System.IntPtr objId) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.removePersistentReactor(new OdDbObjectId(objId, false));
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
  /// The sub-object pointer is wrapped as OdDbObject; the override receives it as the object whose
  /// change is being passed up.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(System.IntPtr pSubObj) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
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
  /// Takes no arguments; only exceptions from the override are handled.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.xmitPropagateModify();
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
  /// The only director entry with a by-reference argument. idMap points to a native package that
  /// director_UnpackData splits into the current mapping pointer (swigInArg) and an update
  /// callback. The mapping is wrapped and passed by ref so the override may replace it. The finally
  /// block then compares addresses and, if they differ, calls the update callback with the new
  /// pointer before freeing the package.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr idMap) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    System.IntPtr swigInArg;
    System.IntPtr swigCallback;
    // Unpacking happens before the try, so the finally block can always read swigInArg and
    // swigCallback, whatever the override does.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigInArg, out swigCallback);
    // Unlike the other director entries, this one passes true as the second GetRXObject flag for
    // the mapping wrapper.
    OdDbIdMapping swig_outarg_map = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(swigInArg, false, true);
    try {
    // With ref the override can assign a different OdDbIdMapping; after the call swig_outarg_map
    // holds whatever reference the override left in it.
    thisOdDbIdBuffer.appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref swig_outarg_map);
    return ;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    // Each catch returns after reporting the error, but the finally block still runs, so the
    // mapping update and director_freeData happen after both success and failure.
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
 {
    // If the override left the map untouched, newcMem equals swigInArg and no update is sent. If
    // it assigned a wrapper around another native mapping, newcMem is that mapping's address and
    // the callback receives it.
    System.IntPtr newcMem = OdDbIdMapping.getCPtr(swig_outarg_map).Handle;
    if (swigInArg != newcMem)
    {
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigCallback, newcMem);
    }
  }
 // Freed last, after any update, so the package that holds the callback stays valid while
 // director_callUpdateFunction runs.
 QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
  }
}

  /// <summary>
  /// Both the source and the new object pointers are wrapped as OdDbObject, in the order native
  /// code passes them.
  /// </summary>
  private void SwigDirectorMethodcopied(System.IntPtr pObject, System.IntPtr pNewObject) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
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
  /// The two-argument erased overload (slot 37); erasing passes through unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(System.IntPtr pObject, bool erasing) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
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
  /// The one-argument erased overload (slot 38), with the same wrapping as slot 37.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(System.IntPtr pObject) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// The departing object is wrapped as OdDbObject and passed to the goodbye override.
  /// </summary>
  private void SwigDirectorMethodgoodbye(System.IntPtr pObject) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// The object being opened for change is wrapped before the override runs; exceptions are
  /// reported natively.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(System.IntPtr pObject) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Notification entry: the changed object is wrapped and handed to modified.
  /// </summary>
  private void SwigDirectorMethodmodified(System.IntPtr pObject) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Two pointers, the object and its changed sub-object, are wrapped separately and passed in that
  /// order.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(System.IntPtr pObject, System.IntPtr pSubObj) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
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
  /// Same shape as modified, for the modifyUndone notification.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(System.IntPtr pObject) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Same shape, for a change to the object's extended data.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(System.IntPtr pObject) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Same shape, for the unappended notification.
  /// </summary>
  private void SwigDirectorMethodunappended(System.IntPtr pObject) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Same shape, for the reappended notification.
  /// </summary>
  private void SwigDirectorMethodreappended(System.IntPtr pObject) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Receives only an id, wrapped with false as the second argument, not an object pointer.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(System.IntPtr objectId) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.objectClosed(new OdDbObjectId(objectId, false));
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
  /// Same shape as the other notifications, for a graphics change.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(System.IntPtr pObject) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// The source arrives as a generic OdRxObject pointer, not a typed database object, and is
  /// wrapped that way.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(System.IntPtr pSource) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// Slot 50 overload with a maintenance-release argument; the filer is wrapped as OdDbFiler and
  /// the version result returns as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    int swig_r = (int)thisOdDbIdBuffer.getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    return swig_r;
  }

  /// <summary>
  /// Slot 51 overload with only the filer; the version result is cast to int the same way.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(System.IntPtr pFiler) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    int swig_r = (int)thisOdDbIdBuffer.getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    return swig_r;
  }

  /// <summary>
  /// ver is cast from int to DwgVersion and replaceId is wrapped with false. The replacement object
  /// the override returns goes back through OdDbObject.getCPtr as a bare pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, System.IntPtr replaceId, bool exchangeXData) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    System.IntPtr swig_r = OdDbObject.getCPtr(thisOdDbIdBuffer.decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    return swig_r;
  }

  /// <summary>
  /// Same as the slot 52 form, with a leading save format cast from int to OdDb_SaveType.
  /// </summary>
  private System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, System.IntPtr replaceId, bool exchangeXData) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    System.IntPtr swig_r = OdDbObject.getCPtr(thisOdDbIdBuffer.decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    return swig_r;
  }

  /// <summary>
  /// format and version are cast to their enums, and a zero pAuditInfo becomes null exactly as in
  /// audit.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, System.IntPtr pAuditInfo) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    try {
    thisOdDbIdBuffer.composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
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
  /// Returns the address of the drawable the override reports, as a bare pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethoddrawable() {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    System.IntPtr swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(thisOdDbIdBuffer.drawable()).Handle;
    return swig_r;
  }

  /// <summary>
  /// Director entry for setField; fieldName arrives already converted from UTF-16 and the field
  /// pointer is wrapped as OdDbField.
  /// </summary>
  private System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, System.IntPtr pField) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    // Uses the same report-then-rethrow lambda as the id entry, so a failure never returns a
    // default id to native code. On success the address of the returned id's handle is passed
    // back.
    return ((System.Func<System.IntPtr>)(() => { try { System.Runtime.InteropServices.HandleRef swig_r = OdDbObjectId.getCPtr(thisOdDbIdBuffer.setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))); return  swig_r.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  /// <summary>
  /// Removal by id (slot 57) wraps fieldId with true, as setOwnerId does, and returns the
  /// override's result as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(System.IntPtr fieldId) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    int swig_r = (int)thisOdDbIdBuffer.removeField(new OdDbObjectId(fieldId, true));
    return swig_r;
  }

  /// <summary>
  /// Removal by name (slot 58) returns an object id, so it uses the same rethrow lambda as setField
  /// rather than a plain try block.
  /// </summary>
  private System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    return ((System.Func<System.IntPtr>)(() => { try { System.Runtime.InteropServices.HandleRef swig_r = OdDbObjectId.getCPtr(thisOdDbIdBuffer.removeField(fieldName)); return  swig_r.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  /// <summary>
  /// The class descriptor is wrapped, and the descriptor returned by saveAsClass goes back as a
  /// bare pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodsaveAsClass(System.IntPtr pClass) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    System.IntPtr swig_r = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(thisOdDbIdBuffer.saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    return swig_r;
  }

  /// <summary>
  /// pClsid is passed to the override as a raw IntPtr without wrapping. swigMethodTypes60 therefore
  /// lists System.IntPtr, and an override must take an IntPtr to be detected.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(System.IntPtr pClsid) {
    OdDbIdBuffer thisOdDbIdBuffer = this;
    int swig_r = (int)thisOdDbIdBuffer.subGetClassID(pClsid);
    return swig_r;
  }

  private readonly object locker = new object();
  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod, one per slot. The reflection lookup
  /// matches them exactly, so a subclass method whose parameters differ, even only by being
  /// by-reference, is not treated as an override of that slot.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload; isA, drawableType, isPersistent and the
  /// other no-argument methods are found this way.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdDb_OpenMode) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Slots 15 to 17 differ only in length, and that length is what separates the three
  /// subSwapIdWith overloads.
  /// </summary>
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(OdResBuf) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] {  };
  /// <summary>
  /// MakeByRefType marks the third parameter as ref OdDbIdMapping, matching the ref argument that
  /// the appendToOwner entry passes; a plain typeof(OdDbIdMapping) would not match it.
  /// </summary>
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(OdDbObject), typeof(bool) };
  private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// MaintReleaseVer is also by reference here. Reflection represents out and ref parameters the
  /// same way, so an override that declares it out still matches.
  /// </summary>
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// Slots 52 and 53 take exchangeXData by reference for the same reason, so decomposeForSave
  /// overrides with an out bool are detected.
  /// </summary>
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(OdDbField) };
  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(System.IntPtr) };
}

}
