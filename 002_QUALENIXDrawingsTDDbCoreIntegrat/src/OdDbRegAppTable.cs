/*
 * Wraps a native OdDbRegAppTable object for C# callers and lets a C# subclass override its virtual
 * methods, so that native code calls back into managed code. Calls from C# go out through
 * TD_DbCoreIntegrated_GlobalsPINVOKE entry points on the stored native handle, and right after
 * most of them a pending native exception is rethrown as a managed one. Calls the other way arrive
 * through seventy numbered callback slots. SwigDirectorConnect uses reflection to find which
 * virtual methods the runtime type overrides, builds delegates only for those, and registers all
 * slots in one native call. Each private callback turns raw pointers into wrapper objects, invokes
 * the virtual method and hands the result or the exception back in native form. The native handle,
 * the ownership flag and the delegate fields are per-instance state shared by Dispose, the public
 * wrappers and the callbacks.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// Wrapper class that inherits the symbol-table surface from OdDbSymbolTable and adds casting,
  /// class lookup, object creation and the plumbing that routes native virtual calls to C#
  /// overrides. A subclass that overrides any of the listed virtual methods is reached from native
  /// code only through the delegate slots registered by SwigDirectorConnect.
  /// </summary>
  public class OdDbRegAppTable : OdDbSymbolTable {
    /// <summary>
    /// Native pointer of this object as this class sees it, paired with the wrapper so that the
    /// garbage collector keeps the wrapper alive while a native call that receives the handle is
    /// running. The base class is given a separately converted pointer at construction, which need
    /// not equal this one. Every native call in this class uses this field, and Dispose sets it to
    /// zero.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// One field per callback slot, numbered 0 to 69 in the same order as the swigMethodTypes
    /// arrays and the delegate types at the end of the class. A slot stays null unless
    /// SwigDirectorConnect finds an override for it. Holding each delegate in an instance field
    /// keeps it reachable for the garbage collector for as long as this wrapper lives, which
    /// matters because native code keeps only a function pointer made from it and that pointer does
    /// not hold the delegate alive by itself.
    /// </summary>
    private SwigDelegateOdDbRegAppTable_0 swigDelegate0;
    private SwigDelegateOdDbRegAppTable_1 swigDelegate1;
    private SwigDelegateOdDbRegAppTable_2 swigDelegate2;
    private SwigDelegateOdDbRegAppTable_3 swigDelegate3;
    private SwigDelegateOdDbRegAppTable_4 swigDelegate4;
    private SwigDelegateOdDbRegAppTable_5 swigDelegate5;
    private SwigDelegateOdDbRegAppTable_6 swigDelegate6;
    private SwigDelegateOdDbRegAppTable_7 swigDelegate7;
    private SwigDelegateOdDbRegAppTable_8 swigDelegate8;
    private SwigDelegateOdDbRegAppTable_9 swigDelegate9;
    private SwigDelegateOdDbRegAppTable_10 swigDelegate10;
    private SwigDelegateOdDbRegAppTable_11 swigDelegate11;
    private SwigDelegateOdDbRegAppTable_12 swigDelegate12;
    private SwigDelegateOdDbRegAppTable_13 swigDelegate13;
    private SwigDelegateOdDbRegAppTable_14 swigDelegate14;
    private SwigDelegateOdDbRegAppTable_15 swigDelegate15;
    private SwigDelegateOdDbRegAppTable_16 swigDelegate16;
    private SwigDelegateOdDbRegAppTable_17 swigDelegate17;
    private SwigDelegateOdDbRegAppTable_18 swigDelegate18;
    private SwigDelegateOdDbRegAppTable_19 swigDelegate19;
    private SwigDelegateOdDbRegAppTable_20 swigDelegate20;
    private SwigDelegateOdDbRegAppTable_21 swigDelegate21;
    private SwigDelegateOdDbRegAppTable_22 swigDelegate22;
    private SwigDelegateOdDbRegAppTable_23 swigDelegate23;
    private SwigDelegateOdDbRegAppTable_24 swigDelegate24;
    private SwigDelegateOdDbRegAppTable_25 swigDelegate25;
    private SwigDelegateOdDbRegAppTable_26 swigDelegate26;
    private SwigDelegateOdDbRegAppTable_27 swigDelegate27;
    private SwigDelegateOdDbRegAppTable_28 swigDelegate28;
    private SwigDelegateOdDbRegAppTable_29 swigDelegate29;
    private SwigDelegateOdDbRegAppTable_30 swigDelegate30;
    private SwigDelegateOdDbRegAppTable_31 swigDelegate31;
    private SwigDelegateOdDbRegAppTable_32 swigDelegate32;
    private SwigDelegateOdDbRegAppTable_33 swigDelegate33;
    private SwigDelegateOdDbRegAppTable_34 swigDelegate34;
    private SwigDelegateOdDbRegAppTable_35 swigDelegate35;
    private SwigDelegateOdDbRegAppTable_36 swigDelegate36;
    private SwigDelegateOdDbRegAppTable_37 swigDelegate37;
    private SwigDelegateOdDbRegAppTable_38 swigDelegate38;
    private SwigDelegateOdDbRegAppTable_39 swigDelegate39;
    private SwigDelegateOdDbRegAppTable_40 swigDelegate40;
    private SwigDelegateOdDbRegAppTable_41 swigDelegate41;
    private SwigDelegateOdDbRegAppTable_42 swigDelegate42;
    private SwigDelegateOdDbRegAppTable_43 swigDelegate43;
    private SwigDelegateOdDbRegAppTable_44 swigDelegate44;
    private SwigDelegateOdDbRegAppTable_45 swigDelegate45;
    private SwigDelegateOdDbRegAppTable_46 swigDelegate46;
    private SwigDelegateOdDbRegAppTable_47 swigDelegate47;
    private SwigDelegateOdDbRegAppTable_48 swigDelegate48;
    private SwigDelegateOdDbRegAppTable_49 swigDelegate49;
    private SwigDelegateOdDbRegAppTable_50 swigDelegate50;
    private SwigDelegateOdDbRegAppTable_51 swigDelegate51;
    private SwigDelegateOdDbRegAppTable_52 swigDelegate52;
    private SwigDelegateOdDbRegAppTable_53 swigDelegate53;
    private SwigDelegateOdDbRegAppTable_54 swigDelegate54;
    private SwigDelegateOdDbRegAppTable_55 swigDelegate55;
    private SwigDelegateOdDbRegAppTable_56 swigDelegate56;
    private SwigDelegateOdDbRegAppTable_57 swigDelegate57;
    private SwigDelegateOdDbRegAppTable_58 swigDelegate58;
    private SwigDelegateOdDbRegAppTable_59 swigDelegate59;
    private SwigDelegateOdDbRegAppTable_60 swigDelegate60;
    private SwigDelegateOdDbRegAppTable_61 swigDelegate61;
    private SwigDelegateOdDbRegAppTable_62 swigDelegate62;
    private SwigDelegateOdDbRegAppTable_63 swigDelegate63;
    private SwigDelegateOdDbRegAppTable_64 swigDelegate64;
    private SwigDelegateOdDbRegAppTable_65 swigDelegate65;
    private SwigDelegateOdDbRegAppTable_66 swigDelegate66;
    private SwigDelegateOdDbRegAppTable_67 swigDelegate67;
    private SwigDelegateOdDbRegAppTable_68 swigDelegate68;
    private SwigDelegateOdDbRegAppTable_69 swigDelegate69;
    private object locker = new object();
  
    /// <summary>
    /// Hidden from editor completion. It takes a raw native pointer plus the flag that tells the
    /// wrapper whether it owns the native object, and that flag later decides whether Dispose
    /// deletes the native object or only forgets the pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbRegAppTable(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTable_SWIGUpcast(cPtr), cMemoryOwn) {
      // The base constructor receives the pointer returned by OdDbRegAppTable_SWIGUpcast, while
      // this field keeps the pointer exactly as passed in. Code in this class must use swigCPtr
      // rather than any handle held by the base, because the native entry points here expect the
      // unconverted pointer.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// Returns the handle that other wrappers pass to native code. For a null wrapper it returns a
    /// handle around IntPtr.Zero, so a native entry point receives a null pointer instead of the
    /// managed call failing with a null reference.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbRegAppTable obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
  
    /// <summary>
    /// Tears down the native side at most once per wrapper. The lock keeps concurrent Dispose calls
    /// on the same instance from racing on the handle and the flag. Wrappers built without
    /// ownership skip the delete and only lose their handle. A repeated call finds the handle
    /// already zero and goes straight to the base Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // The flag is cleared before delete_OdDbRegAppTable runs. Monitor locks in .NET are
          // reentrant, so if the delete leads back into Dispose on the same thread, the inner pass
          // sees no ownership and does not delete a second time.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbRegAppTable(swigCPtr);
          }
          // Zeroing the handle makes later native calls through this wrapper receive a null
          // pointer and turns later Dispose calls into no-ops for this class.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Called on every pass, whether or not this class still had a handle, so the base class
        // always gets the chance to release its own state.
        base.Dispose(disposing);
      }
    }
    
    /// <summary>
    /// Converts any OdRxObject wrapper to this type by asking native code for the cast. getCPtr on
    /// the argument is used as is, so what happens with a null argument is decided by that method
    /// and the native cast. The result is wrapped with both flags true, the same pair createObject
    /// uses, while desc, isA and queryX pass false as the first flag.
    /// </summary>
    public static OdDbRegAppTable cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbRegAppTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbRegAppTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTable_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native code reports errors by recording a pending exception rather than unwinding into
      // managed frames. Checking it immediately after the call turns that record into a managed
      // throw before the result is returned. cast, desc, isA, queryX, SubGetClassID,
      // getRealClassName and createObject all repeat this check after their native call.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Static lookup of the class descriptor for this native type, so no instance is needed. The
    /// descriptor is wrapped with flags false and true.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTable_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // If the runtime type overrides isA, the ordinary native entry would dispatch virtually, and
      // for a connected subclass that leads back through slot 1 into the override; a call to
      // base.isA() from that override would then recurse. The explicit entry runs the native
      // implementation of this class directly and breaks that loop. Without an override the
      // ordinary entry is used. The reflection check in SwigDerivedClassHasMethod runs on every
      // call, not once per instance.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTable_isASwigExplicitOdDbRegAppTable(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTable_isA(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // Makes the same choice between explicit and ordinary native entry as isA, keyed on an
      // override of queryX that takes one OdRxClass parameter. The protocol class crosses as the
      // handle from its getCPtr, and the result is wrapped with flags false and true.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTable_queryXSwigExplicitOdDbRegAppTable(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTable_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// pClsid is forwarded as it is. Nothing is allocated or checked here, so the caller supplies
    /// whatever memory the native function expects at that address.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult SubGetClassID(global::System.IntPtr pClsid) {
      // The native int status is cast to OdResult. A C# enum cast does not check range, so a code
      // with no named member still comes back as an OdResult value.
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTable_SubGetClassID(swigCPtr, pClsid);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }
  
    /// <summary>
    /// Works on a raw pointer rather than an instance, so it can be called for a native object that
    /// has no wrapper yet. It only forwards the pointer and returns the native string after the
    /// pending-exception check.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTable_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Creates a new native object and wraps it with both flags true, the same pair cast uses; the
    /// descriptor lookups pass false first.
    /// </summary>
    public static OdDbRegAppTable createObject() {
      OdDbRegAppTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbRegAppTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTable_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
  
    /// <summary>
    /// Builds delegates for the overridden methods and registers all seventy slots with the native
    /// object in a single director_connect call. The order of the arguments carries the meaning:
    /// each index N ties together swigMethodTypesN, SwigDelegateOdDbRegAppTable_N, swigDelegateN
    /// and one private callback, and the arguments must keep that order. Overloads take separate
    /// slots, for example subSwapIdWith in 15, 16 and 17 with three, two and one parameter. Slots
    /// without an override are passed as null.
    /// </summary>
    private void SwigDirectorConnect() {
      // Example: for a subclass that overrides only queryX and isA, the first two checks succeed,
      // slots 0 and 1 get delegates, and the other sixty-eight arguments to director_connect are
      // null.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbRegAppTable_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbRegAppTable_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbRegAppTable_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbRegAppTable_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbRegAppTable_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbRegAppTable_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbRegAppTable_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbRegAppTable_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbRegAppTable_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbRegAppTable_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbRegAppTable_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbRegAppTable_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbRegAppTable_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbRegAppTable_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbRegAppTable_14(SwigDirectorMethodsubHandOverTo);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbRegAppTable_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbRegAppTable_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbRegAppTable_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbRegAppTable_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbRegAppTable_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbRegAppTable_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbRegAppTable_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbRegAppTable_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbRegAppTable_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbRegAppTable_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbRegAppTable_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbRegAppTable_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbRegAppTable_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbRegAppTable_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbRegAppTable_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbRegAppTable_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbRegAppTable_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbRegAppTable_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbRegAppTable_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbRegAppTable_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbRegAppTable_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbRegAppTable_36(SwigDirectorMethodcopied);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbRegAppTable_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbRegAppTable_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbRegAppTable_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbRegAppTable_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbRegAppTable_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbRegAppTable_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbRegAppTable_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbRegAppTable_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbRegAppTable_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbRegAppTable_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbRegAppTable_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbRegAppTable_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbRegAppTable_49(SwigDirectorMethodcopyMeFrom);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbRegAppTable_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbRegAppTable_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbRegAppTable_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbRegAppTable_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbRegAppTable_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbRegAppTable_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbRegAppTable_56(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbRegAppTable_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbRegAppTable_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbRegAppTable_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbRegAppTable_60(SwigDirectorMethodgetAt__SWIG_0);
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbRegAppTable_61(SwigDirectorMethodgetAt__SWIG_1);
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbRegAppTable_62(SwigDirectorMethodgetAt__SWIG_2);
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbRegAppTable_63(SwigDirectorMethodgetAt__SWIG_3);
      if (SwigDerivedClassHasMethod("has", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbRegAppTable_64(SwigDirectorMethodhas__SWIG_0);
      if (SwigDerivedClassHasMethod("has", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbRegAppTable_65(SwigDirectorMethodhas__SWIG_1);
      if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbRegAppTable_66(SwigDirectorMethodnewIterator__SWIG_0);
      if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbRegAppTable_67(SwigDirectorMethodnewIterator__SWIG_1);
      if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbRegAppTable_68(SwigDirectorMethodnewIterator__SWIG_2);
      if (SwigDerivedClassHasMethod("add", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbRegAppTable_69(SwigDirectorMethodadd);
      // The instance fields, not this call, keep the registered delegates reachable. Replacing or
      // clearing one of those fields while native code still holds its slot would leave native
      // code with a function pointer whose delegate the garbage collector may collect.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRegAppTable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69);
    }
    
    /// <summary>
    /// Looks up the instance method with the given name and exact parameter types on the runtime
    /// type, public or not, and reports whether the type that declares it is a strict subclass of
    /// OdDbRegAppTable. Example: for class Foo : OdDbRegAppTable that overrides isA, GetMethod
    /// returns Foo.isA, whose declaring type is Foo, and the result is true. For a plain
    /// OdDbRegAppTable the declaring type is OdDbRegAppTable itself, IsSubclassOf returns false for
    /// the same type, and the result is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // The parameter types make the lookup select one overload. The by-ref entries pick the ref
      // or out form, an empty array picks the parameterless one, and so the four getAt overloads
      // map to four separate slots.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // Methods declared on OdDbRegAppTable or on any of its base classes give false. Only a
      // declaration in a class below OdDbRegAppTable fills a slot.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbRegAppTable));
      return hasDerivedMethod;
    }
  
    /// <summary>
    /// Slot 0 callback. Native code passes a raw class pointer, which is wrapped with both flags
    /// false, and the virtual call reaches the subclass override. The returned object goes back as
    /// the raw handle from its getCPtr. There are no catch clauses here, so managed exceptions are
    /// not converted into native errors.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }
  
    /// <summary>
    /// Slot 1 callback. It returns the descriptor from the override as a raw pointer. Like the
    /// other value-returning callbacks without a try block, it does not translate exceptions.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }
  
    /// <summary>
    /// Slot 2 callback and the general shape of every void callback here. The source pointer is
    /// wrapped with both flags false and handed to the override. Exceptions are not left to cross
    /// into native frames: the three library error types go to throw_native_OdError as objects, and
    /// anything else goes to throw_native_exception_string.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // Each of the three library error clauses makes the same call. Kept separate, they let a
        // maintainer change how one type is handed over without touching the others.
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 3 callback. The enum result of drawableType crosses as its underlying int.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }
  
    /// <summary>
    /// Slot 4 callback. It forwards the bool result unchanged and has no exception handling.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }
  
    /// <summary>
    /// Slot 5 callback. The id from id() goes back as the handle of its getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        // The compiler requires every path of a value-returning method to end in a return or a
        // throw. The rethrow after each translation call meets that rule. What happens at run time
        // depends on whether the native helper returns at all.
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  
    /// <summary>
    /// Slot 6 callback. It wraps the cache node pointer with both flags false and passes it to
    /// setGsNode. Exceptions are translated as in slot 2.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 7 callback. It returns the cache node from the override as a raw pointer from
    /// OdGsCache.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }
  
    /// <summary>
    /// Slot 8 callback. It wraps the viewport-draw pointer and returns the flag word from the
    /// override unchanged as a uint.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }
  
    /// <summary>
    /// Slot 9 callback. It passes the flags from the override straight back, with no exception
    /// handling.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }
  
    /// <summary>
    /// Slot 10 callback. The owner id wrapper is built with true as its second argument. The other
    /// id callbacks in this class pass false, except removeField__SWIG_0, which also passes true.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
      try {
        setOwnerId(new OdDbObjectId(ownerId, true));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 11 callback. The int mode becomes OdDb_OpenMode by a plain cast without a range check,
    /// and the status from the override goes back as int.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }
  
    /// <summary>
    /// Slot 12 callback. It takes no parameters and translates exceptions like the other void
    /// callbacks.
    /// </summary>
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 13 callback. It passes the erasing flag through and returns the result from the
    /// override as int. It does not translate exceptions.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }
  
    /// <summary>
    /// Slot 14 callback. It wraps the replacement object pointer as OdDbObject with both flags
    /// false before calling subHandOverTo.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slots 15 to 17 all call subSwapIdWith, with three, two and one argument. The parameter types
    /// in swigMethodTypes15 to 17 tie each slot to its own overload, so a subclass that overrides
    /// only one overload fills only that slot. Each wraps the other id with false.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 16 callback: the two-argument subSwapIdWith, without the extension dictionary flag.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 17 callback: the one-argument subSwapIdWith, taking only the id.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 18 callback. A zero pointer becomes a null OdDbAuditInfo rather than a wrapper around
    /// zero, so an override of audit has to accept null. composeForLoad in slot 54 applies the same
    /// rule.
    /// </summary>
    private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slots 19 to 26 handle filing in pairs. The reading variants return the status from the
    /// override as int and have no exception handling. The writing variants are void and translate
    /// exceptions. Slot 19 wraps the filer as OdDbDxfFiler with both flags false.
    /// </summary>
    private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
  
    /// <summary>
    /// Slot 20 callback. It writes through the wrapped DXF filer, and exceptions become native
    /// errors as in slot 2.
    /// </summary>
    private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slots 21 and 22 wrap the filer as OdDbDwgFiler. The other filing slots from 19 to 26 use
    /// OdDbDxfFiler.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }
  
    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slots 23 and 24 follow the same read-then-write pairing for dxfInFields and dxfOutFields.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
  
    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slots 25 and 26 are the R12 variants of the DXF field pair, with the same split between an
    /// int result and exception translation.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
  
    private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 27 callback. The enum from mergeStyle crosses as int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }
  
    /// <summary>
    /// Slot 28 callback. The delegate marshals the application name as a null-terminated UTF-16
    /// string. The buffer chain from the override goes back as the raw pointer from
    /// OdResBuf.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }
  
    /// <summary>
    /// Slot 29 callback. It wraps the result-buffer pointer with both flags false before calling
    /// setXData.
    /// </summary>
    private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 30 callback. Both pointers are wrapped before the override runs, the filer as
    /// OdDbDwgFiler and the class as OdRxClass, each with both flags false.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slots 31 and 32 wrap the reactor id with false and forward it to addPersistentReactor and
    /// removePersistentReactor.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
      try {
        addPersistentReactor(new OdDbObjectId(objId, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
      try {
        removePersistentReactor(new OdDbObjectId(objId, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 33 callback. It wraps the sub-object pointer as OdDbObject and calls
    /// recvPropagateModify.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 34 callback. It takes no parameters and translates exceptions like the other void
    /// callbacks.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 35 callback. The id map is passed by reference, so the override may replace it. The
    /// native argument is a packed block, and director_UnpackData takes from it the current map
    /// pointer and a pointer to an update function. After the call, the finally block compares the
    /// map handle with the original. Example: the override leaves the map alone, the handles match,
    /// and there is no update. The override assigns another map, or null, whose handle is zero,
    /// while the original was non-zero: the handles differ and the update function receives the new
    /// pointer.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
      global::System.IntPtr data;
      global::System.IntPtr callUpdateFunction;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out data, out callUpdateFunction);
      // The map is wrapped with flags false and true, unlike the false and false pair used for the
      // other incoming objects in this callback.
      OdDbIdMapping idMapTemp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(data, false, true);
      try {
        // The id pair wrapper is built with false. The owner object is wrapped like the other
        // incoming objects, and idMapTemp goes by ref so that an assignment inside the override is
        // visible in the finally block.
        appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMapTemp);
        return;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        return;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        return;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        return;
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        return;
      }
      finally {
        global::System.IntPtr updatedValue = OdDbIdMapping.getCPtr(idMapTemp).Handle;
        if (data != updatedValue) {
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(callUpdateFunction, updatedValue);
        }
        // Releases the packed block exactly once per call, on every path, after the update
        // function has been called if needed.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }
  
    /// <summary>
    /// Slot 36 callback. It wraps both the original object and the new object as OdDbObject before
    /// calling copied.
    /// </summary>
    private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slots 37 and 38 call the two erased overloads, with and without the erasing flag. Each wraps
    /// the object pointer with both flags false.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slots 39 to 46 share one shape, except slot 42, which takes two pointers: wrap the single
    /// object pointer with both flags false, call the notification, translate exceptions. Slot 39
    /// calls goodbye.
    /// </summary>
    private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 40 callback. It is the single-pointer notification for openedForModify.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 41 callback. It is the single-pointer notification for modified.
    /// </summary>
    private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 42 callback. It wraps both the object and its sub-object as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 43 callback. It is the single-pointer notification for modifyUndone.
    /// </summary>
    private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 44 callback. It is the single-pointer notification for modifiedXData.
    /// </summary>
    private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slots 45 and 46 forward unappended and reappended with the same single-pointer shape.
    /// </summary>
    private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 47 callback. The closed object arrives as an id, wrapped with false, not as an object
    /// pointer.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
      try {
        objectClosed(new OdDbObjectId(objectId, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 48 callback. It is a single-pointer notification, the same shape as slots 39 to 46.
    /// </summary>
    private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 49 callback. It converts the source the same way as copyFrom in slot 2, wrapping it as
    /// an OdRxObject with both flags false.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 50 callback. It wraps the filer as OdDbFiler and returns the version from the override
    /// as int. It has no exception handling.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    }
  
    /// <summary>
    /// Slot 51 callback. It wraps the filer the same way, calls the overload without the
    /// maintenance-release argument, and returns the version as int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    }
  
    /// <summary>
    /// Slots 52 and 53 call the decomposeForSave overloads. The int version, and in slot 53 also
    /// the int format, are cast to their enums without a range check. The replacement id is wrapped
    /// with false, and the object from the override goes back as the raw pointer from
    /// OdDbObject.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }
  
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }
  
    /// <summary>
    /// Slot 54 callback. It casts format and version to their enums and maps a zero audit pointer
    /// to null, as slot 18 does.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
      try {
        composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Slot 55 callback. It returns the drawable from the override as the raw pointer from
    /// OdGiDrawable.getCPtr, with no exception handling.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }
  
    /// <summary>
    /// Slot 56 callback. The field name arrives as UTF-16 and the field pointer is wrapped as
    /// OdDbField. The id returned by setField goes back as the handle of its wrapper, with
    /// exception translation and a rethrow as in slot 5.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return ret.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  
    /// <summary>
    /// Slots 57 and 58 call the two removeField overloads. Slot 57 takes an id, wrapped with true,
    /// and returns a status as int without exception handling. Slot 58 takes a name and returns an
    /// id handle, with translation.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }
  
    private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = OdDbObjectId.getCPtr(removeField(fieldName));
        return ret.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  
    /// <summary>
    /// Slot 59 callback. It wraps the class pointer and returns the class from the override as a
    /// raw pointer, with no exception handling.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }
  
    /// <summary>
    /// Slots 60 to 63 map the four getAt overloads. The two that take an open mode return a record
    /// object pointer and do not translate exceptions. The two without a mode return an id handle
    /// and do translate. Example: a native call with a name and getErasedRecord set but no mode
    /// arrives in slot 62.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAt__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, int openMode, bool getErasedRecord) {
      return OdDbSymbolTableRecord.getCPtr(getAt(sName, (OdDb_OpenMode)openMode, getErasedRecord)).Handle;
    }
  
    /// <summary>
    /// Slot 61 callback. It is getAt with name and open mode only; the int mode is cast to
    /// OdDb_OpenMode.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAt__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, int openMode) {
      return OdDbSymbolTableRecord.getCPtr(getAt(sName, (OdDb_OpenMode)openMode)).Handle;
    }
  
    /// <summary>
    /// Slot 62 callback. It is the name lookup that returns an id. Exceptions are translated and
    /// then rethrown so that the method satisfies its return type.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAt__SWIG_2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, bool getErasedRecord) {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = OdDbObjectId.getCPtr(getAt(sName, getErasedRecord));
        return ret.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  
    /// <summary>
    /// Slot 63 callback. It is the name-only lookup and returns an id handle, with the same
    /// translation as slot 62.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAt__SWIG_3([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName) {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = OdDbObjectId.getCPtr(getAt(sName));
        return ret.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  
    /// <summary>
    /// Slots 64 and 65 call has, by name and by id. The bool result goes back unchanged, and
    /// neither slot translates exceptions.
    /// </summary>
    private bool SwigDirectorMethodhas__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName) {
      return has(sName);
    }
  
    private bool SwigDirectorMethodhas__SWIG_1(global::System.IntPtr objectId) {
      return has(new OdDbObjectId(objectId, false));
    }
  
    /// <summary>
    /// Slots 66 to 68 call newIterator with two, one or no flags. The iterator goes back as the raw
    /// pointer from OdDbSymbolTableIterator.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodnewIterator__SWIG_0(bool atBeginning, bool skipDeleted) {
      return OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning, skipDeleted)).Handle;
    }
  
    private global::System.IntPtr SwigDirectorMethodnewIterator__SWIG_1(bool atBeginning) {
      return OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning)).Handle;
    }
  
    private global::System.IntPtr SwigDirectorMethodnewIterator__SWIG_2() {
      return OdDbSymbolTableIterator.getCPtr(newIterator()).Handle;
    }
  
    /// <summary>
    /// Slot 69 callback. It wraps the incoming record with both flags false, lets the override add
    /// it, and returns the handle of the resulting id. Exceptions are translated and rethrown as in
    /// the other id-returning callbacks.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodadd(global::System.IntPtr pRecord) {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = OdDbObjectId.getCPtr(add(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableRecord>(pRecord, false, false)));
        return ret.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  
    /// <summary>
    /// Parameter-type signatures for SwigDerivedClassHasMethod, one per slot, in slot order. They
    /// are static, so each array is built once and shared by all instances. Each must mirror the C#
    /// overload exactly; otherwise GetMethod finds a different overload or none at all.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array matches only a parameterless method. The empty entries therefore name the
    /// parameterless overloads, such as isA, drawableType and the bare newIterator.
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
    /// MakeByRefType matches the ref OdDbIdMapping parameter of appendToOwner. A plain typeof here
    /// would look for a by-value overload instead.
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
    /// Reflection gives out and ref parameters the same by-ref type, so this entry matches the out
    /// MaintReleaseVer parameter of getObjectSaveVersion.
    /// </summary>
    private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
    /// <summary>
    /// bool by reference stands for the out exchangeXData parameter of decomposeForSave. The next
    /// array is the overload that puts OdDb_SaveType first.
    /// </summary>
    private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
    private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(OdDbField) };
    private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(string), typeof(OdDb_OpenMode), typeof(bool) };
    private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(string), typeof(OdDb_OpenMode) };
    private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(string), typeof(bool) };
    private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { typeof(OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] { typeof(bool), typeof(bool) };
    private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] { typeof(bool) };
    private static global::System.Type[] swigMethodTypes68 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes69 = new global::System.Type[] { typeof(OdDbSymbolTableRecord) };
    /// <summary>
    /// Delegate types for the callback slots, in slot order. Their parameters are the raw forms
    /// that native code passes: object and id pointers as IntPtr, enums as int, flags as bool. The
    /// marshaler builds each native function pointer from these signatures, so they must match the
    /// native callback signatures exactly.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_1();
    public delegate void SwigDelegateOdDbRegAppTable_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbRegAppTable_3();
    public delegate bool SwigDelegateOdDbRegAppTable_4();
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_5();
    public delegate void SwigDelegateOdDbRegAppTable_6(global::System.IntPtr pNode);
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_7();
    public delegate uint SwigDelegateOdDbRegAppTable_8(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdDbRegAppTable_9();
    public delegate void SwigDelegateOdDbRegAppTable_10(global::System.IntPtr ownerId);
    public delegate int SwigDelegateOdDbRegAppTable_11(int mode);
    public delegate void SwigDelegateOdDbRegAppTable_12();
    public delegate int SwigDelegateOdDbRegAppTable_13(bool erasing);
    public delegate void SwigDelegateOdDbRegAppTable_14(global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbRegAppTable_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbRegAppTable_16(global::System.IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbRegAppTable_17(global::System.IntPtr otherId);
    public delegate void SwigDelegateOdDbRegAppTable_18(global::System.IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbRegAppTable_19(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbRegAppTable_20(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbRegAppTable_21(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbRegAppTable_22(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbRegAppTable_23(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbRegAppTable_24(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbRegAppTable_25(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbRegAppTable_26(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbRegAppTable_27();
    /// <summary>
    /// The LPWStr attribute makes strings cross as null-terminated UTF-16. Every string parameter
    /// in these delegates and in the matching private callbacks carries the same attribute.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbRegAppTable_29(global::System.IntPtr pRb);
    public delegate void SwigDelegateOdDbRegAppTable_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
    public delegate void SwigDelegateOdDbRegAppTable_31(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbRegAppTable_32(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbRegAppTable_33(global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbRegAppTable_34();
    /// <summary>
    /// The idMap parameter of slot 35 is a raw pointer to the packed block that
    /// SwigDirectorMethodappendToOwner unpacks and later frees, not a pointer to an OdDbIdMapping.
    /// </summary>
    public delegate void SwigDelegateOdDbRegAppTable_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
    public delegate void SwigDelegateOdDbRegAppTable_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbRegAppTable_37(global::System.IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbRegAppTable_38(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRegAppTable_39(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRegAppTable_40(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRegAppTable_41(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRegAppTable_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbRegAppTable_43(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRegAppTable_44(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRegAppTable_45(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRegAppTable_46(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRegAppTable_47(global::System.IntPtr objectId);
    public delegate void SwigDelegateOdDbRegAppTable_48(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRegAppTable_49(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbRegAppTable_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbRegAppTable_51(global::System.IntPtr pFiler);
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbRegAppTable_54(int format, int version, global::System.IntPtr pAuditInfo);
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_55();
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
    public delegate int SwigDelegateOdDbRegAppTable_57(global::System.IntPtr fieldId);
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_59(global::System.IntPtr pClass);
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_60([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, int openMode, bool getErasedRecord);
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_61([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, int openMode);
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_62([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, bool getErasedRecord);
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_63([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName);
    public delegate bool SwigDelegateOdDbRegAppTable_64([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName);
    public delegate bool SwigDelegateOdDbRegAppTable_65(global::System.IntPtr objectId);
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_66(bool atBeginning, bool skipDeleted);
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_67(bool atBeginning);
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_68();
    public delegate global::System.IntPtr SwigDelegateOdDbRegAppTable_69(global::System.IntPtr pRecord);
  }
}
