/*
 * Wraps a native dynamic-block proxy node for managed code and lets managed subclasses override
 * its virtual methods. Managed-to-native calls go through TD_DbCoreIntegrated_GlobalsPINVOKE using
 * the raw pointer held in swigCPtr. After each of those calls the pending-exception slot is
 * checked, so a native-side failure surfaces as a managed exception. Native-to-managed calls come
 * back through SwigDirectorConnect, which builds a delegate for each of the 78 overridable methods
 * only when a subclass overrides it, passes all of them to native code, and routes each one to a
 * SwigDirectorMethod adapter that converts raw pointers to wrappers and results back to pointers
 * or integers. The numbered delegate types, delegate fields and swigMethodTypes arrays share one
 * index per method and must stay aligned with the argument order of the connect call.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;


#pragma warning disable 1591

/// <summary>
/// Managed proxy for the native node type. The constructor gives the base class an upcast pointer
/// while this class keeps the pointer it received. Besides forwarding calls, an instance can serve
/// as a callback target: once SwigDirectorConnect has run for it, native calls to any method listed
/// there reach the subclass override of that method.
/// </summary>
public class OdDbDynamicBlockProxyNode : OdDbEvalExpr {
  /// <summary>
  /// Raw native pointer for this exact type, as received by the constructor before upcasting. Every
  /// instance call and the director connect call pass it. Dispose resets it to IntPtr.Zero, and
  /// that zero value is what later Dispose calls use to tell that the wrapper is already released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Asks native code for the class name of the object behind ptr. The pointer is passed straight
  /// through without being wrapped, so the caller must supply a live native pointer. Like every
  /// other wrapper call in this class, it checks for a pending exception before returning the
  /// string.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockProxyNode_getRealClassName(ptr);
    // During the call, native code can record a managed exception instead of throwing across the
    // boundary. This check retrieves and rethrows it, so the caller sees the failure rather than a
    // return value that may mean nothing. The same check follows every managed-to-native call in
    // this class: getRealClassName, cast, desc, isA, queryX and createObject.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by the upcast
  /// entry point, because the base-class view of the object can sit at a different address than
  /// this type's pointer. cMemoryOwn is forwarded to the base and later decides, in Dispose,
  /// whether the native object is deleted. The attribute hides this constructor from editor
  /// completion; cast and createObject are the public ways shown here to obtain instances.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDynamicBlockProxyNode(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockProxyNode_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable until any
    // P/Invoke call that receives swigCPtr has completed and cannot be finalized in the middle of
    // one.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the pointer to hand to native calls for an instance of this class. It is used when an
  /// instance is passed as an argument to another wrapper's native method.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDynamicBlockProxyNode obj) {
    // A null wrapper maps to a HandleRef holding IntPtr.Zero, so passing null on to native code
    // yields a null pointer rather than a NullReferenceException. For a disposed wrapper the
    // stored handle is already zero, so the result is the same zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The lock on the instance stops two threads disposing
  /// the same wrapper from both passing the zero check and deleting the native object twice.
  /// base.Dispose is called in every case, including a repeated call on a wrapper that is already
  /// released.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already released or never held a pointer. In that case
      // only base.Dispose runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited from the base, and only an owning wrapper deletes the
        // native object. The flag is cleared before the delete call, so it is already false when
        // base.Dispose runs. A repeated Dispose therefore cannot delete again, even before the
        // handle is reset.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbDynamicBlockProxyNode(swigCPtr);
        }
        // The handle is reset for non-owning wrappers too. After Dispose, getCPtr returns a zero
        // pointer, and any later native call through this wrapper receives null instead of a stale
        // address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock and after the handle reset, so the base class releases its own
      // state only once this class's pointer is already cleared.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base cast with a version that returns this type. The native cast entry receives the
  /// argument's pointer through OdRxObject.getCPtr and returns a pointer that GetRXObject wraps.
  /// The first flag passed to GetRXObject is true here, as in createObject, while desc, isA and
  /// queryX pass false. Keep that distinction when adding similar methods.
  /// </summary>
  public static new OdDbDynamicBlockProxyNode cast(OdRxObject pObj) { OdDbDynamicBlockProxyNode ret = Helpers.GetRXObject<OdDbDynamicBlockProxyNode >(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockProxyNode_cast(OdRxObject.getCPtr(pObj)), true, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Static call that returns the class descriptor from native code. It needs no instance and is
  /// not affected by any director override.
  /// </summary>
  public static OdRxClass desc() { OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockProxyNode_desc(), false, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Reflection decides which native entry is called. When the runtime type is a subclass that
  /// declares its own isA, the SwigExplicit entry is used; otherwise the plain virtual entry is
  /// used. An override that calls base.isA() therefore arrives here with the explicit entry
  /// selected, which reaches the native implementation directly instead of dispatching back into
  /// the managed override and recursing. The reflection lookup runs on every call.
  /// </summary>
  public override OdRxClass isA() { OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockProxyNode_isASwigExplicitOdDbDynamicBlockProxyNode(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockProxyNode_isA(swigCPtr)), false, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Uses the same dispatch rule as isA, keyed on an override of queryX(OdRxClass). protocolClass
  /// is converted with OdRxClass.getCPtr before the call, and the returned pointer is wrapped with
  /// the same flags as in isA.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) { OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockProxyNode_queryXSwigExplicitOdDbDynamicBlockProxyNode(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockProxyNode_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Static factory: native code creates a new object, and the returned pointer is wrapped with the
  /// first flag true, the same as in cast. This method does not connect any director callbacks for
  /// the new instance.
  /// </summary>
  public static OdDbDynamicBlockProxyNode createObject() { OdDbDynamicBlockProxyNode ret = Helpers.GetRXObject<OdDbDynamicBlockProxyNode >(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockProxyNode_createObject(), true, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Registers managed overrides with native code. Each of the 78 entries is checked by
  /// SwigDerivedClassHasMethod against its swigMethodTypes array. Only overridden methods get a
  /// delegate; the others keep a null field, so native code receives a null callback for them. For
  /// a plain instance of this class every check fails and all 78 arguments are null. The delegates
  /// are stored in instance fields because native code holds only function pointers, and an
  /// unreferenced delegate could be collected while those pointers are still in use.
  /// </summary>
  private void SwigDirectorConnect() {
    // Index 0 pairs queryX with swigMethodTypes0, delegate type _0 and field swigDelegate0. The
    // same index pairing holds for every later entry, up to 77 for postInDatabase.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbDynamicBlockProxyNode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbDynamicBlockProxyNode_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbDynamicBlockProxyNode_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbDynamicBlockProxyNode_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbDynamicBlockProxyNode_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbDynamicBlockProxyNode_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbDynamicBlockProxyNode_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbDynamicBlockProxyNode_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbDynamicBlockProxyNode_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbDynamicBlockProxyNode_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbDynamicBlockProxyNode_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbDynamicBlockProxyNode_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbDynamicBlockProxyNode_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbDynamicBlockProxyNode_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbDynamicBlockProxyNode_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith is registered three times as separate overloads, told apart only by their
    // parameter arrays. Index 15 checks (OdDbObjectId, bool, bool), 16 checks (OdDbObjectId, bool)
    // and 17 checks (OdDbObjectId). A subclass that overrides only the two-argument form gets
    // swigDelegate16 and leaves fields 15 and 17 null.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbDynamicBlockProxyNode_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbDynamicBlockProxyNode_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbDynamicBlockProxyNode_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbDynamicBlockProxyNode_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbDynamicBlockProxyNode_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbDynamicBlockProxyNode_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbDynamicBlockProxyNode_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbDynamicBlockProxyNode_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbDynamicBlockProxyNode_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbDynamicBlockProxyNode_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbDynamicBlockProxyNode_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbDynamicBlockProxyNode_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbDynamicBlockProxyNode_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbDynamicBlockProxyNode_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbDynamicBlockProxyNode_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbDynamicBlockProxyNode_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbDynamicBlockProxyNode_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbDynamicBlockProxyNode_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbDynamicBlockProxyNode_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbDynamicBlockProxyNode_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbDynamicBlockProxyNode_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbDynamicBlockProxyNode_36(SwigDirectorMethodcopied);
    // erased has two overloads: index 37 for (OdDbObject, bool) and index 38 for (OdDbObject)
    // alone. Each one is detected and connected independently of the other.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbDynamicBlockProxyNode_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbDynamicBlockProxyNode_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbDynamicBlockProxyNode_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbDynamicBlockProxyNode_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbDynamicBlockProxyNode_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbDynamicBlockProxyNode_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbDynamicBlockProxyNode_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbDynamicBlockProxyNode_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbDynamicBlockProxyNode_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbDynamicBlockProxyNode_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbDynamicBlockProxyNode_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbDynamicBlockProxyNode_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbDynamicBlockProxyNode_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion, decomposeForSave and removeField each appear twice with different
    // parameter arrays, at indexes 50 and 51, 52 and 53, and 57 and 58 respectively.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbDynamicBlockProxyNode_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbDynamicBlockProxyNode_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbDynamicBlockProxyNode_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbDynamicBlockProxyNode_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbDynamicBlockProxyNode_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbDynamicBlockProxyNode_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbDynamicBlockProxyNode_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbDynamicBlockProxyNode_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbDynamicBlockProxyNode_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbDynamicBlockProxyNode_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbDynamicBlockProxyNode_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("addedToGraph", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbDynamicBlockProxyNode_61(SwigDirectorMethodaddedToGraph);
    if (SwigDerivedClassHasMethod("removedFromGraph", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbDynamicBlockProxyNode_62(SwigDirectorMethodremovedFromGraph);
    if (SwigDerivedClassHasMethod("adjacentNodeRemoved", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbDynamicBlockProxyNode_63(SwigDirectorMethodadjacentNodeRemoved);
    if (SwigDerivedClassHasMethod("adjacentEdgeRemoved", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbDynamicBlockProxyNode_64(SwigDirectorMethodadjacentEdgeRemoved);
    if (SwigDerivedClassHasMethod("adjacentEdgeAdded", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbDynamicBlockProxyNode_65(SwigDirectorMethodadjacentEdgeAdded);
    if (SwigDerivedClassHasMethod("movedFromGraph", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbDynamicBlockProxyNode_66(SwigDirectorMethodmovedFromGraph);
    if (SwigDerivedClassHasMethod("movedIntoGraph", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbDynamicBlockProxyNode_67(SwigDirectorMethodmovedIntoGraph);
    if (SwigDerivedClassHasMethod("copiedIntoGraph", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbDynamicBlockProxyNode_68(SwigDirectorMethodcopiedIntoGraph);
    if (SwigDerivedClassHasMethod("isActivatable", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbDynamicBlockProxyNode_69(SwigDirectorMethodisActivatable);
    if (SwigDerivedClassHasMethod("activated", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbDynamicBlockProxyNode_70(SwigDirectorMethodactivated);
    if (SwigDerivedClassHasMethod("graphEvalStart", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbDynamicBlockProxyNode_71(SwigDirectorMethodgraphEvalStart);
    if (SwigDerivedClassHasMethod("graphEvalEnd", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbDynamicBlockProxyNode_72(SwigDirectorMethodgraphEvalEnd);
    if (SwigDerivedClassHasMethod("graphEvalAbort", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbDynamicBlockProxyNode_73(SwigDirectorMethodgraphEvalAbort);
    if (SwigDerivedClassHasMethod("evaluate", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbDynamicBlockProxyNode_74(SwigDirectorMethodevaluate);
    if (SwigDerivedClassHasMethod("equals", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbDynamicBlockProxyNode_75(SwigDirectorMethodequals);
    if (SwigDerivedClassHasMethod("remappedNodeIds", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbDynamicBlockProxyNode_76(SwigDirectorMethodremappedNodeIds);
    if (SwigDerivedClassHasMethod("postInDatabase", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbDynamicBlockProxyNode_77(SwigDirectorMethodpostInDatabase);
    // Passes all 78 delegate fields, null or not, in index order. The arguments are positional, so
    // inserting, removing or reordering an entry needs matching changes to the delegate types, the
    // fields, the swigMethodTypes arrays and this argument list.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDynamicBlockProxyNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77);
  }

  /// <summary>
  /// Reports whether the runtime type overrides a method. It looks the method up by exact parameter
  /// types among public and non-public instance members, then tests whether the declaring type is a
  /// strict subclass of this class. Example: for a subclass MyNode that overrides
  /// evaluate(OdDbEvalContext), GetType() is MyNode, the method found is declared on MyNode, and
  /// the result is true. For a plain instance, isA is found declared on this class itself;
  /// IsSubclassOf returns false for the same type, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod picks the member whose parameter list matches methodTypes exactly, which is how
    // overloads such as the three subSwapIdWith forms are told apart. A by-reference parameter
    // matches only when its array entry was built with MakeByRefType.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A method inherited unchanged from a class above this one has that class as its
    // DeclaringType. That type is not a subclass of this class, so the method also counts as not
    // overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbDynamicBlockProxyNode));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed adapter: wraps the incoming class pointer, calls the virtual queryX (which
  /// resolves to the subclass override), and returns the result's raw pointer through
  /// OdRxObject.getCPtr(...).Handle. Like most value-returning adapters here, it has no catch
  /// blocks; only id, setField and the name-based removeField add them.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }
  /// <summary>
  /// Returns the descriptor pointer from the managed isA override, unwrapped with
  /// OdRxClass.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }
  /// <summary>
  /// Every void adapter in this class has this shape. It converts the native arguments to wrappers,
  /// calls the virtual method, and catches any exception so that it goes to a native error helper
  /// instead of propagating out of the callback. OdEdEmptyInput, OdEdOtherInput and OdError are
  /// caught separately, and each is passed with its own static type to throw_native_OdError.
  /// Anything else falls through to the last clause.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is cast to int for the native return value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the override's bool result straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Pointer-returning adapter with exception handling. The body runs inside an immediately invoked
  /// Func&lt;IntPtr&gt;, so that a try block can produce the return value. The stub pointer is
  /// taken from OdDbStub.getCPtr(id()).Handle.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr result = (((System.Func<IntPtr>)(() => {
    try {
      HandleRef ret = OdDbStub.getCPtr(id()); 
      return ret.Handle; 
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      // After the native error helper runs, the exception is rethrown, because the lambda has to
      // either return or throw on every path to compile. setField and the name-based removeField
      // repeat the same pattern.
      throw e;
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}))());return result;
  }

  /// <summary>
  /// Wraps the incoming cache pointer with GetRXObject, using the same flag pair (false, false) as
  /// the other argument conversions in these adapters, then calls the override.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the cache pointer from the gsNode override through OdGsCache.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer, calls the override and casts its result to uint for native
  /// code. subRegenSupportFlags below uses the same uint conversion and takes no argument.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)subRegenSupportFlags();
  }

  /// <summary>
  /// Most adapters that build an OdDbObjectId from a raw pointer pass false as the second
  /// constructor argument; this one passes true, and removeField__SWIG_0 does the same. Keep each
  /// call as it stands when editing, because OdDbObjectId is what interprets that flag.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The int mode from native code is cast to OdDb_OpenMode before the override sees it, and the
  /// returned enum is cast back to int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes no arguments and returns nothing; only the exception handling surrounds the call.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the erasing flag straight through and returns the override's enum result as int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The replacement object arrives as a raw pointer and is wrapped as OdDbObject before the
  /// override runs.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Three-argument form of subSwapIdWith: the other id is wrapped with false, and both flags are
  /// forwarded unchanged. The two shorter forms below follow the same steps and each calls the
  /// managed overload with its own arity.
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
    } catch (System.Exception e) {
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
    } catch (System.Exception e) {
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes null rather than a wrapper around a null address, so an override can
  /// receive null here. Any other pointer is wrapped in OdDbAuditInfo with false as the second
  /// argument.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Int-returning filer adapter: wraps the filer, calls the override and casts its enum result to
  /// int. dwgInFields, dxfInFields and dxfInFields_R12 have the same shape, and none of the four
  /// has catch blocks.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Uses the same DXF filer conversion as dxfIn, but has a void result and the exception-handling
  /// catch blocks of the void adapters.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The filer pointer is wrapped as OdDbDwgFiler, matching swigMethodTypes21, and the enum result
  /// is returned as int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The R12 variants also take the DXF filer type, matching swigMethodTypes25 and 26.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments; the override's enum result is cast to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName is marshalled by the runtime as a UTF-16 string (LPWStr), so the override receives
  /// an ordinary managed string. The result buffer's pointer is returned through OdResBuf.getCPtr.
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
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The two pointers are wrapped independently, the filer as OdDbDwgFiler and the class object as
  /// OdRxClass, and passed to the override in that order.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The object id is wrapped with false as the second constructor argument.
  /// removePersistentReactor below uses the same conversion.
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
    } catch (System.Exception e) {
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The sub-object pointer is wrapped as OdDbObject before the call.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments; only the exception handling surrounds the call.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Handles a by-reference mapping. The override may replace the OdDbIdMapping it receives, and
  /// any replacement has to be reported back to native code.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    // director_UnpackData splits the incoming idMap value into the mapping pointer and an update
    // callback. The mapping pointer is wrapped and passed by ref, so the override can assign a
    // different object to it.
    IntPtr idMapCPtr; IntPtr updateIdMap; OdSwigDirectorHelper.director_UnpackData(idMap, out idMapCPtr, out updateIdMap);OdDbIdMapping m_idMap = Helpers.GetRXObject<OdDbIdMapping>(idMapCPtr, false, true); try {
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref m_idMap);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    finally
    {
        // Runs whether the override returns or throws. The mapping's pointer after the call is
        // compared with the pointer unpacked before it.
        IntPtr m_idMapCPtr = OdDbIdMapping.getCPtr(m_idMap).Handle;
        // Example: if the override leaves m_idMap untouched, the two pointers are equal and no
        // update is sent. If it assigns another OdDbIdMapping, the pointers differ, and native
        // code is given the new pointer through the update callback.
        if (idMapCPtr != m_idMapCPtr)
        {
        OdSwigDirectorHelper.director_callUpdateFunction(updateIdMap, m_idMapCPtr);
        }
        // The packed data is freed on every path and after any update, so the update callback is
        // always used before its data is released.
        OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// The original and the new object are both wrapped as OdDbObject and passed in that order.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument erased overload; the bool is forwarded unchanged. The one-argument overload below
  /// is a separate callback with its own index.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The notification adapters from here to modifiedGraphics share one form: wrap one or two
  /// OdDbObject pointers, call the override, and handle exceptions. objectClosed is the exception,
  /// since it takes an id.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives an object id rather than an object pointer; the id is wrapped with false as the
  /// second OdDbObjectId argument.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the same conversion as copyFrom, wrapping the source as OdRxObject.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The filer is wrapped as OdDbFiler, pMaintVer is passed to the override as its out argument,
  /// and the override's enum result is returned as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast to DwgVersion and replaceId is wrapped as OdDbObjectId. The replacement object's
  /// pointer comes back through OdDbObject.getCPtr. The four-argument form below also casts format
  /// to OdDb_SaveType first.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// format and version are cast to their enums, and a zero audit pointer becomes null, as in the
  /// audit adapter.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the drawable pointer from the override through OdGiDrawable.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// fieldName arrives as a UTF-16 string (LPWStr), and the field pointer is wrapped as OdDbField.
  /// The returned object id is unwrapped to its raw pointer inside the same Func-and-rethrow
  /// pattern used by id.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    IntPtr result = (((System.Func<IntPtr>)(() => {
    try {
      HandleRef ret = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false))); 
      return ret.Handle; 
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}))());return result;
  }

  /// <summary>
  /// Wraps the field id with true as the second OdDbObjectId argument, as setOwnerId does, and
  /// returns the enum result as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Name-based removeField overload. It returns the id pointer from the override and handles
  /// exceptions in the same way as setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    IntPtr result = (((System.Func<IntPtr>)(() => {
    try {
      HandleRef ret = OdDbObjectId.getCPtr(removeField(fieldName)); 
      return ret.Handle; 
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}))());return result;
  }

  /// <summary>
  /// Wraps the class pointer, calls saveAsClass and returns the resulting class descriptor pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id pointer is passed as a raw IntPtr with no wrapping, matching swigMethodTypes60,
  /// which holds IntPtr. The override therefore works with the native address directly.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// The graph pointer is wrapped as OdDbEvalGraph. removedFromGraph, movedFromGraph,
  /// movedIntoGraph and copiedIntoGraph use the same conversion.
  /// </summary>
  private void SwigDirectorMethodaddedToGraph(IntPtr pGraph) {
    try {
      addedToGraph(Helpers.GetRXObject<OdDbEvalGraph>(pGraph, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodremovedFromGraph(IntPtr pGraph) {
    try {
      removedFromGraph(Helpers.GetRXObject<OdDbEvalGraph>(pGraph, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Node ids arrive as uint and are forwarded without conversion, matching the UInt32 entries in
  /// swigMethodTypes63 and 64.
  /// </summary>
  private void SwigDirectorMethodadjacentNodeRemoved(uint adjNodeId) {
    try {
      adjacentNodeRemoved(adjNodeId);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodadjacentEdgeRemoved(uint adjEdgeNodeId) {
    try {
      adjacentEdgeRemoved(adjEdgeNodeId);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards both node ids and the invertible flag in the order received: fromId, toId,
  /// isInvertible.
  /// </summary>
  private void SwigDirectorMethodadjacentEdgeAdded(uint fromId, uint toId, bool isInvertible) {
    try {
      adjacentEdgeAdded(fromId, toId, isInvertible);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmovedFromGraph(IntPtr pFromGraph) {
    try {
      movedFromGraph(Helpers.GetRXObject<OdDbEvalGraph>(pFromGraph, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmovedIntoGraph(IntPtr pIntoGraph) {
    try {
      movedIntoGraph(Helpers.GetRXObject<OdDbEvalGraph>(pIntoGraph, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodcopiedIntoGraph(IntPtr pIntoGraph) {
    try {
      copiedIntoGraph(Helpers.GetRXObject<OdDbEvalGraph>(pIntoGraph, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodisActivatable() {
    return isActivatable();
  }

  /// <summary>
  /// The active-list pointer is wrapped in an OdDbEvalNodeIdArray, with false as the second
  /// constructor argument, before the override sees it.
  /// </summary>
  private void SwigDirectorMethodactivated(IntPtr argumentActiveList) {
    try {
      activated(new OdDbEvalNodeIdArray(argumentActiveList, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// graphEvalStart, graphEvalEnd and graphEvalAbort each forward the single nodeIsActive flag
  /// unchanged.
  /// </summary>
  private void SwigDirectorMethodgraphEvalStart(bool nodeIsActive) {
    try {
      graphEvalStart(nodeIsActive);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodgraphEvalEnd(bool nodeIsActive) {
    try {
      graphEvalEnd(nodeIsActive);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodgraphEvalAbort(bool nodeIsActive) {
    try {
      graphEvalAbort(nodeIsActive);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the context as OdDbEvalContext and returns the override's bool directly.
  /// </summary>
  private bool SwigDirectorMethodevaluate(IntPtr evalContext) {
    return evaluate(Helpers.GetRXObject<OdDbEvalContext>(evalContext, false, false));
  }

  /// <summary>
  /// The other expression is wrapped as OdDbEvalExpr, matching the parameter type in
  /// swigMethodTypes75.
  /// </summary>
  private bool SwigDirectorMethodequals(IntPtr pOther) {
    return equals(Helpers.GetRXObject<OdDbEvalExpr>(pOther, false, false));
  }

  /// <summary>
  /// The id map pointer is wrapped in a new OdDbEvalIdMap, with false as the second constructor
  /// argument.
  /// </summary>
  private void SwigDirectorMethodremappedNodeIds(IntPtr idMap) {
    try {
      remappedNodeIds(new OdDbEvalIdMap(idMap, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Last adapter, at index 77: wraps the database pointer and returns the override's enum result
  /// as int.
  /// </summary>
  private int SwigDirectorMethodpostInDatabase(IntPtr arg0) {
    return (int)postInDatabase(Helpers.GetRXObject<OdDbDatabase>(arg0, false, false));
  }
  /// <summary>
  /// Callback signatures as native code calls them. Wrapper types become IntPtr, enums become int,
  /// flag results become uint, and strings carry LPWStr marshalling. Each delegate type _N matches
  /// the adapter registered at index N.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbDynamicBlockProxyNode_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbDynamicBlockProxyNode_1();
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbDynamicBlockProxyNode_3();
  public delegate bool SwigDelegateOdDbDynamicBlockProxyNode_4();
  public delegate IntPtr SwigDelegateOdDbDynamicBlockProxyNode_5();
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbDynamicBlockProxyNode_7();
  public delegate uint SwigDelegateOdDbDynamicBlockProxyNode_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbDynamicBlockProxyNode_9();
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbDynamicBlockProxyNode_11(int mode);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_12();
  public delegate int SwigDelegateOdDbDynamicBlockProxyNode_13(bool erasing);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbDynamicBlockProxyNode_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDynamicBlockProxyNode_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDynamicBlockProxyNode_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDynamicBlockProxyNode_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDynamicBlockProxyNode_27();
  public delegate IntPtr SwigDelegateOdDbDynamicBlockProxyNode_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_31(IntPtr objId);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_32(IntPtr objId);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_34();
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_49(IntPtr pSource);
  /// <summary>
  /// In this signature MaintReleaseVer appears directly, where other wrapper-typed parameters
  /// appear as IntPtr.
  /// </summary>
  public delegate int SwigDelegateOdDbDynamicBlockProxyNode_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbDynamicBlockProxyNode_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbDynamicBlockProxyNode_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbDynamicBlockProxyNode_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbDynamicBlockProxyNode_55();
  public delegate IntPtr SwigDelegateOdDbDynamicBlockProxyNode_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbDynamicBlockProxyNode_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbDynamicBlockProxyNode_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbDynamicBlockProxyNode_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbDynamicBlockProxyNode_60(IntPtr pClsid);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_61(IntPtr pGraph);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_62(IntPtr pGraph);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_63(uint adjNodeId);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_64(uint adjEdgeNodeId);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_65(uint fromId, uint toId, bool isInvertible);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_66(IntPtr pFromGraph);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_67(IntPtr pIntoGraph);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_68(IntPtr pIntoGraph);
  public delegate bool SwigDelegateOdDbDynamicBlockProxyNode_69();
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_70(IntPtr argumentActiveList);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_71(bool nodeIsActive);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_72(bool nodeIsActive);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_73(bool nodeIsActive);
  public delegate bool SwigDelegateOdDbDynamicBlockProxyNode_74(IntPtr evalContext);
  public delegate bool SwigDelegateOdDbDynamicBlockProxyNode_75(IntPtr pOther);
  public delegate void SwigDelegateOdDbDynamicBlockProxyNode_76(IntPtr idMap);
  public delegate int SwigDelegateOdDbDynamicBlockProxyNode_77(IntPtr arg0);

  /// <summary>
  /// One field per callback index. The fields keep each delegate reachable for as long as this
  /// wrapper lives, which is needed because native code holds only the function pointers made from
  /// them. A field stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdDbDynamicBlockProxyNode_0 swigDelegate0;
  private SwigDelegateOdDbDynamicBlockProxyNode_1 swigDelegate1;
  private SwigDelegateOdDbDynamicBlockProxyNode_2 swigDelegate2;
  private SwigDelegateOdDbDynamicBlockProxyNode_3 swigDelegate3;
  private SwigDelegateOdDbDynamicBlockProxyNode_4 swigDelegate4;
  private SwigDelegateOdDbDynamicBlockProxyNode_5 swigDelegate5;
  private SwigDelegateOdDbDynamicBlockProxyNode_6 swigDelegate6;
  private SwigDelegateOdDbDynamicBlockProxyNode_7 swigDelegate7;
  private SwigDelegateOdDbDynamicBlockProxyNode_8 swigDelegate8;
  private SwigDelegateOdDbDynamicBlockProxyNode_9 swigDelegate9;
  private SwigDelegateOdDbDynamicBlockProxyNode_10 swigDelegate10;
  private SwigDelegateOdDbDynamicBlockProxyNode_11 swigDelegate11;
  private SwigDelegateOdDbDynamicBlockProxyNode_12 swigDelegate12;
  private SwigDelegateOdDbDynamicBlockProxyNode_13 swigDelegate13;
  private SwigDelegateOdDbDynamicBlockProxyNode_14 swigDelegate14;
  private SwigDelegateOdDbDynamicBlockProxyNode_15 swigDelegate15;
  private SwigDelegateOdDbDynamicBlockProxyNode_16 swigDelegate16;
  private SwigDelegateOdDbDynamicBlockProxyNode_17 swigDelegate17;
  private SwigDelegateOdDbDynamicBlockProxyNode_18 swigDelegate18;
  private SwigDelegateOdDbDynamicBlockProxyNode_19 swigDelegate19;
  private SwigDelegateOdDbDynamicBlockProxyNode_20 swigDelegate20;
  private SwigDelegateOdDbDynamicBlockProxyNode_21 swigDelegate21;
  private SwigDelegateOdDbDynamicBlockProxyNode_22 swigDelegate22;
  private SwigDelegateOdDbDynamicBlockProxyNode_23 swigDelegate23;
  private SwigDelegateOdDbDynamicBlockProxyNode_24 swigDelegate24;
  private SwigDelegateOdDbDynamicBlockProxyNode_25 swigDelegate25;
  private SwigDelegateOdDbDynamicBlockProxyNode_26 swigDelegate26;
  private SwigDelegateOdDbDynamicBlockProxyNode_27 swigDelegate27;
  private SwigDelegateOdDbDynamicBlockProxyNode_28 swigDelegate28;
  private SwigDelegateOdDbDynamicBlockProxyNode_29 swigDelegate29;
  private SwigDelegateOdDbDynamicBlockProxyNode_30 swigDelegate30;
  private SwigDelegateOdDbDynamicBlockProxyNode_31 swigDelegate31;
  private SwigDelegateOdDbDynamicBlockProxyNode_32 swigDelegate32;
  private SwigDelegateOdDbDynamicBlockProxyNode_33 swigDelegate33;
  private SwigDelegateOdDbDynamicBlockProxyNode_34 swigDelegate34;
  private SwigDelegateOdDbDynamicBlockProxyNode_35 swigDelegate35;
  private SwigDelegateOdDbDynamicBlockProxyNode_36 swigDelegate36;
  private SwigDelegateOdDbDynamicBlockProxyNode_37 swigDelegate37;
  private SwigDelegateOdDbDynamicBlockProxyNode_38 swigDelegate38;
  private SwigDelegateOdDbDynamicBlockProxyNode_39 swigDelegate39;
  private SwigDelegateOdDbDynamicBlockProxyNode_40 swigDelegate40;
  private SwigDelegateOdDbDynamicBlockProxyNode_41 swigDelegate41;
  private SwigDelegateOdDbDynamicBlockProxyNode_42 swigDelegate42;
  private SwigDelegateOdDbDynamicBlockProxyNode_43 swigDelegate43;
  private SwigDelegateOdDbDynamicBlockProxyNode_44 swigDelegate44;
  private SwigDelegateOdDbDynamicBlockProxyNode_45 swigDelegate45;
  private SwigDelegateOdDbDynamicBlockProxyNode_46 swigDelegate46;
  private SwigDelegateOdDbDynamicBlockProxyNode_47 swigDelegate47;
  private SwigDelegateOdDbDynamicBlockProxyNode_48 swigDelegate48;
  private SwigDelegateOdDbDynamicBlockProxyNode_49 swigDelegate49;
  private SwigDelegateOdDbDynamicBlockProxyNode_50 swigDelegate50;
  private SwigDelegateOdDbDynamicBlockProxyNode_51 swigDelegate51;
  private SwigDelegateOdDbDynamicBlockProxyNode_52 swigDelegate52;
  private SwigDelegateOdDbDynamicBlockProxyNode_53 swigDelegate53;
  private SwigDelegateOdDbDynamicBlockProxyNode_54 swigDelegate54;
  private SwigDelegateOdDbDynamicBlockProxyNode_55 swigDelegate55;
  private SwigDelegateOdDbDynamicBlockProxyNode_56 swigDelegate56;
  private SwigDelegateOdDbDynamicBlockProxyNode_57 swigDelegate57;
  private SwigDelegateOdDbDynamicBlockProxyNode_58 swigDelegate58;
  private SwigDelegateOdDbDynamicBlockProxyNode_59 swigDelegate59;
  private SwigDelegateOdDbDynamicBlockProxyNode_60 swigDelegate60;
  private SwigDelegateOdDbDynamicBlockProxyNode_61 swigDelegate61;
  private SwigDelegateOdDbDynamicBlockProxyNode_62 swigDelegate62;
  private SwigDelegateOdDbDynamicBlockProxyNode_63 swigDelegate63;
  private SwigDelegateOdDbDynamicBlockProxyNode_64 swigDelegate64;
  private SwigDelegateOdDbDynamicBlockProxyNode_65 swigDelegate65;
  private SwigDelegateOdDbDynamicBlockProxyNode_66 swigDelegate66;
  private SwigDelegateOdDbDynamicBlockProxyNode_67 swigDelegate67;
  private SwigDelegateOdDbDynamicBlockProxyNode_68 swigDelegate68;
  private SwigDelegateOdDbDynamicBlockProxyNode_69 swigDelegate69;
  private SwigDelegateOdDbDynamicBlockProxyNode_70 swigDelegate70;
  private SwigDelegateOdDbDynamicBlockProxyNode_71 swigDelegate71;
  private SwigDelegateOdDbDynamicBlockProxyNode_72 swigDelegate72;
  private SwigDelegateOdDbDynamicBlockProxyNode_73 swigDelegate73;
  private SwigDelegateOdDbDynamicBlockProxyNode_74 swigDelegate74;
  private SwigDelegateOdDbDynamicBlockProxyNode_75 swigDelegate75;
  private SwigDelegateOdDbDynamicBlockProxyNode_76 swigDelegate76;
  private SwigDelegateOdDbDynamicBlockProxyNode_77 swigDelegate77;

  /// <summary>
  /// Parameter-type lists used to find overrides by exact signature. They are static and shared by
  /// all instances. Array N must list the managed method's parameter types in declaration order, or
  /// the lookup for index N will not match the override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, as for isA.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache), };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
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
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType marks the ref OdDbIdMapping parameter, since a plain typeof(OdDbIdMapping) would
  /// not match a ref parameter. Arrays 50, 52 and 53 use it in the same way for their out
  /// parameters.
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
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  private static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// subGetClassID takes a raw IntPtr, so its entry is typeof(IntPtr).
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(OdDbEvalGraph) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbEvalGraph) };
  /// <summary>
  /// UInt32 is the same type as the uint used in the adapters and delegate signatures.
  /// </summary>
  private static Type[] swigMethodTypes63 = new Type[] { typeof(UInt32) };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(UInt32) };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(UInt32), typeof(UInt32), typeof(bool) };
  private static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbEvalGraph) };
  private static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbEvalGraph) };
  private static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbEvalGraph) };
  private static Type[] swigMethodTypes69 = new Type[] {  };
  private static Type[] swigMethodTypes70 = new Type[] { typeof(OdDbEvalNodeIdArray) };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes72 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes73 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes74 = new Type[] { typeof(OdDbEvalContext) };
  private static Type[] swigMethodTypes75 = new Type[] { typeof(OdDbEvalExpr) };
  private static Type[] swigMethodTypes76 = new Type[] { typeof(OdDbEvalIdMap) };
  private static Type[] swigMethodTypes77 = new Type[] { typeof(OdDbDatabase) };
  private object locker = new object();

#pragma warning restore 1591

}

}
