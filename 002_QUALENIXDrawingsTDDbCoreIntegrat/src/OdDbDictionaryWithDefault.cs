/*
 * Exposes a native dictionary object that also keeps a default entry, forwarding each call through
 * P/Invoke entry points and rethrowing any native error recorded during a call as a managed
 * exception. Instances come from createObject, from cast, or from a raw pointer. Each instance
 * keeps its own pointer, while the base wrapper keeps the upcast pointer, and Dispose deletes the
 * native object only while this wrapper owns it. Overridable members pick, at call time, between a
 * plain and an explicit native entry point, depending on whether a managed subclass overrides
 * them. For calls from native code, SwigDirectorConnect registers one delegate per overridden
 * virtual. Each delegate lands in a private callback that wraps raw pointers, calls the virtual
 * member, and hands results, ref arguments and exceptions back to the native caller.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
/// <summary>
/// Inherits from OdDbDictionary, so the dictionary members of the base wrapper act on the same
/// native object through the upcast pointer given to the base constructor.
/// </summary>
public class OdDbDictionaryWithDefault : OdDbDictionary {
  /// <summary>
  /// Pointer to the native object typed as this class, as opposed to the upcast pointer the base
  /// wrapper holds. Every P/Invoke call here passes it, and Dispose replaces it with a zero handle
  /// so later disposal finds nothing to delete. As a HandleRef it also keeps this wrapper reachable
  /// for the length of each native call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base constructor receives the pointer converted by the
  /// upcast entry point, because the base wrapper must address the base-class part of the native
  /// object, and in C++ that part need not share the object's address. This class stores the
  /// unconverted pointer. cMemoryOwn decides whether Dispose deletes the native object. The
  /// constructor is hidden from editor completion because callers normally get instances through
  /// createObject or cast.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDictionaryWithDefault(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_SWIGUpcast(cPtr), cMemoryOwn) {
    // Assigned after the base constructor has finished, so the base wrapper is set up before this
    // layer records its own pointer.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it can accept a null wrapper, which an instance method could not.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbDictionaryWithDefault obj) {
    // A null wrapper becomes a handle around IntPtr.Zero, so passing null to a native entry point
    // reaches native code as a null pointer instead of throwing a NullReferenceException here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once. The lock on this instance serializes concurrent calls,
  /// so only the first caller sees a non-zero handle. Example: with swigCMemOwn true, the first
  /// call clears ownership, deletes the native object and zeroes the handle. A second call then
  /// finds the zero handle and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false, such as one created around a pointer owned by
        // native code, skips the delete and only forgets its pointer.
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so the flag already reads false while
          // the delete runs.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbDictionaryWithDefault(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so any later use of
        // swigCPtr passes a null pointer instead of the old address.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Reached on every call, repeat calls included, so the base wrapper runs its own disposal
      // for the upcast handle as well.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast the object behind pObj to this class and wraps the pointer it
  /// returns. The flags given to GetRXObject match those of createObject and differ from those of
  /// desc and isA in the first position.
  /// </summary>
  public static OdDbDictionaryWithDefault cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbDictionaryWithDefault ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDictionaryWithDefault>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Every P/Invoke call in this class is followed by this check. If the native call recorded an
    // error, the error is retrieved and thrown here, after the native frame has returned, so
    // callers see an ordinary managed exception rather than a status code.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new static to hide the dictionary's desc, so OdDbDictionaryWithDefault.desc() returns
  /// the class descriptor for this class. Unlike isA, it needs no instance and always describes
  /// this class, not a subclass.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks one of two native entry points. If a managed subclass overrides isA, the explicit entry
  /// point runs this class's native implementation directly. The plain entry point dispatches
  /// virtually, and for an overridden method that could route back into the managed override, so a
  /// subclass calling base.isA() would not reach native code. Without an override, the plain entry
  /// point is used. The reflection check runs on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // The descriptor comes back wrapped with the same flags as desc.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_isASwigExplicitOdDbDictionaryWithDefault(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule as isA, keyed on the one-parameter signature in swigMethodTypes0.
  /// It returns whatever protocol object the native query yields, wrapped as an OdRxObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_queryXSwigExplicitOdDbDictionaryWithDefault(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores newId as the native dictionary's default entry; defaultId reads the stored value back.
  /// </summary>
  public void setDefaultId(OdDbObjectId newId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_setDefaultId(swigCPtr, OdDbObjectId.getCPtr(newId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new OdDbObjectId wrapper on every call, with its ownership flag true, around the id
  /// value the native call returns.
  /// </summary>
  public OdDbObjectId defaultId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_defaultId(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer under the isA dispatch rule. A subclass override
  /// that calls base.dwgInFields therefore takes the explicit entry point and reaches the native
  /// reader.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_dwgInFieldsSwigExplicitOdDbDictionaryWithDefault(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native side returns a plain int, which is cast to OdResult. C# enum casts do not check
    // the range, so a code with no named member still comes through.
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writing counterpart of dwgInFields. Both entry points return nothing, so the choice is an
  /// if/else statement rather than a conditional expression.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_dwgOutFieldsSwigExplicitOdDbDictionaryWithDefault(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, with the same explicit-or-plain choice keyed on
  /// swigMethodTypes23 and the same int-to-OdResult cast.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_dxfInFieldsSwigExplicitOdDbDictionaryWithDefault(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields, keyed on swigMethodTypes24.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_dxfOutFieldsSwigExplicitOdDbDictionaryWithDefault(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the string native code reports for the object behind ptr. It is static and takes a raw
  /// pointer, so it needs no wrapper, and it is protected, so only this class and its subclasses
  /// can call it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: the native entry point creates a new object, and its pointer is wrapped with
  /// the same GetRXObject flags as cast.
  /// </summary>
  public static OdDbDictionaryWithDefault createObject() {
    OdDbDictionaryWithDefault ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDictionaryWithDefault>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate types whose shapes match the native callback slots, numbered in the order the connect
  /// call passes them. Object arguments and results travel as raw IntPtr, enum values as int, flag
  /// sets as uint and strings as wide strings. Each type is paired with the SwigDirectorMethod
  /// callback of the same number.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDbDictionaryWithDefault_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdDbDictionaryWithDefault_1();
  public delegate void SwigDelegateOdDbDictionaryWithDefault_2(System.IntPtr pSource);
  public delegate int SwigDelegateOdDbDictionaryWithDefault_3();
  public delegate bool SwigDelegateOdDbDictionaryWithDefault_4();
  public delegate System.IntPtr SwigDelegateOdDbDictionaryWithDefault_5();
  public delegate void SwigDelegateOdDbDictionaryWithDefault_6(System.IntPtr pNode);
  public delegate System.IntPtr SwigDelegateOdDbDictionaryWithDefault_7();
  public delegate uint SwigDelegateOdDbDictionaryWithDefault_8(System.IntPtr vd);
  public delegate uint SwigDelegateOdDbDictionaryWithDefault_9();
  public delegate void SwigDelegateOdDbDictionaryWithDefault_10(System.IntPtr ownerId);
  public delegate int SwigDelegateOdDbDictionaryWithDefault_11(int mode);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_12();
  /// <summary>
  /// The bool crosses as a plain argument and the int result carries an enum status.
  /// </summary>
  public delegate int SwigDelegateOdDbDictionaryWithDefault_13(bool erasing);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_14(System.IntPtr pNewObject);
  /// <summary>
  /// First of three subSwapIdWith shapes, taking the id pointer plus two flags; types 16 and 17
  /// drop the trailing flags one at a time.
  /// </summary>
  public delegate void SwigDelegateOdDbDictionaryWithDefault_15(System.IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_16(System.IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_17(System.IntPtr otherId);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_18(System.IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbDictionaryWithDefault_19(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_20(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbDictionaryWithDefault_21(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_22(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbDictionaryWithDefault_23(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_24(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbDictionaryWithDefault_25(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_26(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbDictionaryWithDefault_27();
  /// <summary>
  /// MarshalAs LPWStr makes the runtime convert the native null-terminated UTF-16 string into a
  /// managed string before the callback runs.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDbDictionaryWithDefault_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_29(System.IntPtr pRb);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_30(System.IntPtr pFiler, System.IntPtr pClass);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_31(System.IntPtr objId);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_32(System.IntPtr objId);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_33(System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_34();
  /// <summary>
  /// The third pointer is a packed block rather than a plain object pointer;
  /// SwigDirectorMethodappendToOwner unpacks it.
  /// </summary>
  public delegate void SwigDelegateOdDbDictionaryWithDefault_35(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr idMap);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_36(System.IntPtr pObject, System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_37(System.IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_38(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_39(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_40(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_41(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_42(System.IntPtr pObject, System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_43(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_44(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_45(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_46(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_47(System.IntPtr objectId);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_48(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_49(System.IntPtr pSource);
  public delegate int SwigDelegateOdDbDictionaryWithDefault_50(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbDictionaryWithDefault_51(System.IntPtr pFiler);
  public delegate System.IntPtr SwigDelegateOdDbDictionaryWithDefault_52(int ver, System.IntPtr replaceId, bool exchangeXData);
  public delegate System.IntPtr SwigDelegateOdDbDictionaryWithDefault_53(int format, int ver, System.IntPtr replaceId, bool exchangeXData);
  /// <summary>
  /// format and version both cross as int and are cast to their enums inside the callback.
  /// </summary>
  public delegate void SwigDelegateOdDbDictionaryWithDefault_54(int format, int version, System.IntPtr pAuditInfo);
  public delegate System.IntPtr SwigDelegateOdDbDictionaryWithDefault_55();
  /// <summary>
  /// Both a wide-string name and an object pointer cross here, and an object-id handle comes back.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDbDictionaryWithDefault_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, System.IntPtr pField);
  public delegate int SwigDelegateOdDbDictionaryWithDefault_57(System.IntPtr fieldId);
  public delegate System.IntPtr SwigDelegateOdDbDictionaryWithDefault_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate System.IntPtr SwigDelegateOdDbDictionaryWithDefault_59(System.IntPtr pClass);
  public delegate void SwigDelegateOdDbDictionaryWithDefault_60(int mergeStyle);

  /// <summary>
  /// Delegate instances handed to native code. Holding them in fields keeps them referenced for the
  /// wrapper's lifetime, so the garbage collector does not collect a delegate while native code
  /// keeps its function pointer. A field stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdDbDictionaryWithDefault_0 swigDelegate0;
  private SwigDelegateOdDbDictionaryWithDefault_1 swigDelegate1;
  private SwigDelegateOdDbDictionaryWithDefault_2 swigDelegate2;
  private SwigDelegateOdDbDictionaryWithDefault_3 swigDelegate3;
  private SwigDelegateOdDbDictionaryWithDefault_4 swigDelegate4;
  private SwigDelegateOdDbDictionaryWithDefault_5 swigDelegate5;
  private SwigDelegateOdDbDictionaryWithDefault_6 swigDelegate6;
  private SwigDelegateOdDbDictionaryWithDefault_7 swigDelegate7;
  private SwigDelegateOdDbDictionaryWithDefault_8 swigDelegate8;
  private SwigDelegateOdDbDictionaryWithDefault_9 swigDelegate9;
  private SwigDelegateOdDbDictionaryWithDefault_10 swigDelegate10;
  private SwigDelegateOdDbDictionaryWithDefault_11 swigDelegate11;
  private SwigDelegateOdDbDictionaryWithDefault_12 swigDelegate12;
  private SwigDelegateOdDbDictionaryWithDefault_13 swigDelegate13;
  private SwigDelegateOdDbDictionaryWithDefault_14 swigDelegate14;
  private SwigDelegateOdDbDictionaryWithDefault_15 swigDelegate15;
  private SwigDelegateOdDbDictionaryWithDefault_16 swigDelegate16;
  private SwigDelegateOdDbDictionaryWithDefault_17 swigDelegate17;
  private SwigDelegateOdDbDictionaryWithDefault_18 swigDelegate18;
  private SwigDelegateOdDbDictionaryWithDefault_19 swigDelegate19;
  private SwigDelegateOdDbDictionaryWithDefault_20 swigDelegate20;
  private SwigDelegateOdDbDictionaryWithDefault_21 swigDelegate21;
  private SwigDelegateOdDbDictionaryWithDefault_22 swigDelegate22;
  private SwigDelegateOdDbDictionaryWithDefault_23 swigDelegate23;
  private SwigDelegateOdDbDictionaryWithDefault_24 swigDelegate24;
  private SwigDelegateOdDbDictionaryWithDefault_25 swigDelegate25;
  private SwigDelegateOdDbDictionaryWithDefault_26 swigDelegate26;
  private SwigDelegateOdDbDictionaryWithDefault_27 swigDelegate27;
  private SwigDelegateOdDbDictionaryWithDefault_28 swigDelegate28;
  private SwigDelegateOdDbDictionaryWithDefault_29 swigDelegate29;
  private SwigDelegateOdDbDictionaryWithDefault_30 swigDelegate30;
  private SwigDelegateOdDbDictionaryWithDefault_31 swigDelegate31;
  private SwigDelegateOdDbDictionaryWithDefault_32 swigDelegate32;
  private SwigDelegateOdDbDictionaryWithDefault_33 swigDelegate33;
  private SwigDelegateOdDbDictionaryWithDefault_34 swigDelegate34;
  private SwigDelegateOdDbDictionaryWithDefault_35 swigDelegate35;
  private SwigDelegateOdDbDictionaryWithDefault_36 swigDelegate36;
  private SwigDelegateOdDbDictionaryWithDefault_37 swigDelegate37;
  private SwigDelegateOdDbDictionaryWithDefault_38 swigDelegate38;
  private SwigDelegateOdDbDictionaryWithDefault_39 swigDelegate39;
  private SwigDelegateOdDbDictionaryWithDefault_40 swigDelegate40;
  private SwigDelegateOdDbDictionaryWithDefault_41 swigDelegate41;
  private SwigDelegateOdDbDictionaryWithDefault_42 swigDelegate42;
  private SwigDelegateOdDbDictionaryWithDefault_43 swigDelegate43;
  private SwigDelegateOdDbDictionaryWithDefault_44 swigDelegate44;
  private SwigDelegateOdDbDictionaryWithDefault_45 swigDelegate45;
  private SwigDelegateOdDbDictionaryWithDefault_46 swigDelegate46;
  private SwigDelegateOdDbDictionaryWithDefault_47 swigDelegate47;
  private SwigDelegateOdDbDictionaryWithDefault_48 swigDelegate48;
  private SwigDelegateOdDbDictionaryWithDefault_49 swigDelegate49;
  private SwigDelegateOdDbDictionaryWithDefault_50 swigDelegate50;
  private SwigDelegateOdDbDictionaryWithDefault_51 swigDelegate51;
  private SwigDelegateOdDbDictionaryWithDefault_52 swigDelegate52;
  private SwigDelegateOdDbDictionaryWithDefault_53 swigDelegate53;
  private SwigDelegateOdDbDictionaryWithDefault_54 swigDelegate54;
  private SwigDelegateOdDbDictionaryWithDefault_55 swigDelegate55;
  private SwigDelegateOdDbDictionaryWithDefault_56 swigDelegate56;
  private SwigDelegateOdDbDictionaryWithDefault_57 swigDelegate57;
  private SwigDelegateOdDbDictionaryWithDefault_58 swigDelegate58;
  private SwigDelegateOdDbDictionaryWithDefault_59 swigDelegate59;
  private SwigDelegateOdDbDictionaryWithDefault_60 swigDelegate60;

  /// <summary>
  /// Builds the callback table for native code. For each overridable virtual, it checks by name and
  /// exact parameter types whether the runtime type overrides it, and only then creates a delegate
  /// bound to the private forwarding method. All 61 slots go out in one call, with null for methods
  /// left alone. Example: a plain instance registers no callbacks, while a subclass that overrides
  /// only dwgOutFields registers just swigDelegate22.
  /// </summary>
  private void SwigDirectorConnect() {
    // The name and the type array together select one overload; the array is needed because
    // several methods here share a name.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbDictionaryWithDefault_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbDictionaryWithDefault_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbDictionaryWithDefault_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbDictionaryWithDefault_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbDictionaryWithDefault_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbDictionaryWithDefault_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbDictionaryWithDefault_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbDictionaryWithDefault_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbDictionaryWithDefault_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbDictionaryWithDefault_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbDictionaryWithDefault_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbDictionaryWithDefault_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbDictionaryWithDefault_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbDictionaryWithDefault_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbDictionaryWithDefault_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads, so three separate checks use the three-, two- and
    // one-parameter signatures. Overriding one overload registers only its own slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbDictionaryWithDefault_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbDictionaryWithDefault_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbDictionaryWithDefault_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbDictionaryWithDefault_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbDictionaryWithDefault_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbDictionaryWithDefault_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbDictionaryWithDefault_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbDictionaryWithDefault_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbDictionaryWithDefault_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbDictionaryWithDefault_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbDictionaryWithDefault_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbDictionaryWithDefault_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbDictionaryWithDefault_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbDictionaryWithDefault_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbDictionaryWithDefault_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbDictionaryWithDefault_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbDictionaryWithDefault_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbDictionaryWithDefault_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbDictionaryWithDefault_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbDictionaryWithDefault_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbDictionaryWithDefault_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbDictionaryWithDefault_36(SwigDirectorMethodcopied);
    // Same split as subSwapIdWith: the two erased overloads, with and without the bool, each get
    // their own slot.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbDictionaryWithDefault_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbDictionaryWithDefault_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbDictionaryWithDefault_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbDictionaryWithDefault_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbDictionaryWithDefault_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbDictionaryWithDefault_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbDictionaryWithDefault_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbDictionaryWithDefault_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbDictionaryWithDefault_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbDictionaryWithDefault_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbDictionaryWithDefault_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbDictionaryWithDefault_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbDictionaryWithDefault_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion is checked twice, once for the two-parameter shape with a by-reference
    // second parameter and once for the filer-only shape.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbDictionaryWithDefault_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbDictionaryWithDefault_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // The two decomposeForSave overloads differ by the leading save-format parameter, so each has
    // its own type array and slot.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbDictionaryWithDefault_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbDictionaryWithDefault_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbDictionaryWithDefault_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbDictionaryWithDefault_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbDictionaryWithDefault_56(SwigDirectorMethodsetField);
    // removeField is looked up once by id and once by name. The two overloads return different
    // kinds of value, so their delegate types differ.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbDictionaryWithDefault_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbDictionaryWithDefault_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbDictionaryWithDefault_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("setMergeStyle", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbDictionaryWithDefault_60(SwigDirectorMethodsetMergeStyle);
    // Arguments are passed by position, so their order must follow the delegate numbering exactly.
    // Inserting or reordering a slot here without changing the native signature would bind
    // callbacks to the wrong methods.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDictionaryWithDefault_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Looks up, on the runtime type, the instance method with this name and exactly these parameter
  /// types, public or not. It then reports whether the method's declaring type is a strict subclass
  /// of this class. IsSubclassOf is false for the class itself, so methods declared here or
  /// inherited from base wrappers count as not overridden.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Passing the exact parameter types selects one overload. The null binder and null modifiers
    // leave the default binding rules in place.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for class MyDict : OdDbDictionaryWithDefault that overrides dwgOutFields, the
    // lookup returns MyDict.dwgOutFields and this yields true. For a plain
    // OdDbDictionaryWithDefault, the declaring type is this class and it yields false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbDictionaryWithDefault));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each swigMethodTypesN array is the reflection signature for the Nth overridable method. It
  /// must list the managed parameter types in order, using MakeByRefType for ref or out parameters,
  /// or the lookup finds a different overload. The arrays are static because the signatures never
  /// change per instance.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Entry point for native calls to queryX. It wraps the incoming class pointer, calls the virtual
  /// queryX so the subclass override runs, and hands back the raw handle of the result. Incoming
  /// object pointers are wrapped with flags false, false here, and the same pattern recurs in the
  /// callbacks below.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private static System.Type[] swigMethodTypes1 = new System.Type[] { };
  /// <summary>
  /// Returns the raw handle of the OdRxClass the override reports, so native code sees the
  /// descriptor the managed subclass chose.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// Void callbacks that translate exceptions share this shape. The override runs inside a try, and
  /// any exception is handed to native code instead of unwinding into the native caller. Nothing is
  /// returned, so no value is needed on the error path.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      // The exception object itself goes to throw_native_OdError, so native code can receive its
      // Od-specific error details.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      // Exceptions outside the three Od types are reduced to their ToString text, message plus
      // stack trace, which is all that throw_native_exception_string receives.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes3 = new System.Type[] { };
  /// <summary>
  /// The DrawableType result is cast to int for the native slot.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private static System.Type[] swigMethodTypes4 = new System.Type[] { };
  /// <summary>
  /// Passes the override's bool result through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private static System.Type[] swigMethodTypes5 = new System.Type[] { };
  /// <summary>
  /// Value-returning callbacks that translate exceptions wrap their body in an immediately invoked
  /// Func lambda. Each catch first reports to native code and then rethrows, so every path through
  /// the lambda ends in a return or a throw, as a method with a result requires. This one returns
  /// the handle of the OdDbStub that the id override gives back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
      return ((System.Func<System.IntPtr>)(() => {
        try   {
          System.Runtime.InteropServices.HandleRef __ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
          return __ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
        {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          // The rethrow ends this path with a throw, which lets the lambda compile without a
          // return value in the catch.
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
        {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
        {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (System.Exception e)
        {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }))();
  }

  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  /// <summary>
  /// Wraps pNode as an OdGsCache before calling the override; the translation of exceptions follows
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes7 = new System.Type[] { };
  /// <summary>
  /// Returns the handle of the OdGsCache the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  /// <summary>
  /// Wraps vd as an OdGiViewportDraw and returns the override's uint flags unchanged, so every bit
  /// the override sets reaches native code.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private static System.Type[] swigMethodTypes9 = new System.Type[] { };
  /// <summary>
  /// Returns the override's uint flag set as is.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// The incoming id pointer is wrapped with its ownership flag true. The callbacks for
  /// subSwapIdWith, addPersistentReactor and objectClosed pass false for theirs.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(OdDb_OpenMode) };
  /// <summary>
  /// Casts the native int to OdDb_OpenMode on the way in and the resulting status back to int on
  /// the way out. C# enum casts do not check the range, so any int passes through.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  private static System.Type[] swigMethodTypes12 = new System.Type[] { };
  /// <summary>
  /// Takes no arguments, so the override is called directly inside the try.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
  /// <summary>
  /// erasing passes through as bool, and the status result is cast to int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps pNewObject as OdDbObject and passes it to the override.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  /// <summary>
  /// Three-parameter subSwapIdWith. The id is wrapped with ownership false, and both bool flags
  /// pass through unchanged.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDbObjectId), typeof(bool) };
  /// <summary>
  /// Two-parameter subSwapIdWith overload; otherwise the same as the three-parameter form.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// Single-parameter subSwapIdWith overload, again with a non-owning id wrapper.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(OdDbAuditInfo) };
  /// <summary>
  /// A zero pAuditInfo reaches the override as null rather than as a wrapper around a null pointer,
  /// so an override must accept null. Otherwise the info is wrapped with ownership false.
  /// </summary>
  private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
    try {
      audit(pAuditInfo == global::System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// Wraps the filer as OdDbDxfFiler and returns the OdResult status as int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// The DXF write callback returns nothing, so it uses the void translation shape.
  /// </summary>
  private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(OdDbDwgFiler) };
  /// <summary>
  /// Native calls to dwgInFields land here and run the override with the wrapped filer. An override
  /// calling base.dwgInFields goes through the explicit entry point chosen in the public
  /// dwgInFields.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(OdDbDwgFiler) };
  /// <summary>
  /// Write-side pair of the callback above, for DWG filers.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// DXF read callback; the status returns as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// DXF write callback for dxfOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// Same conversions as dxfInFields, routed to the R12 variant of the override.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// R12 variant of the DXF write callback.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes27 = new System.Type[] { };
  /// <summary>
  /// The duplicate-record merge style is returned to native code as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
  /// <summary>
  /// The regapp name arrives as a managed string, and the callback returns the raw handle of the
  /// OdResBuf the override produces.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(OdResBuf) };
  /// <summary>
  /// Wraps pRb as OdResBuf and hands it to the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Wraps both the DWG filer and the class pointer before calling the override, in that parameter
  /// order.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pFiler, global::System.IntPtr pClass) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// The reactor id is wrapped with ownership false before it reaches the override.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// Mirror of addPersistentReactor, with the same non-owning id wrapper.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps pSubObj as OdDbObject for the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes34 = new System.Type[] { };
  /// <summary>
  /// Parameterless notification; the override runs directly inside the try.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  /// <summary>
  /// Differs from the other callbacks because the id map is a ref parameter that the override may
  /// replace. The packed native block carries both the mapping and a way to report a replacement,
  /// and the finally block reports one if the handle changed.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
    // Unpacking yields the original mapping pointer and a callback handle; the block itself stays
    // allocated until director_freeData.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out global::System.IntPtr __originalHandle_idMap, out global::System.IntPtr __callbackHandle_idMap);
    // This wrapper uses flags false, true, unlike the false, false used for other incoming
    // objects, and is a local so that it can be passed by ref.
    OdDbIdMapping idMap_local = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(__originalHandle_idMap, false, true);
    try {
      // The id pair is wrapped with ownership false, and pOwnerObject is wrapped as OdDbObject.
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_local);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    finally
    {
      // Runs after the try or any catch, so the replacement check happens whether or not the
      // override threw. Example: if the override assigns a different OdDbIdMapping to idMap, the
      // handles differ and the update function receives the new pointer. If it leaves idMap alone,
      // the handles match and only the free happens.
      global::System.IntPtr __newHandle_idMap = OdDbIdMapping.getCPtr(idMap_local).Handle;
      if (__originalHandle_idMap != __newHandle_idMap)
      {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(__callbackHandle_idMap, __newHandle_idMap);
      }
      // Sitting in finally, the free runs once for every call of this callback, on every path.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  /// <summary>
  /// Wraps both the source and the new object as OdDbObject for the copied notification.
  /// </summary>
  private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(OdDbObject), typeof(bool) };
  /// <summary>
  /// Two-argument erased overload: the object is wrapped, and the erasing flag passes through.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(OdDbObject) };
  /// <summary>
  /// One-argument erased overload, registered in its own slot.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Forwards the goodbye notification with pObject wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Forwards openedForModify with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Forwards modified with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  /// <summary>
  /// Wraps both the object and its sub-object before calling subObjModified.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Forwards modifyUndone with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Forwards modifiedXData with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Forwards unappended with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Forwards reappended with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// Takes an id rather than an object pointer, wrapped with ownership false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Forwards modifiedGraphics with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes49 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// Wraps pSource as OdRxObject, as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  /// <summary>
  /// Wraps the filer as OdDbFiler and casts the DwgVersion result to int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// Filer-only getObjectSaveVersion overload.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  /// <summary>
  /// ver arrives as int and is cast to DwgVersion, and replaceId is wrapped with ownership false.
  /// The object the override returns goes back as a raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  /// <summary>
  /// Same as the overload above, with a leading int cast to OdDb_SaveType.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  /// <summary>
  /// Both ints are cast to their enums, and a zero audit pointer becomes null, as in audit.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == global::System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes55 = new System.Type[] { };
  /// <summary>
  /// Returns the handle of the OdGiDrawable the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string), typeof(OdDbField) };
  /// <summary>
  /// Uses the lambda shape because it both returns a value and translates exceptions. The result is
  /// the handle of the OdDbObjectId the override returns.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
      return ((System.Func<System.IntPtr>)(() => {
        try   {
          System.Runtime.InteropServices.HandleRef __ret = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
          return __ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
        {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
        {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
        {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (System.Exception e)
        {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }))();
  }

  private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// The field id is wrapped with ownership true, like setOwnerId, and the OdResult status returns
  /// as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };
  /// <summary>
  /// By-name removeField returns an id handle, so it needs the lambda shape of setField.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      return ((System.Func<System.IntPtr>)(() => {
        try   {
          System.Runtime.InteropServices.HandleRef __ret = OdDbObjectId.getCPtr(removeField(fieldName));
          return __ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
        {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
        {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
        {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (System.Exception e)
        {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }))();
  }

  private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Wraps pClass and returns the handle of the class the override chooses.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  private static System.Type[] swigMethodTypes60 = new System.Type[] { typeof(OdDb_DuplicateRecordCloning) };
  /// <summary>
  /// Casts the int to OdDb_DuplicateRecordCloning without a range check before calling the
  /// override.
  /// </summary>
  private void SwigDirectorMethodsetMergeStyle(int mergeStyle) {
    try {
      setMergeStyle((OdDb_DuplicateRecordCloning)mergeStyle);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

}

}
