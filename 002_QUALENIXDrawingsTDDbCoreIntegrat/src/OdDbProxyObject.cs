/*
 * Wraps a native proxy object behind a managed handle and lets managed subclasses override its
 * virtual methods. Calls from managed code go to TD_DbCoreIntegrated_GlobalsPINVOKE entry points,
 * and each call is followed by a check that rethrows any exception the native side left pending.
 * For overridable methods, SwigDerivedClassHasMethod uses reflection to check whether the runtime
 * type overrides the method, and that answer picks between two native entry points. Calls the
 * other way start in SwigDirectorConnect, which gives native code a delegate for each overridden
 * method. Each SwigDirectorMethod callback wraps the raw pointers it receives, invokes the virtual
 * member, converts the result back to a pointer and forwards exceptions to native code. Index N
 * links a delegate type, a swigDelegateN field, swigMethodTypesN and argument position N of
 * director_connect, so all four must stay in step.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Holds two views of one native object. The base class gets the pointer after
    /// OdDbProxyObject_SWIGUpcast has adjusted it, while swigCPtr keeps the pointer exactly as it
    /// was passed in. Every OdDbProxyObject entry point in this class is given swigCPtr, never the
    /// base class's pointer.
    /// </summary>
    public class OdDbProxyObject : OdDbObject {
        /// <summary>
        /// A HandleRef couples the native pointer with this wrapper, so the garbage collector keeps
        /// the wrapper alive until a P/Invoke call that receives it returns. Dispose sets it to a
        /// zero handle, and getCPtr then hands that zero handle to any later native call.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The delegates are kept in fields so they stay reachable for as long as this wrapper
        /// lives. Native code holds only the function pointers made from them when they are passed
        /// to director_connect, and the garbage collector does not count those as references. A
        /// field stays null when the runtime type does not override the matching method, and that
        /// null is what director_connect receives in its slot.
        /// </summary>
        private SwigDelegateOdDbProxyObject_0 swigDelegate0;
        private SwigDelegateOdDbProxyObject_1 swigDelegate1;
        private SwigDelegateOdDbProxyObject_2 swigDelegate2;
        private SwigDelegateOdDbProxyObject_3 swigDelegate3;
        private SwigDelegateOdDbProxyObject_4 swigDelegate4;
        private SwigDelegateOdDbProxyObject_5 swigDelegate5;
        private SwigDelegateOdDbProxyObject_6 swigDelegate6;
        private SwigDelegateOdDbProxyObject_7 swigDelegate7;
        private SwigDelegateOdDbProxyObject_8 swigDelegate8;
        private SwigDelegateOdDbProxyObject_9 swigDelegate9;
        private SwigDelegateOdDbProxyObject_10 swigDelegate10;
        private SwigDelegateOdDbProxyObject_11 swigDelegate11;
        private SwigDelegateOdDbProxyObject_12 swigDelegate12;
        private SwigDelegateOdDbProxyObject_13 swigDelegate13;
        private SwigDelegateOdDbProxyObject_14 swigDelegate14;
        private SwigDelegateOdDbProxyObject_15 swigDelegate15;
        private SwigDelegateOdDbProxyObject_16 swigDelegate16;
        private SwigDelegateOdDbProxyObject_17 swigDelegate17;
        private SwigDelegateOdDbProxyObject_18 swigDelegate18;
        private SwigDelegateOdDbProxyObject_19 swigDelegate19;
        private SwigDelegateOdDbProxyObject_20 swigDelegate20;
        private SwigDelegateOdDbProxyObject_21 swigDelegate21;
        private SwigDelegateOdDbProxyObject_22 swigDelegate22;
        private SwigDelegateOdDbProxyObject_23 swigDelegate23;
        private SwigDelegateOdDbProxyObject_24 swigDelegate24;
        private SwigDelegateOdDbProxyObject_25 swigDelegate25;
        private SwigDelegateOdDbProxyObject_26 swigDelegate26;
        private SwigDelegateOdDbProxyObject_27 swigDelegate27;
        private SwigDelegateOdDbProxyObject_28 swigDelegate28;
        private SwigDelegateOdDbProxyObject_29 swigDelegate29;
        private SwigDelegateOdDbProxyObject_30 swigDelegate30;
        private SwigDelegateOdDbProxyObject_31 swigDelegate31;
        private SwigDelegateOdDbProxyObject_32 swigDelegate32;
        private SwigDelegateOdDbProxyObject_33 swigDelegate33;
        private SwigDelegateOdDbProxyObject_34 swigDelegate34;
        private SwigDelegateOdDbProxyObject_35 swigDelegate35;
        private SwigDelegateOdDbProxyObject_36 swigDelegate36;
        private SwigDelegateOdDbProxyObject_37 swigDelegate37;
        private SwigDelegateOdDbProxyObject_38 swigDelegate38;
        private SwigDelegateOdDbProxyObject_39 swigDelegate39;
        private SwigDelegateOdDbProxyObject_40 swigDelegate40;
        private SwigDelegateOdDbProxyObject_41 swigDelegate41;
        private SwigDelegateOdDbProxyObject_42 swigDelegate42;
        private SwigDelegateOdDbProxyObject_43 swigDelegate43;
        private SwigDelegateOdDbProxyObject_44 swigDelegate44;
        private SwigDelegateOdDbProxyObject_45 swigDelegate45;
        private SwigDelegateOdDbProxyObject_46 swigDelegate46;
        private SwigDelegateOdDbProxyObject_47 swigDelegate47;
        private SwigDelegateOdDbProxyObject_48 swigDelegate48;
        private SwigDelegateOdDbProxyObject_49 swigDelegate49;
        private SwigDelegateOdDbProxyObject_50 swigDelegate50;
        private SwigDelegateOdDbProxyObject_51 swigDelegate51;
        private SwigDelegateOdDbProxyObject_52 swigDelegate52;
        private SwigDelegateOdDbProxyObject_53 swigDelegate53;
        private SwigDelegateOdDbProxyObject_54 swigDelegate54;
        private SwigDelegateOdDbProxyObject_55 swigDelegate55;
        private SwigDelegateOdDbProxyObject_56 swigDelegate56;
        private SwigDelegateOdDbProxyObject_57 swigDelegate57;
        private SwigDelegateOdDbProxyObject_58 swigDelegate58;
        private SwigDelegateOdDbProxyObject_59 swigDelegate59;
        private SwigDelegateOdDbProxyObject_60 swigDelegate60;
        private SwigDelegateOdDbProxyObject_61 swigDelegate61;

            /// <summary>
            /// Each delegate type is the native callback signature for one overridable method.
            /// Managed wrapper objects and object ids cross as IntPtr, and enums cross as int, so
            /// the SwigDirectorMethod bodies below must convert in both directions. Number N
            /// matches field swigDelegateN and array swigMethodTypesN.
            /// </summary>
            public delegate IntPtr SwigDelegateOdDbProxyObject_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbProxyObject_1();
  public delegate void SwigDelegateOdDbProxyObject_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbProxyObject_3();
  public delegate bool SwigDelegateOdDbProxyObject_4();
  public delegate IntPtr SwigDelegateOdDbProxyObject_5();
  public delegate void SwigDelegateOdDbProxyObject_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbProxyObject_7();
  /// <summary>
  /// Both parameters and results may be unsigned here. The uint returned by
  /// subViewportDrawLogicalFlags and subRegenSupportFlags is passed through the callback unchanged.
  /// </summary>
  public delegate uint SwigDelegateOdDbProxyObject_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbProxyObject_9();
  public delegate void SwigDelegateOdDbProxyObject_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbProxyObject_11(int mode);
  public delegate void SwigDelegateOdDbProxyObject_12();
  public delegate int SwigDelegateOdDbProxyObject_13(bool erasing);
  public delegate void SwigDelegateOdDbProxyObject_14(IntPtr pNewObject);
  /// <summary>
  /// This and the next two delegate types belong to the three subSwapIdWith overloads, which take
  /// three, two and one argument. Each overload has its own slot, so native code can call them
  /// separately.
  /// </summary>
  public delegate void SwigDelegateOdDbProxyObject_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbProxyObject_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbProxyObject_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbProxyObject_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbProxyObject_19(IntPtr filer);
  public delegate void SwigDelegateOdDbProxyObject_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbProxyObject_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbProxyObject_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbProxyObject_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbProxyObject_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbProxyObject_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbProxyObject_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbProxyObject_27();
  /// <summary>
  /// The regapp name arrives as a null-terminated UTF-16 string (LPWStr) and is marshaled into a
  /// managed string before SwigDirectorMethodxData runs.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbProxyObject_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbProxyObject_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbProxyObject_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbProxyObject_31(IntPtr objId);
  public delegate void SwigDelegateOdDbProxyObject_32(IntPtr objId);
  public delegate void SwigDelegateOdDbProxyObject_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbProxyObject_34();
  /// <summary>
  /// appendToOwner's idMap arrives as an opaque packed pointer rather than a plain object pointer,
  /// and SwigDirectorMethodappendToOwner has to unpack it.
  /// </summary>
  public delegate void SwigDelegateOdDbProxyObject_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbProxyObject_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbProxyObject_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbProxyObject_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbProxyObject_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbProxyObject_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbProxyObject_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbProxyObject_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbProxyObject_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbProxyObject_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbProxyObject_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbProxyObject_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbProxyObject_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbProxyObject_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbProxyObject_49(IntPtr pSource);
  /// <summary>
  /// The MaintReleaseVer value arrives by value in this delegate. The matching reflection signature
  /// in swigMethodTypes50 lists it as a by-ref type instead.
  /// </summary>
  public delegate int SwigDelegateOdDbProxyObject_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbProxyObject_51(IntPtr pFiler);
  /// <summary>
  /// In this delegate and the next, the bool exchangeXData is declared as a plain value. The
  /// overridable decomposeForSave methods declare it as a by-ref type, as swigMethodTypes52 and
  /// swigMethodTypes53 show.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbProxyObject_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbProxyObject_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbProxyObject_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbProxyObject_55();
  public delegate IntPtr SwigDelegateOdDbProxyObject_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbProxyObject_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbProxyObject_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbProxyObject_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbProxyObject_60(IntPtr pClsid);
  /// <summary>
  /// The string that originalClassName returns is marshaled back to native code as a
  /// null-terminated UTF-16 string. The attribute has to sit on the delegate type itself because
  /// the native side calls through this signature.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDbProxyObject_61();

  /// <summary>
  /// These are plain int constants that sit in distinct bits, with one exception, so they can be
  /// combined with bitwise OR. kNoOperation is 0 and sets no bit, so testing a value against it
  /// with &amp; always gives 0.
  /// </summary>
  public const int kNoOperation = 0;
  public const int kEraseAllowed = 1;
  /// <summary>
  /// kCloningAllowed is 128, which is bit 7. It is separate from kEraseAllowed, which is bit 0.
  /// </summary>
  public const int kCloningAllowed = 128;
  /// <summary>
  /// kAllButCloningAllowed has the value 1, the same bit as kEraseAllowed. A bitwise test therefore
  /// cannot tell these two apart.
  /// </summary>
  public const int kAllButCloningAllowed = 1;
  /// <summary>
  /// 129 is 1 | 128, the union of kEraseAllowed and kCloningAllowed, so it equals kEraseAllowed |
  /// kCloningAllowed.
  /// </summary>
  public const int kAllAllowedBits = 129;
  /// <summary>
  /// The merge values 0, 256 and 512 use bits 8 and 9, above the 129 group, so they combine with it
  /// without overlap. For example, kAllAllowedBits | kMergeReplace is 129 + 256 = 385.
  /// </summary>
  public const int kMergeIgnore = 0;
  public const int kMergeReplace = 256;
  public const int kMergeMangleName = 512;
  /// <summary>
  /// 1024 is bit 10 and overlaps none of the values above. For example, 385 | 1024 = 1409 keeps
  /// every earlier bit intact.
  /// </summary>
  public const int kDisableProxyWarning = 1024;
  
  private object locker = new object();

  /// <summary>
  /// Hidden from IntelliSense and meant for wrapping an existing native pointer. cMemoryOwn goes to
  /// the base class, and Dispose later reads swigCMemOwn to decide whether to delete the native
  /// object. The upcast runs before the base constructor, so base and derived hold different views
  /// of the same object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbProxyObject(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_SWIGUpcast(cPtr), cMemoryOwn) {
    // This keeps the pointer exactly as passed in, not the upcast one, because the
    // OdDbProxyObject_* entry points expect that form.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it also works on a null reference. A null wrapper maps to a zero handle, so
  /// native code receives a null pointer instead of the caller getting a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbProxyObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two Dispose calls on the same wrapper cannot both delete
  /// the native object. Native memory is freed only when the pointer is non-zero and this wrapper
  /// owns it. Otherwise only the managed handle is cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before delete_OdDbProxyObject is called. Even if the
        // delete throws, a later Dispose will not try to free the same native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbProxyObject(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip this block entirely. Any later native
        // call through getCPtr then receives a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class's Dispose runs on every call, including repeats where this level has
      // nothing left to release. The base class must therefore cope with being called more than
      // once.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj's pointer to a proxy object and wraps whatever pointer comes
  /// back. A null pObj becomes a zero pointer through OdRxObject.getCPtr before the native call.
  /// </summary>
  public static OdDbProxyObject cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbProxyObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbProxyObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // If the native call recorded an exception, it is rethrown here as a managed exception. ret is
    // returned only when the call finished without one. Every entry point in this class repeats
    // this check immediately after its native call.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static because the class descriptor does not depend on an instance, so no swigCPtr is passed.
  /// The wrapper flags differ from cast's (false, true instead of true, true).
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses its native entry point at every call. For a plain OdDbProxyObject, isA is declared on
  /// this class, and IsSubclassOf(OdDbProxyObject) is false for the class itself, so the plain
  /// entry point is used. For a subclass that overrides isA, the declaring type is that subclass,
  /// the check returns true, and the call goes to OdDbProxyObject_isASwigExplicitOdDbProxyObject. A
  /// subclass calling base.isA() then reaches the native implementation, instead of being routed
  /// back through the director to its own override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_isASwigExplicitOdDbProxyObject(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same override-sensitive routing as isA. A null protocolClass reaches native code as a zero
  /// pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_queryXSwigExplicitOdDbProxyObject(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code returns an int, which is cast to OdResult without any range check. Any int that
  /// comes back becomes an OdResult value, even one that matches no named member. The reflection
  /// lookup uses swigMethodTypes21, which is {OdDbDwgFiler}.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (int)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_dwgInFieldsSwigExplicitOdDbProxyObject(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// A void call cannot use the ternary form used in the methods above, so the same
  /// override-sensitive choice is written as if/else. The pending-exception check still runs after
  /// whichever branch was taken.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_dwgOutFieldsSwigExplicitOdDbProxyObject(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the DXF counterpart of dwgInFields. It uses swigMethodTypes23 for the override lookup
  /// and casts the int result to OdResult in the same way.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (int)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_dxfInFieldsSwigExplicitOdDbProxyObject(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// This is the DXF counterpart of dwgOutFields, and it writes through the DXF filer passed in. If
  /// pFiler is null, native code receives a zero pointer.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_dxfOutFieldsSwigExplicitOdDbProxyObject(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a whole object through dxfIn, in contrast to dxfInFields. Its override lookup uses
  /// swigMethodTypes19, whose parameter list is the same as those of slots 20, 23 and 24. The
  /// method name is what tells these slots apart.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfIn(OdDbDxfFiler filer) {
    int ret = (int)(SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_dxfInSwigExplicitOdDbProxyObject(swigCPtr, OdDbDxfFiler.getCPtr(filer)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(filer)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Not virtual and has no director slot, so it always calls the plain native entry point. The raw
  /// int is returned as native code produced it, and nothing here splits it into the k constants.
  /// </summary>
  public int proxyFlags() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_proxyFlags(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike originalDxfName and applicationDescription, this is virtual and has director slot 61. A
  /// managed subclass can therefore replace the name that native code sees.
  /// </summary>
  public virtual string originalClassName() {
    string ret = (SwigDerivedClassHasMethod("originalClassName", swigMethodTypes61) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_originalClassNameSwigExplicitOdDbProxyObject(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_originalClassName(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual with no director slot. A subclass cannot change the DXF name that native code
  /// reports, only hide it with new.
  /// </summary>
  public string originalDxfName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_originalDxfName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string applicationDescription() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_applicationDescription(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. Any references come back through objectIds, which is passed to native code by
  /// pointer. A null array is passed as a zero pointer.
  /// </summary>
  public void getReferences(OdTypedIdsArray objectIds) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_getReferences(swigCPtr, OdTypedIdsArray.getCPtr(objectIds));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to OdDb_DuplicateRecordCloning with no range check, just as the
  /// OdResult methods do.
  /// </summary>
  public override OdDb_DuplicateRecordCloning mergeStyle() {
    int ret = (int)(SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_mergeStyleSwigExplicitOdDbProxyObject(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_mergeStyle(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDb_DuplicateRecordCloning)ret;
  }

  /// <summary>
  /// This and the three queries after it are non-virtual and call native code directly. Each
  /// returns the bool the native entry point gives back, without using the k constants in this
  /// class.
  /// </summary>
  public bool eraseAllowed() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_eraseAllowed(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool allButCloningAllowed() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_allButCloningAllowed(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool cloningAllowed() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_cloningAllowed(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool allOperationsAllowed() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_allOperationsAllowed(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual. Its result comes only from the native object, and no managed override can change
  /// it.
  /// </summary>
  public bool isR13FormatProxy() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_isR13FormatProxy(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same override-sensitive routing as isA. erasing is passed through unchanged, and the int
  /// result is cast to OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult subErase(bool erasing) {
    int ret = (int)(SwigDerivedClassHasMethod("subErase", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_subEraseSwigExplicitOdDbProxyObject(swigCPtr, erasing) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_subErase(swigCPtr, erasing));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// ownerIdMap is a ref parameter because native code may replace the map or clear it. The wrapper
  /// updates the caller's reference to match, and the other arguments are passed through normally.
  /// </summary>
  public virtual OdDbObject SubDeepClone(ref OdDbIdMapping ownerIdMap, OdDbObject arg0, bool bPrimary) {
    // A null map is sent as a zero pointer. Otherwise the handle of the existing wrapper is used.
    IntPtr cPtr_ownerIdMap =  (ownerIdMap != null) ? OdDbIdMapping.getCPtr(ownerIdMap).Handle : IntPtr.Zero;
// This snapshot of the pointer as it was before the call is what the finally block compares
// against to see whether native code changed it.
IntPtr cPtr_ownerIdMap_ptr = cPtr_ownerIdMap;try {
      // The native function receives cPtr_ownerIdMap by ref and may overwrite it with a different
      // pointer or with zero.
      OdDbObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_SubDeepClone(swigCPtr, ref cPtr_ownerIdMap, OdDbObject.getCPtr(arg0), bPrimary), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Runs even when a pending exception is thrown. If native code set the pointer to zero, the
      // caller's map becomes null. If it swapped pointer P for Q, the caller gets a new wrapper
      // around Q. If P comes back unchanged, the caller keeps its original wrapper object.
      if (cPtr_ownerIdMap == IntPtr.Zero)
        ownerIdMap = null;if (cPtr_ownerIdMap != cPtr_ownerIdMap_ptr)
          ownerIdMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cPtr_ownerIdMap, true, true);}
  }

  /// <summary>
  /// Follows the same ref protocol as SubDeepClone, calling the wblock entry point instead. The
  /// caller's ownerIdMap is replaced, cleared or kept according to the pointer native code leaves
  /// behind.
  /// </summary>
  public virtual OdDbObject SubWblockClone(ref OdDbIdMapping ownerIdMap, OdDbObject arg0, bool bPrimary) {
    // A null map is sent as a zero pointer, as in SubDeepClone.
    IntPtr cPtr_ownerIdMap =  (ownerIdMap != null) ? OdDbIdMapping.getCPtr(ownerIdMap).Handle : IntPtr.Zero;
IntPtr cPtr_ownerIdMap_ptr = cPtr_ownerIdMap;try {
      OdDbObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_SubWblockClone(swigCPtr, ref cPtr_ownerIdMap, OdDbObject.getCPtr(arg0), bPrimary), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // If native code set the pointer to zero, the caller's map becomes null. If it changed to a
      // new pointer, the caller gets a new wrapper. If it is unchanged, the caller's object is
      // left alone.
      if (cPtr_ownerIdMap == IntPtr.Zero)
        ownerIdMap = null;if (cPtr_ownerIdMap != cPtr_ownerIdMap_ptr)
          ownerIdMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cPtr_ownerIdMap, true, true);}
  }

  /// <summary>
  /// Static and protected. It works on a raw pointer, so it can be called when only a native
  /// address is at hand and no wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory. The native object is created by native code and then wrapped, and the
  /// pending-exception check runs before the wrapper is returned.
  /// </summary>
  public static OdDbProxyObject createObject() {
    OdDbProxyObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbProxyObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides. The rest stay null, so
  /// native code keeps its own implementation for those slots. All sixty-two slots are then
  /// registered in a single director_connect call. The delegates go into fields, not locals, so
  /// they outlive this call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot 0. Every test below pairs a method name with the type array of the same index, so each
    // overload is checked on its exact signature.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbProxyObject_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbProxyObject_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbProxyObject_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbProxyObject_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbProxyObject_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbProxyObject_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbProxyObject_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbProxyObject_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbProxyObject_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbProxyObject_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbProxyObject_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbProxyObject_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbProxyObject_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbProxyObject_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbProxyObject_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads share a name but not a type array (15, 16 and 17). An
    // override of only the one-argument form fills slot 17 alone.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbProxyObject_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbProxyObject_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbProxyObject_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbProxyObject_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbProxyObject_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbProxyObject_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbProxyObject_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbProxyObject_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbProxyObject_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbProxyObject_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbProxyObject_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbProxyObject_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbProxyObject_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbProxyObject_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbProxyObject_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbProxyObject_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbProxyObject_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbProxyObject_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbProxyObject_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbProxyObject_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbProxyObject_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbProxyObject_36(SwigDirectorMethodcopied);
    // The two erased overloads are told apart by swigMethodTypes37 {OdDbObject, bool} and
    // swigMethodTypes38 {OdDbObject}, and each can be overridden without the other.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbProxyObject_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbProxyObject_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbProxyObject_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbProxyObject_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbProxyObject_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbProxyObject_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbProxyObject_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbProxyObject_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbProxyObject_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbProxyObject_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbProxyObject_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbProxyObject_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbProxyObject_49(SwigDirectorMethodcopyMeFrom);
    // The getObjectSaveVersion overloads differ by the by-ref MaintReleaseVer parameter in
    // swigMethodTypes50. That is why the array uses MakeByRefType instead of the plain type.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbProxyObject_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbProxyObject_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // The decomposeForSave overloads differ by a leading OdDb_SaveType. Both arrays end in a
    // by-ref bool.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbProxyObject_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbProxyObject_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbProxyObject_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbProxyObject_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbProxyObject_56(SwigDirectorMethodsetField);
    // The removeField overloads take either an OdDbObjectId or a string, so slots 57 and 58 can be
    // connected independently.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbProxyObject_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbProxyObject_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbProxyObject_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbProxyObject_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("originalClassName", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbProxyObject_61(SwigDirectorMethodoriginalClassName);
    // Arguments are matched by position. Delegate N must occupy argument N+1 after swigCPtr, and a
    // null delegate there keeps the native behavior for that method.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbProxyObject_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
  }


  /// <summary>
  /// Returns true only when the method with exactly this name and parameter list is declared on a
  /// strict subclass of OdDbProxyObject. Methods declared on OdDbProxyObject or on OdDbObject fall
  /// on the false side. The name and type list must match a method that exists on the runtime type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included so that protected overrides are found too. The explicit type array
    // picks one overload among methods that share a name, for example subSwapIdWith with one, two
    // or three arguments.
    var method = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is strict. It is false when the declaring type is OdDbProxyObject itself, and
    // true for MyProxy : OdDbProxyObject when MyProxy declares the override.
    return method.DeclaringType.IsSubclassOf(typeof(OdDbProxyObject));
  }

  /// <summary>
  /// Native code calls this when a managed override of queryX exists. It wraps the protocol-class
  /// pointer, makes the virtual call and hands back the result's raw handle. A null result becomes
  /// a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxClass that the override produces. A null result maps to a
  /// zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks cannot let managed exceptions escape into native frames. Each one catches
  /// OdEdEmptyInput, OdEdOtherInput and OdError in that order, forwarding each through
  /// throw_native_OdError, and forwards anything else as text through
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The enum returned by the override is cast to int to match the delegate's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  /// <summary>
  /// Returns the bool unchanged. This method has no catch block of its own.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// A value-returning callback, so every catch path must still end by returning or throwing. After
  /// each exception is forwarded to native code it is rethrown, which gives the lambda a valid exit
  /// on every path. The Func is created and invoked at once, so its result is this method's result.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
    try {
      // The OdDbStub wrapper is reduced to its raw handle. A null id maps to a zero pointer.
      HandleRef __temp_swig__result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return __temp_swig__result.Handle;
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
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
  throw e;
}}).Invoke();
  }

  /// <summary>
  /// Wraps the incoming cache pointer before calling the override. Exceptions are forwarded to
  /// native code as in SwigDirectorMethodcopyFrom.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Returns the handle of the cache the override reports, or zero if it reports null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Takes no arguments and passes the override's uint result straight back to native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds an OdDbObjectId from the native pointer, with true as the second constructor argument.
  /// The other id-taking callbacks, except removeField by id, pass false there.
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
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The int from native code is cast to OdDb_OpenMode, and the override's result is cast back to
  /// int. Neither cast checks the range.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int) subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes no arguments. Only its exceptions cross back, through the forwarding catch blocks.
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
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Forwards erasing and casts the override's OdResult to int for native code.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int) subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object before calling the override. Exceptions are forwarded as in
  /// SwigDirectorMethodcopyFrom.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// This three-argument form wraps otherId, passes both flags through and forwards any exception
  /// to native code.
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
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The two-argument form. It is called only when slot 16 was connected.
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
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The one-argument form. It is called only when slot 17 was connected.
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
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// A zero audit-info pointer reaches the override as null rather than as a wrapper around a null
  /// pointer.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the DXF filer and returns the override's OdResult as int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr filer) {
    return (int) dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(filer, false, false));
  }

  /// <summary>
  /// Wraps the filer and runs the override. Only exceptions are passed back to native code.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the DWG filer and returns the override's status as int, unchecked.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int) dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps the DWG filer for writing. Exceptions are forwarded as in SwigDirectorMethodcopyFrom.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the DXF filer and returns the override's status as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int) dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps the DXF filer for writing. Exceptions are forwarded as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Has the same shape as SwigDirectorMethoddxfInFields but calls the R12 override, registered in
  /// slot 25.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int) dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The R12 writing counterpart, registered in slot 26.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Casts the override's OdDb_DuplicateRecordCloning value to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int) mergeStyle();
  }

  /// <summary>
  /// The regapp name has already been marshaled from UTF-16. The returned OdResBuf wrapper is
  /// reduced to its raw handle, and zero is returned when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result-buffer pointer before passing it to the override.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps both pointers, the undo filer and the class object, before calling the override.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the reactor's id with false as the second constructor argument.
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
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Mirrors SwigDirectorMethodaddPersistentReactor for removal, using the same id wrapping.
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
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the sub-object pointer before calling the override.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Takes no arguments. Only its exceptions are passed back to native code.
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
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// idMap is a packed bundle holding the map pointer and an update callback. If the override
  /// replaces the map through its ref argument, native code is told about the new pointer. The
  /// packed data is freed on every exit path.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr map_outPtr;
    IntPtr map_callback;
    // Splits the packed idMap into the map pointer itself and the callback used to report a
    // replacement.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out map_outPtr, out map_callback);
    // The wrapper is built before the try block, so the finally block can always read it, even
    // when the override throws.
    OdDbIdMapping idMap_marshal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(map_outPtr, false, true);
    try {
      // The map is passed by ref, so the override may assign a different OdDbIdMapping or null to
      // idMap_marshal.
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_marshal);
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
} finally {
      // A null replacement becomes a zero handle through getCPtr.
      IntPtr idMap_result_callback = OdDbIdMapping.getCPtr(idMap_marshal).Handle;
      // For example, if map_outPtr was P and the override left the same wrapper in place, nothing
      // is reported. If it assigned a map at Q, the callback receives Q.
      if (map_outPtr != idMap_result_callback) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(map_callback, idMap_result_callback);
      }
      // This is the last step on every path, so the packed bundle is never freed before the update
      // callback has run.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the source object and the new copy before calling the override.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Two-argument erased, which passes the object and the erasing flag. It is registered in slot
  /// 37.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Single-argument erased, registered in slot 38.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the object pointer before calling the override. Exceptions are forwarded as in
  /// SwigDirectorMethodcopyFrom.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the object pointer for the openedForModify override, with the same exception forwarding.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the object pointer for the modified override, with the same exception forwarding.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps both the object and the sub-object pointers before calling the override.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the object pointer for the modifyUndone override, with the same exception forwarding.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the object pointer for the modifiedXData override, with the same exception forwarding.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the object pointer for the unappended override, with the same exception forwarding.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the object pointer for the reappended override, with the same exception forwarding.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Receives an object id, not an object. It is wrapped with false as the second constructor
  /// argument.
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
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the object pointer for the modifiedGraphics override, with the same exception
  /// forwarding.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the source pointer as a generic OdRxObject before calling the override.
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
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the filer, calls the two-argument overload and casts the resulting version to int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int) getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// The one-argument overload. It wraps the filer and returns the version as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int) getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Casts the int version to DwgVersion and wraps replaceId. The object the override returns is
  /// reduced to a raw handle, which is zero if it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Has the same shape as the overload above, with the save format cast from int to OdDb_SaveType
  /// first.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts both ints to their enums. A zero audit-info pointer reaches the override as null.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (Exception e) {
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Returns the handle of the drawable the override reports, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Value-returning, so it uses the same invoke-a-lambda and rethrow pattern as
  /// SwigDirectorMethodid. The field name has already been marshaled from UTF-16.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new Func<IntPtr>(() => {
    try {
      HandleRef __temp_swig__result = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
      return __temp_swig__result.Handle;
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
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
  throw e;
}}).Invoke();
  }

  /// <summary>
  /// Wraps fieldId with true as the second constructor argument, as setOwnerId does, and returns
  /// the override's result as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int) removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// The by-name overload. It returns the removed field's id as a raw handle and uses the lambda
  /// and rethrow pattern for exceptions.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return new Func<IntPtr>(() => {
    try {
      HandleRef __temp_swig__result = OdDbObjectId.getCPtr(removeField(fieldName));
      return __temp_swig__result.Handle;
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
  global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
  throw e;
}}).Invoke();
  }

  /// <summary>
  /// Wraps the class pointer, calls the override and returns the chosen class's handle, or zero.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id pointer is passed to the override as a raw IntPtr, and the override's result is
  /// cast to int. That is why swigMethodTypes60 lists IntPtr.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int) subGetClassID(pClsid);
  }

  /// <summary>
  /// The attribute marshals the managed string returned by the override into a UTF-16 string for
  /// native code.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodoriginalClassName() {
    return originalClassName();
  }

  /// <summary>
  /// Static and shared by all instances. Each array is the exact parameter list that
  /// SwigDerivedClassHasMethod gives to GetMethod for slot N, so it must match the overridable
  /// method's managed signature, including by-ref types.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload, which lets isA be found without any
  /// ambiguity.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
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
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// appendToOwner takes its map by ref, so the type must be OdDbIdMapping&amp; (MakeByRefType) for
  /// GetMethod to find it.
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
  private static Type[] swigMethodTypes49 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// ref and out parameters both reflect as by-ref types. This matches the getObjectSaveVersion
  /// overload that writes a MaintReleaseVer.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The trailing bool&amp; marks decomposeForSave's exchangeXData as a by-ref parameter.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  /// <summary>
  /// Same as slot 52 with a leading OdDb_SaveType. This is the only difference reflection uses to
  /// tell the two overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// subGetClassID is matched on a raw IntPtr parameter, not on a wrapper type.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[] {  };
}
}
