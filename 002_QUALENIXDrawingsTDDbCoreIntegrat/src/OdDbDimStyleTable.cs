/*
 * Wraps a native dimension-style table so managed code can call it, and lets managed subclasses
 * override its virtual members so that native code calls back into them. Public members such as
 * isA, queryX, add and the DWG/DXF field readers and writers forward to native entry points in
 * TD_DbCoreIntegrated_GlobalsPINVOKE. They pick an explicit entry when a subclass overrides the
 * member, then rethrow any error the native side left pending. For callbacks, SwigDirectorConnect
 * uses reflection against the swigMethodTypes arrays to build one delegate for each overridden
 * member, and passes all seventy slots to the native side in one call. Each SwigDirectorMethod
 * callback wraps raw pointers, runs the managed override and returns a raw pointer or value.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

  /// <summary>
  /// This class represents the Dimension Style Table in an OdDbDatabase.
  /// Corresponding C++ library: TD_DbCore
  /// </summary>
  public class OdDbDimStyleTable : OdDbSymbolTable {
    /// <summary>
    /// Native pointer to this object as an OdDbDimStyleTable, kept apart from the upcast pointer
    /// that the base class holds. It becomes a null handle once Dispose runs, which is how Dispose
    /// tells a live wrapper from one that has already been released.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class receives the pointer converted by OdDbDimStyleTable_SWIGUpcast, while this
    /// class keeps the original cPtr, so each level passes its own view of the same native object
    /// to its own native calls. The ownership flag is handed to the base; Dispose deletes the
    /// native object only while swigCMemOwn is set.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbDimStyleTable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives other wrappers the raw pointer to pass into native calls. A null object maps to a
    /// HandleRef holding IntPtr.Zero, so passing null sends a zero pointer instead of raising a
    /// NullReferenceException.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbDimStyleTable obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The whole body runs under a lock on this instance, so two threads disposing at once cannot
    /// both reach the native delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means an earlier Dispose already released this level, and then only the
        // base cleanup runs again.
        if (swigCPtr.Handle != IntPtr.Zero) {
          // The ownership flag is cleared before delete_OdDbDimStyleTable is called, so a repeated
          // or re-entrant Dispose cannot delete the same native object twice. A wrapper built
          // without ownership skips the delete and only drops its pointer.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbDimStyleTable(swigCPtr);
          }
        // The handle is zeroed whether or not this wrapper owned the object, so any later use of
        // swigCPtr passes a null pointer rather than one to freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base releases its own upcast pointer afterwards. It is called on every path,
        // including when this level had nothing left to free.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Casts any OdRxObject to this type on the native side; a null pObj goes across as a zero
    /// pointer through OdRxObject.getCPtr. The result is wrapped by Helpers.GetRXObject with both
    /// flags true, the same flags createObject uses.
    /// </summary>
    public static OdDbDimStyleTable cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbDimStyleTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDimStyleTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // The native side records an error instead of throwing across the boundary, and Retrieve
      // turns it into a managed exception here, before ret is returned. Every wrapper in this
      // class repeats this check right after its native call.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the class descriptor for this type without needing an instance. Unlike cast and
    /// createObject, it passes false as the first flag to GetRXObject.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// If the runtime type overrides isA, the explicit native entry
    /// OdDbDimStyleTable_isASwigExplicitOdDbDimStyleTable is called. It runs the native class's own
    /// isA, because the plain virtual entry would dispatch back to the managed override and
    /// recurse. Example: an override that calls base.isA() lands here, the reflection check is
    /// true, and the explicit path ends the loop. A plain OdDbDimStyleTable takes the virtual
    /// entry.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // The reflection lookup runs on every call, so each isA pays for one GetMethod search on the
      // runtime type.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_isASwigExplicitOdDbDimStyleTable(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_isA(swigCPtr)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Makes the same explicit-or-virtual choice as isA, keyed on swigMethodTypes0, so only an
    /// override taking exactly one OdRxClass counts. The returned object is wrapped with the same
    /// flags that isA uses for its descriptor.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_queryXSwigExplicitOdDbDimStyleTable(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Adds a record through the native table and wraps the returned native id in a new
    /// OdDbObjectId. When a subclass overrides add and calls base.add, the explicit entry is
    /// chosen, so the native add runs once instead of calling back into the override.
    /// </summary>
    public override OdDbObjectId add(OdDbSymbolTableRecord pRecord) {
      OdDbObjectId ret = new OdDbObjectId((SwigDerivedClassHasMethod("add", swigMethodTypes69) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_addSwigExplicitOdDbDimStyleTable(swigCPtr, OdDbSymbolTableRecord.getCPtr(pRecord)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_add(swigCPtr, OdDbSymbolTableRecord.getCPtr(pRecord))), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads this table's fields from a DWG filer. The native result arrives as an int and is cast
    /// to OdResult only after the pending-exception check, so a native error surfaces as an
    /// exception before any result code is seen.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_dwgInFieldsSwigExplicitOdDbDimStyleTable(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Write counterpart of dwgInFields. Because nothing is returned, a native failure shows up
    /// only through the pending-exception check that follows.
    /// </summary>
    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_dwgOutFieldsSwigExplicitOdDbDimStyleTable(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same shape as dwgInFields but for a DXF filer, keyed on swigMethodTypes23; the int result is
    /// cast to OdResult.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_dxfInFieldsSwigExplicitOdDbDimStyleTable(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// DXF write counterpart, keyed on swigMethodTypes24. The if/else picks exactly one of the two
    /// native entries, in the same way as dwgOutFields.
    /// </summary>
    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_dxfOutFieldsSwigExplicitOdDbDimStyleTable(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike the overridden wrappers above, this one has no reflection check and always calls the
    /// single native entry. pClsid is passed to native code as a raw pointer, and the int result is
    /// cast to OdResult.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult SubGetClassID(IntPtr pClsid) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_SubGetClassID(swigCPtr, pClsid);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Hides the base class's static method with new, since static members cannot be overridden. It
    /// takes a raw pointer rather than a wrapper and returns the class-name string that the native
    /// call reports for it.
    /// </summary>
    protected new static string getRealClassName(IntPtr ptr) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native table and wraps it, using the same GetRXObject flags as cast. No
    /// instance is needed.
    /// </summary>
    public static OdDbDimStyleTable createObject() {
      OdDbDimStyleTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDimStyleTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Callback signatures that the native side invokes. Number N matches the field swigDelegateN,
  /// the array swigMethodTypesN and the Nth delegate argument of
  /// OdDbDimStyleTable_director_connect, so adding or reordering one entry shifts all of them.
  /// Object arguments arrive as raw IntPtr, while enums and result codes arrive as int or uint.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_1();
  public delegate void SwigDelegateOdDbDimStyleTable_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbDimStyleTable_3();
  public delegate bool SwigDelegateOdDbDimStyleTable_4();
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_5();
  public delegate void SwigDelegateOdDbDimStyleTable_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_7();
  public delegate uint SwigDelegateOdDbDimStyleTable_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbDimStyleTable_9();
  public delegate void SwigDelegateOdDbDimStyleTable_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbDimStyleTable_11(int mode);
  public delegate void SwigDelegateOdDbDimStyleTable_12();
  public delegate int SwigDelegateOdDbDimStyleTable_13(bool erasing);
  public delegate void SwigDelegateOdDbDimStyleTable_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbDimStyleTable_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbDimStyleTable_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbDimStyleTable_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbDimStyleTable_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbDimStyleTable_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDimStyleTable_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDimStyleTable_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDimStyleTable_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDimStyleTable_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDimStyleTable_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDimStyleTable_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDimStyleTable_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDimStyleTable_27();
  /// <summary>
  /// MarshalAs LPWStr means the native side passes a null-terminated UTF-16 string, which the
  /// runtime copies into a managed string before the callback runs. Each string-taking delegate
  /// below uses the same marshalling.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbDimStyleTable_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbDimStyleTable_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbDimStyleTable_31(IntPtr objId);
  public delegate void SwigDelegateOdDbDimStyleTable_32(IntPtr objId);
  public delegate void SwigDelegateOdDbDimStyleTable_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbDimStyleTable_34();
  public delegate void SwigDelegateOdDbDimStyleTable_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbDimStyleTable_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbDimStyleTable_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbDimStyleTable_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTable_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTable_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTable_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTable_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbDimStyleTable_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTable_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTable_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTable_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTable_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbDimStyleTable_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTable_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbDimStyleTable_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbDimStyleTable_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbDimStyleTable_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_55();
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbDimStyleTable_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_59(IntPtr pClass);
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_60([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode, bool getErasedRecord);
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_61([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode);
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_62([MarshalAs(UnmanagedType.LPWStr)] string sName, bool getErasedRecord);
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_63([MarshalAs(UnmanagedType.LPWStr)] string sName);
  public delegate bool SwigDelegateOdDbDimStyleTable_64([MarshalAs(UnmanagedType.LPWStr)] string sName);
  public delegate bool SwigDelegateOdDbDimStyleTable_65(IntPtr objectId);
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_66(bool atBeginning, bool skipDeleted);
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_67(bool atBeginning);
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_68();
  public delegate IntPtr SwigDelegateOdDbDimStyleTable_69(IntPtr pRecord);

  /// <summary>
  /// The delegates are stored in fields rather than locals because the native side keeps function
  /// pointers to them after director_connect returns. If nothing managed referenced them, the
  /// garbage collector could reclaim them and a later callback would jump into freed memory. Slots
  /// for members the subclass does not override stay null.
  /// </summary>
  private SwigDelegateOdDbDimStyleTable_0 swigDelegate0;
  private SwigDelegateOdDbDimStyleTable_1 swigDelegate1;
  private SwigDelegateOdDbDimStyleTable_2 swigDelegate2;
  private SwigDelegateOdDbDimStyleTable_3 swigDelegate3;
  private SwigDelegateOdDbDimStyleTable_4 swigDelegate4;
  private SwigDelegateOdDbDimStyleTable_5 swigDelegate5;
  private SwigDelegateOdDbDimStyleTable_6 swigDelegate6;
  private SwigDelegateOdDbDimStyleTable_7 swigDelegate7;
  private SwigDelegateOdDbDimStyleTable_8 swigDelegate8;
  private SwigDelegateOdDbDimStyleTable_9 swigDelegate9;
  private SwigDelegateOdDbDimStyleTable_10 swigDelegate10;
  private SwigDelegateOdDbDimStyleTable_11 swigDelegate11;
  private SwigDelegateOdDbDimStyleTable_12 swigDelegate12;
  private SwigDelegateOdDbDimStyleTable_13 swigDelegate13;
  private SwigDelegateOdDbDimStyleTable_14 swigDelegate14;
  private SwigDelegateOdDbDimStyleTable_15 swigDelegate15;
  private SwigDelegateOdDbDimStyleTable_16 swigDelegate16;
  private SwigDelegateOdDbDimStyleTable_17 swigDelegate17;
  private SwigDelegateOdDbDimStyleTable_18 swigDelegate18;
  private SwigDelegateOdDbDimStyleTable_19 swigDelegate19;
  private SwigDelegateOdDbDimStyleTable_20 swigDelegate20;
  private SwigDelegateOdDbDimStyleTable_21 swigDelegate21;
  private SwigDelegateOdDbDimStyleTable_22 swigDelegate22;
  private SwigDelegateOdDbDimStyleTable_23 swigDelegate23;
  private SwigDelegateOdDbDimStyleTable_24 swigDelegate24;
  private SwigDelegateOdDbDimStyleTable_25 swigDelegate25;
  private SwigDelegateOdDbDimStyleTable_26 swigDelegate26;
  private SwigDelegateOdDbDimStyleTable_27 swigDelegate27;
  private SwigDelegateOdDbDimStyleTable_28 swigDelegate28;
  private SwigDelegateOdDbDimStyleTable_29 swigDelegate29;
  private SwigDelegateOdDbDimStyleTable_30 swigDelegate30;
  private SwigDelegateOdDbDimStyleTable_31 swigDelegate31;
  private SwigDelegateOdDbDimStyleTable_32 swigDelegate32;
  private SwigDelegateOdDbDimStyleTable_33 swigDelegate33;
  private SwigDelegateOdDbDimStyleTable_34 swigDelegate34;
  private SwigDelegateOdDbDimStyleTable_35 swigDelegate35;
  private SwigDelegateOdDbDimStyleTable_36 swigDelegate36;
  private SwigDelegateOdDbDimStyleTable_37 swigDelegate37;
  private SwigDelegateOdDbDimStyleTable_38 swigDelegate38;
  private SwigDelegateOdDbDimStyleTable_39 swigDelegate39;
  private SwigDelegateOdDbDimStyleTable_40 swigDelegate40;
  private SwigDelegateOdDbDimStyleTable_41 swigDelegate41;
  private SwigDelegateOdDbDimStyleTable_42 swigDelegate42;
  private SwigDelegateOdDbDimStyleTable_43 swigDelegate43;
  private SwigDelegateOdDbDimStyleTable_44 swigDelegate44;
  private SwigDelegateOdDbDimStyleTable_45 swigDelegate45;
  private SwigDelegateOdDbDimStyleTable_46 swigDelegate46;
  private SwigDelegateOdDbDimStyleTable_47 swigDelegate47;
  private SwigDelegateOdDbDimStyleTable_48 swigDelegate48;
  private SwigDelegateOdDbDimStyleTable_49 swigDelegate49;
  private SwigDelegateOdDbDimStyleTable_50 swigDelegate50;
  private SwigDelegateOdDbDimStyleTable_51 swigDelegate51;
  private SwigDelegateOdDbDimStyleTable_52 swigDelegate52;
  private SwigDelegateOdDbDimStyleTable_53 swigDelegate53;
  private SwigDelegateOdDbDimStyleTable_54 swigDelegate54;
  private SwigDelegateOdDbDimStyleTable_55 swigDelegate55;
  private SwigDelegateOdDbDimStyleTable_56 swigDelegate56;
  private SwigDelegateOdDbDimStyleTable_57 swigDelegate57;
  private SwigDelegateOdDbDimStyleTable_58 swigDelegate58;
  private SwigDelegateOdDbDimStyleTable_59 swigDelegate59;
  private SwigDelegateOdDbDimStyleTable_60 swigDelegate60;
  private SwigDelegateOdDbDimStyleTable_61 swigDelegate61;
  private SwigDelegateOdDbDimStyleTable_62 swigDelegate62;
  private SwigDelegateOdDbDimStyleTable_63 swigDelegate63;
  private SwigDelegateOdDbDimStyleTable_64 swigDelegate64;
  private SwigDelegateOdDbDimStyleTable_65 swigDelegate65;
  private SwigDelegateOdDbDimStyleTable_66 swigDelegate66;
  private SwigDelegateOdDbDimStyleTable_67 swigDelegate67;
  private SwigDelegateOdDbDimStyleTable_68 swigDelegate68;
  private SwigDelegateOdDbDimStyleTable_69 swigDelegate69;

  private object locker = new object();

    /// <summary>
    /// Builds this instance's callback table. Each member gets a delegate only if
    /// SwigDerivedClassHasMethod finds an override below this class. Example: a subclass that
    /// overrides only add gets swigDelegate69 set, and the other sixty-nine slots are passed as
    /// null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbDimStyleTable_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbDimStyleTable_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbDimStyleTable_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbDimStyleTable_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbDimStyleTable_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbDimStyleTable_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbDimStyleTable_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbDimStyleTable_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbDimStyleTable_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbDimStyleTable_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbDimStyleTable_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbDimStyleTable_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbDimStyleTable_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbDimStyleTable_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbDimStyleTable_14(SwigDirectorMethodsubHandOverTo);
      // The three subSwapIdWith overloads share one name and are told apart only by
      // swigMethodTypes15, 16 and 17. Each overload is therefore detected and bound on its own,
      // and overriding one does not bind the others.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbDimStyleTable_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbDimStyleTable_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbDimStyleTable_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbDimStyleTable_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbDimStyleTable_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbDimStyleTable_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbDimStyleTable_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbDimStyleTable_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbDimStyleTable_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbDimStyleTable_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbDimStyleTable_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbDimStyleTable_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbDimStyleTable_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbDimStyleTable_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbDimStyleTable_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbDimStyleTable_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbDimStyleTable_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbDimStyleTable_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbDimStyleTable_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbDimStyleTable_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbDimStyleTable_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbDimStyleTable_36(SwigDirectorMethodcopied);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbDimStyleTable_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbDimStyleTable_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbDimStyleTable_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbDimStyleTable_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbDimStyleTable_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbDimStyleTable_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbDimStyleTable_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbDimStyleTable_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbDimStyleTable_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbDimStyleTable_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbDimStyleTable_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbDimStyleTable_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbDimStyleTable_49(SwigDirectorMethodcopyMeFrom);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbDimStyleTable_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbDimStyleTable_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbDimStyleTable_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbDimStyleTable_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbDimStyleTable_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbDimStyleTable_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbDimStyleTable_56(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbDimStyleTable_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbDimStyleTable_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbDimStyleTable_59(SwigDirectorMethodsaveAsClass);
      // The four getAt overloads are checked one by one against swigMethodTypes60 to 63. Two of
      // them yield a record and two yield an object id, so each must be bound to the matching
      // callback.
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbDimStyleTable_60(SwigDirectorMethodgetAt__SWIG_0);
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbDimStyleTable_61(SwigDirectorMethodgetAt__SWIG_1);
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbDimStyleTable_62(SwigDirectorMethodgetAt__SWIG_2);
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbDimStyleTable_63(SwigDirectorMethodgetAt__SWIG_3);
      if (SwigDerivedClassHasMethod("has", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbDimStyleTable_64(SwigDirectorMethodhas__SWIG_0);
      if (SwigDerivedClassHasMethod("has", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbDimStyleTable_65(SwigDirectorMethodhas__SWIG_1);
      if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbDimStyleTable_66(SwigDirectorMethodnewIterator__SWIG_0);
      if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbDimStyleTable_67(SwigDirectorMethodnewIterator__SWIG_1);
      if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbDimStyleTable_68(SwigDirectorMethodnewIterator__SWIG_2);
      if (SwigDerivedClassHasMethod("add", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbDimStyleTable_69(SwigDirectorMethodadd);
      // All seventy delegates go to the native side in index order in a single call. The argument
      // order must match the native connect function slot for slot, or callbacks would reach the
      // wrong managed method.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69);
    }

    /// <summary>
    /// Looks up the method on the runtime type, public or non-public, with exactly the given
    /// parameter types, and reports whether its declaring type lies below OdDbDimStyleTable. For a
    /// plain OdDbDimStyleTable the method is declared here or in a base, and IsSubclassOf is false
    /// for the type itself, so the answer is false. For a subclass MyTable that overrides isA,
    /// DeclaringType is MyTable and the answer is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbDimStyleTable));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native code calls this when it dispatches queryX on an object with a managed override. The
    /// raw protocol class is wrapped, the override runs, and the raw handle of its result is
    /// returned. There is no try here, so an exception from the override is not translated for
    /// native code.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the override's class descriptor. Like queryX, it does no exception
    /// translation.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Every void callback in this class catches managed exceptions and reports them to native code
    /// instead of letting them unwind through native frames. OdEdEmptyInput, OdEdOtherInput and
    /// OdError go through throw_native_OdError, and anything else through
    /// throw_native_exception_string.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        // For exception types not listed above, the type is not kept. Only the text of
        // e.ToString(), which includes the message and stack trace, reaches the native side.
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Casts the override's enum result to int for the native side; no exception is caught.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    /// <summary>
    /// Passes the override's bool result straight back; no wrapping is needed.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Callbacks that return an object id or stub run their body inside a Func lambda. In each
    /// catch, the error is signalled to the native side and then rethrown, which lets every path of
    /// the lambda either return or throw.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      Func<IntPtr> dgt = () => { 
    try {
        // The HandleRef from OdDbStub.getCPtr is held in a local and only its Handle is returned,
        // so the native side receives the raw stub pointer.
        HandleRef tmpLifeline = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return tmpLifeline.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        // If throw_native_OdError returns normally, this rethrow ends the callback without
        // producing a return value.
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      };
      return dgt();
    }

    /// <summary>
    /// The raw cache node is wrapped as OdGsCache before the override sees it; failures are
    /// reported to native code by the catch chain.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw handle of the cache node that the override returns; there is no exception
    /// translation.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer and passes the override's uint flags back unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
    }

    /// <summary>
    /// Returns the override's uint support flags as they are.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Builds the id wrapper with true as its second argument, whereas the subSwapIdWith, reactor
    /// and objectClosed callbacks pass false.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
      try {
        setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The int open mode is cast to OdDb_OpenMode and the result back to int. C# enum casts do not
    /// check range, so an out-of-range value passes through unchanged in both directions.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    /// <summary>
    /// Takes no arguments; the only work is running the override and translating any exception for
    /// native code.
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
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// erasing is passed through as it is, and the override's result code is cast back to int; no
    /// exception is caught.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// Wraps the replacement object as OdDbObject before handing it to the override.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Three-argument form: it wraps the other id and passes both flags unchanged.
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
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Two-argument form, bound only when the override matches swigMethodTypes16.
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
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// One-argument form; only the other id is wrapped.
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
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A zero pointer becomes null, so an audit override must accept a null OdDbAuditInfo. Any
    /// other pointer is wrapped with false as the second argument.
    /// </summary>
    private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
      try {
        audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's result as an int and, unlike dxfOut, catches no exceptions.
    /// </summary>
    private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    }

    /// <summary>
    /// Wraps the filer as OdDbDxfFiler for the write override; any failure is reported to native
    /// code.
    /// </summary>
    private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native code reaches this when it reads the fields of an object whose subclass overrides
    /// dwgInFields. If the override calls base.dwgInFields, the public wrapper takes the explicit
    /// native entry, so control does not come back here.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
    }

    /// <summary>
    /// Write counterpart, reached through swigDelegate22. A base call from the override takes the
    /// explicit path in the public dwgOutFields.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Value-returning DXF read callback; an exception from the override leaves this method
    /// untranslated.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    }

    /// <summary>
    /// DXF write callback, matching the public dxfOutFields, with the usual exception translation.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Takes the same DXF filer wrapping as dxfInFields but calls the dxfInFields_R12 override, and
    /// returns its result as int.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    }

    /// <summary>
    /// R12 write counterpart, bound only when the override matches swigMethodTypes26.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's result cast to int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// regappName arrives already marshalled from a wide string, and the raw handle of the
    /// override's OdResBuf result goes back.
    /// </summary>
    private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// Wraps the result buffer as OdResBuf for the override.
    /// </summary>
    private void SwigDirectorMethodsetXData(IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps two pointers, the undo filer as OdDbDwgFiler and the class object as OdRxClass, before
    /// calling the override.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the reactor id with false as the second argument before calling the override.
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
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Mirror of addPersistentReactor, with the same id wrapping.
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
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the sub-object as OdDbObject for the override.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Takes no arguments; the only work is running the override and translating any exception.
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
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The id mapping is passed as packed data so that a reassigned mapping can be written back to
    /// the native caller. The unpack, the override call and the write-back must happen in this
    /// order.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
      IntPtr swigOrigVoidPtr;
      IntPtr swigUpdatedVoidPtr;
      // director_UnpackData splits idMap into the pointer of the mapping as passed in and a second
      // pointer that the write-back below uses.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigOrigVoidPtr, out swigUpdatedVoidPtr);
      // The original mapping is wrapped before the try, so the finally block always has a wrapper
      // whose handle it can compare.
      OdDbIdMapping tmpswigOutOdDbIdMapping = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(swigOrigVoidPtr, false, true);
      try {
        // The mapping is passed by ref, so the override may replace it with a different
        // OdDbIdMapping.
        appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false), ref tmpswigOutOdDbIdMapping);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
      finally {
        // This runs even after an exception has been translated. The mapping's current handle is
        // read back, and director_callUpdateFunction receives the write-back pointer and the new
        // handle only when they differ. If the override assigns a new mapping, the update runs; if
        // the mapping is left as it was, the handles are equal and no update happens.
        IntPtr tmpswigUpdatedVoidPtr = OdDbIdMapping.getCPtr(tmpswigOutOdDbIdMapping).Handle;
        if (swigOrigVoidPtr != tmpswigUpdatedVoidPtr) {QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigUpdatedVoidPtr, tmpswigUpdatedVoidPtr);}
        // The packed idMap data is freed on every path, so nothing may use idMap after this method
        // returns.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Wraps both the source object and the new copy as OdDbObject before calling the override.
    /// </summary>
    private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Two-argument erased form: it wraps the object and passes erasing unchanged.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// One-argument erased form, told apart from the one above by swigMethodTypes38.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the object that is going away and hands it to the override.
    /// </summary>
    private void SwigDirectorMethodgoodbye(IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the object being opened for modification and hands it to the override.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the modified object and hands it to the override.
    /// </summary>
    private void SwigDirectorMethodmodified(IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps both the owner and its modified sub-object as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the object whose modification was undone and hands it to the override.
    /// </summary>
    private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the object whose extended data changed and hands it to the override.
    /// </summary>
    private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the unappended object and hands it to the override.
    /// </summary>
    private void SwigDirectorMethodunappended(IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the reappended object and hands it to the override.
    /// </summary>
    private void SwigDirectorMethodreappended(IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Receives a raw id rather than an object, and wraps it as OdDbObjectId with false as the
    /// second argument.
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
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the object whose graphics changed and hands it to the override.
    /// </summary>
    private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same wrapping as copyFrom, with the source as a generic OdRxObject, but routed to the
    /// copyMeFrom override.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the filer as OdDbFiler, passes pMaintVer as the out argument the override requires,
    /// and returns the version as int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false), out pMaintVer);
    }

    /// <summary>
    /// Single-argument form; only the version result goes back.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false));
    }

    /// <summary>
    /// Casts ver to DwgVersion, wraps replaceId, and passes exchangeXData as the override's out
    /// argument. It returns the raw handle of the object the override yields.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Same as the form above but with a leading save format, cast from int to OdDb_SaveType.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Casts both format and version to their enums, and turns a zero audit pointer into null as
    /// the audit callback does.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
      try {
        composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw handle of the override's drawable; there is no exception translation.
    /// </summary>
    private IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Wraps the field as OdDbField, keeps fieldName as the marshalled string, and returns the raw
    /// handle of the resulting id. It uses the same lambda and rethrow pattern as the id callback.
    /// </summary>
    private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
      Func<IntPtr> dgt = () => { 
    try {
        HandleRef tmpLifeline = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false)));
        return tmpLifeline.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      };
      return dgt();
    }

    /// <summary>
    /// Removing by id builds the wrapper with true, as setOwnerId does, and returns the result code
    /// as int.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Removing by name returns an object id handle instead of a result code, so it uses the lambda
    /// pattern.
    /// </summary>
    private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
      Func<IntPtr> dgt = () => { 
    try {
        HandleRef tmpLifeline = OdDbObjectId.getCPtr(removeField(fieldName));
        return tmpLifeline.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      };
      return dgt();
    }

    /// <summary>
    /// Wraps the class, calls the override and returns the raw handle of the class it chooses.
    /// </summary>
    private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false))).Handle;
    }

    /// <summary>
    /// The forms with an open mode return a record handle. The int mode is cast to OdDb_OpenMode
    /// without a range check, and there is no exception translation.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAt__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode, bool getErasedRecord) {
      return OdDbSymbolTableRecord.getCPtr(getAt(sName, (OdDb_OpenMode)openMode, getErasedRecord)).Handle;
    }

    /// <summary>
    /// Same as the form above, without the erased-record flag.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAt__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string sName, int openMode) {
      return OdDbSymbolTableRecord.getCPtr(getAt(sName, (OdDb_OpenMode)openMode)).Handle;
    }

    /// <summary>
    /// The forms without an open mode return an object id handle, so they use the lambda pattern
    /// with exception translation.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAt__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string sName, bool getErasedRecord) {
      Func<IntPtr> dgt = () => { 
    try {
        HandleRef tmpLifeline = OdDbObjectId.getCPtr(getAt(sName, getErasedRecord));
        return tmpLifeline.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      };
      return dgt();
    }

    /// <summary>
    /// Name-only lookup; the id handle comes back the same way as above.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAt__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string sName) {
      Func<IntPtr> dgt = () => { 
    try {
        HandleRef tmpLifeline = OdDbObjectId.getCPtr(getAt(sName));
        return tmpLifeline.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      };
      return dgt();
    }

    /// <summary>
    /// Looks up a record by name and returns the override's bool unchanged.
    /// </summary>
    private bool SwigDirectorMethodhas__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string sName) {
      return has(sName);
    }

    /// <summary>
    /// Looks up a record by id, wrapped with false as the second argument.
    /// </summary>
    private bool SwigDirectorMethodhas__SWIG_1(IntPtr objectId) {
      return has(new OdDbObjectId(objectId, false));
    }

    /// <summary>
    /// Returns the raw handle of the iterator the override creates; both flags pass through
    /// unchanged.
    /// </summary>
    private IntPtr SwigDirectorMethodnewIterator__SWIG_0(bool atBeginning, bool skipDeleted) {
      return OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning, skipDeleted)).Handle;
    }

    /// <summary>
    /// Single-flag form, told apart by swigMethodTypes67.
    /// </summary>
    private IntPtr SwigDirectorMethodnewIterator__SWIG_1(bool atBeginning) {
      return OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning)).Handle;
    }

    /// <summary>
    /// Parameterless form, bound when the override matches the empty swigMethodTypes68.
    /// </summary>
    private IntPtr SwigDirectorMethodnewIterator__SWIG_2() {
      return OdDbSymbolTableIterator.getCPtr(newIterator()).Handle;
    }

    /// <summary>
    /// Native code calls this when a record is added to a table whose subclass overrides add. A
    /// base.add call inside the override takes the explicit native path, so the record is added
    /// once instead of looping back here.
    /// </summary>
    private IntPtr SwigDirectorMethodadd(IntPtr pRecord) {
      Func<IntPtr> dgt = () => { 
    try {
        HandleRef tmpLifeline = OdDbObjectId.getCPtr(add(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableRecord>(pRecord, false)));
        return tmpLifeline.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
    } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      };
      return dgt();
    }

    /// <summary>
    /// Parameter lists used to find overrides by exact signature, with index N paired with
    /// swigDelegateN. They are static, so they are built once and shared by all instances.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array matches only a parameterless overload; an override with any parameters under
    /// the same name is not counted.
    /// </summary>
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
    /// MakeByRefType marks the ref OdDbIdMapping parameter. Without it, GetMethod would search for
    /// a by-value parameter and miss the appendToOwner override.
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
    /// out parameters also use by-ref types, because a reflection signature does not tell out apart
    /// from ref.
    /// </summary>
    private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(OdDbFiler) };
    private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
    private static System.Type[] swigMethodTypes55 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string), typeof(OdDbField) };
    private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(OdDbObjectId) };
    private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// The four getAt arrays differ only in whether OdDb_OpenMode, bool or both follow the name,
    /// and that difference is what keeps the overloads apart.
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
    private static System.Type[] swigMethodTypes69 = new System.Type[] { typeof(OdDbSymbolTableRecord) };
  }

}
