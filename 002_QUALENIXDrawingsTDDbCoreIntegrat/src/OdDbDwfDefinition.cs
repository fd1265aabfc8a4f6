/*
 * Wraps a native underlay definition for web-format drawing files in a managed class that holds
 * its native pointer and forwards each call over P/Invoke. Static members create, cast and
 * describe instances; instance members report the class, query extensions and tell whether the
 * file is the XML-based variant, and each checks for a pending native exception afterwards and
 * rethrows it. Most of the class routes native virtual calls back into managed overrides.
 * Reflection finds which of 62 methods a subclass overrides, a delegate is built for each of
 * those, and the whole set goes to the native side in one connect call. Callback adapters turn raw
 * pointers into wrappers, call the managed method, and turn results and exceptions back into
 * native form.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated
{
/// <summary>
/// Managed proxy for one native definition object, layered on the underlay-definition wrapper. Each
/// instance keeps its own pointer to the native object alongside the upcast pointer held by the
/// base. Subclasses can override the virtual members; the director adapters below let native code
/// reach those overrides.
/// </summary>
public class OdDbDwfDefinition :  OdDbUnderlayDefinition {
  /// <summary>
  /// Pointer to the native object as this class's type. The base receives an upcast pointer, so the
  /// two can differ in value. Dispose resets this to a zero handle, and every P/Invoke call in this
  /// class passes it, so calls after disposal reach native code with a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate field per overridable native virtual, numbered like the matching method-type
  /// array and delegate type. A field stays null unless SwigDirectorConnect finds an override.
  /// Keeping the delegates in fields keeps them reachable for as long as this object lives; a
  /// delegate that was only passed to native code could otherwise be collected while native code
  /// still holds its function pointer.
  /// </summary>
  SwigDelegateOdDbDwfDefinition_0 swigDelegate0;
  SwigDelegateOdDbDwfDefinition_1 swigDelegate1;
  SwigDelegateOdDbDwfDefinition_2 swigDelegate2;
  SwigDelegateOdDbDwfDefinition_3 swigDelegate3;
  SwigDelegateOdDbDwfDefinition_4 swigDelegate4;
  SwigDelegateOdDbDwfDefinition_5 swigDelegate5;
  SwigDelegateOdDbDwfDefinition_6 swigDelegate6;
  SwigDelegateOdDbDwfDefinition_7 swigDelegate7;
  SwigDelegateOdDbDwfDefinition_8 swigDelegate8;
  SwigDelegateOdDbDwfDefinition_9 swigDelegate9;
  SwigDelegateOdDbDwfDefinition_10 swigDelegate10;
  SwigDelegateOdDbDwfDefinition_11 swigDelegate11;
  SwigDelegateOdDbDwfDefinition_12 swigDelegate12;
  SwigDelegateOdDbDwfDefinition_13 swigDelegate13;
  SwigDelegateOdDbDwfDefinition_14 swigDelegate14;
  SwigDelegateOdDbDwfDefinition_15 swigDelegate15;
  SwigDelegateOdDbDwfDefinition_16 swigDelegate16;
  SwigDelegateOdDbDwfDefinition_17 swigDelegate17;
  SwigDelegateOdDbDwfDefinition_18 swigDelegate18;
  SwigDelegateOdDbDwfDefinition_19 swigDelegate19;
  SwigDelegateOdDbDwfDefinition_20 swigDelegate20;
  SwigDelegateOdDbDwfDefinition_21 swigDelegate21;
  SwigDelegateOdDbDwfDefinition_22 swigDelegate22;
  SwigDelegateOdDbDwfDefinition_23 swigDelegate23;
  SwigDelegateOdDbDwfDefinition_24 swigDelegate24;
  SwigDelegateOdDbDwfDefinition_25 swigDelegate25;
  SwigDelegateOdDbDwfDefinition_26 swigDelegate26;
  SwigDelegateOdDbDwfDefinition_27 swigDelegate27;
  SwigDelegateOdDbDwfDefinition_28 swigDelegate28;
  SwigDelegateOdDbDwfDefinition_29 swigDelegate29;
  SwigDelegateOdDbDwfDefinition_30 swigDelegate30;
  SwigDelegateOdDbDwfDefinition_31 swigDelegate31;
  SwigDelegateOdDbDwfDefinition_32 swigDelegate32;
  SwigDelegateOdDbDwfDefinition_33 swigDelegate33;
  SwigDelegateOdDbDwfDefinition_34 swigDelegate34;
  SwigDelegateOdDbDwfDefinition_35 swigDelegate35;
  SwigDelegateOdDbDwfDefinition_36 swigDelegate36;
  SwigDelegateOdDbDwfDefinition_37 swigDelegate37;
  SwigDelegateOdDbDwfDefinition_38 swigDelegate38;
  SwigDelegateOdDbDwfDefinition_39 swigDelegate39;
  SwigDelegateOdDbDwfDefinition_40 swigDelegate40;
  SwigDelegateOdDbDwfDefinition_41 swigDelegate41;
  SwigDelegateOdDbDwfDefinition_42 swigDelegate42;
  SwigDelegateOdDbDwfDefinition_43 swigDelegate43;
  SwigDelegateOdDbDwfDefinition_44 swigDelegate44;
  SwigDelegateOdDbDwfDefinition_45 swigDelegate45;
  SwigDelegateOdDbDwfDefinition_46 swigDelegate46;
  SwigDelegateOdDbDwfDefinition_47 swigDelegate47;
  SwigDelegateOdDbDwfDefinition_48 swigDelegate48;
  SwigDelegateOdDbDwfDefinition_49 swigDelegate49;
  SwigDelegateOdDbDwfDefinition_50 swigDelegate50;
  SwigDelegateOdDbDwfDefinition_51 swigDelegate51;
  SwigDelegateOdDbDwfDefinition_52 swigDelegate52;
  SwigDelegateOdDbDwfDefinition_53 swigDelegate53;
  SwigDelegateOdDbDwfDefinition_54 swigDelegate54;
  SwigDelegateOdDbDwfDefinition_55 swigDelegate55;
  SwigDelegateOdDbDwfDefinition_56 swigDelegate56;
  SwigDelegateOdDbDwfDefinition_57 swigDelegate57;
  SwigDelegateOdDbDwfDefinition_58 swigDelegate58;
  SwigDelegateOdDbDwfDefinition_59 swigDelegate59;
  SwigDelegateOdDbDwfDefinition_60 swigDelegate60;
  SwigDelegateOdDbDwfDefinition_61 swigDelegate61;

  object locker = new object();

  /// <summary>
  /// cMemoryOwn says whether this wrapper is responsible for deleting the native object. The
  /// pointer goes through the native upcast before it reaches the base constructor, while the raw
  /// pointer is kept here for calls typed to this class. Hidden from IntelliSense because callers
  /// normally get instances from createObject or cast.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDwfDefinition(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native pointer of a wrapper to marshalling code. A null wrapper maps to a zero
  /// handle, so native functions see a null pointer and the caller gets no NullReferenceException.
  /// The returned HandleRef also keeps the wrapper reachable until the P/Invoke call that uses it
  /// returns.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDwfDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The lock serializes concurrent Dispose calls, so the
  /// check of the handle and its reset to zero cannot interleave. The ownership flag is cleared
  /// before the native delete, so a second pass never deletes again even if the delete call throws.
  /// A wrapper that does not own the native object only drops its pointer. The base Dispose always
  /// runs last, inside the lock, whatever this class did.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. Wrappers built around borrowed
        // pointers, such as the callback arguments below, skip the delete and only clear the
        // handle.
        if (swigCMemOwn) {
        swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbDwfDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any runtime object to this type through the native cast, which hides the base class's
  /// cast. The result is wrapped with the ownership arguments used for new objects, as in
  /// createObject. A null input becomes a zero pointer through getCPtr before the native call.
  /// </summary>
  public new static OdDbDwfDefinition cast(OdRxObject pObj) {
    OdDbDwfDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwfDefinition>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfDefinition_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native code records errors rather than throwing across the P/Invoke boundary. The check
    // after each call turns a recorded error into a managed exception. Without it a native failure
    // would go unnoticed and the possibly invalid result would be returned.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of the native type. It is static and needs no instance. It hides
  /// the base's desc, so code that calls the base version through a base-typed reference gets the
  /// base's descriptor.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfDefinition_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// When a managed subclass overrides isA, the explicit native entry point runs the native class's
  /// own implementation without virtual dispatch. A virtual native call would route back through
  /// the director to the managed override, so a base.isA() inside that override would call itself
  /// again without end. Without an override the ordinary virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfDefinition_isASwigExplicitOdDbDwfDefinition(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfDefinition_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Looks up an extension object for protocolClass, with the same choice between the explicit and
  /// the virtual native entry point as isA. A null protocolClass reaches native code as a zero
  /// pointer. The result is wrapped as the general runtime object type, so callers cast it to the
  /// protocol they asked for.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfDefinition_queryXSwigExplicitOdDbDwfDefinition(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfDefinition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// True when the referenced file is the XML-based variant of the format. The answer comes
  /// entirely from the native object; this method only forwards it and surfaces any pending native
  /// error.
  /// </summary>
  public bool isDWFx() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfDefinition_isDWFx(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than an instance, so wrapper code can ask the native side for
  /// the most-derived class name before a managed wrapper exists. Protected and static, it hides
  /// the base's version of the same helper.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfDefinition_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with the same ownership arguments that cast uses.
  /// Hides the base's factory so the result is typed to this class and needs no cast.
  /// </summary>
  public new static OdDbDwfDefinition createObject() {
    OdDbDwfDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwfDefinition>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfDefinition_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table the native object uses to reach managed overrides. For each
  /// overridable method it checks by name and exact parameter types whether the runtime type
  /// overrides it, and creates a delegate to the matching adapter only then. The three
  /// subSwapIdWith, two erased, two getObjectSaveVersion, two decomposeForSave and two removeField
  /// overloads have separate type arrays, so each overload is detected on its own.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbDwfDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbDwfDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbDwfDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbDwfDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbDwfDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbDwfDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbDwfDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbDwfDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbDwfDefinition_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbDwfDefinition_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbDwfDefinition_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbDwfDefinition_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbDwfDefinition_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbDwfDefinition_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbDwfDefinition_14(SwigDirectorMethodsubHandOverTo);
    // Overload with both swap flags; the two shorter overloads below are checked against their own
    // type arrays, and overriding one does not connect the others.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbDwfDefinition_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbDwfDefinition_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbDwfDefinition_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbDwfDefinition_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbDwfDefinition_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbDwfDefinition_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbDwfDefinition_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbDwfDefinition_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbDwfDefinition_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbDwfDefinition_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbDwfDefinition_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbDwfDefinition_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbDwfDefinition_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbDwfDefinition_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbDwfDefinition_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbDwfDefinition_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbDwfDefinition_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbDwfDefinition_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbDwfDefinition_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbDwfDefinition_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbDwfDefinition_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbDwfDefinition_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbDwfDefinition_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbDwfDefinition_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbDwfDefinition_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbDwfDefinition_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbDwfDefinition_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbDwfDefinition_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbDwfDefinition_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbDwfDefinition_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbDwfDefinition_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbDwfDefinition_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbDwfDefinition_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbDwfDefinition_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbDwfDefinition_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbDwfDefinition_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbDwfDefinition_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbDwfDefinition_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbDwfDefinition_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbDwfDefinition_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbDwfDefinition_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbDwfDefinition_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbDwfDefinition_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbDwfDefinition_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbDwfDefinition_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbDwfDefinition_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("postDefinitionToDb", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbDwfDefinition_61(SwigDirectorMethodpostDefinitionToDb);
    // Passes all 62 delegates in index order. The position of each argument is the only link
    // between a delegate and the native virtual it serves, so the fields, type arrays and delegate
    // types must keep the same numbering. Methods that are not overridden are passed as null
    // fields.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
  }

  /// <summary>
  /// Decides whether a managed subclass overrides a method. GetMethod on the runtime type finds the
  /// public or non-public instance method with exactly these parameter types, and the check passes
  /// only if the method is declared in a subclass. For example, if a subclass overrides isA, its
  /// DeclaringType is that subclass and the result is true; for a plain instance of this class
  /// DeclaringType is this class or a base, so the result is false.
  /// </summary>
  bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbDwfDefinition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native side calls this when a managed subclass overrides queryX. The raw protocol pointer is
  /// wrapped without taking ownership, the override is called, and the handle of the returned
  /// object goes back to native code. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor the managed override reports. A null descriptor
  /// maps to a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps the source pointer without ownership and calls the override. Exceptions are caught here
  /// and reported to native code instead of unwinding through the native frames. OdEdEmptyInput,
  /// OdEdOtherInput and OdError instances go to throw_native_OdError; any other exception is passed
  /// as its ToString text. The catch clauses are tested in the order written, so the earlier ones
  /// take precedence over the general Exception clause.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Maps the enum result of the override to the int the native delegate signature expects. The
  /// native side sees the enum's underlying value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Forwards the override's result unchanged. The bool crosses through the delegate's default
  /// marshalling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try sits inside a lambda because the catch clauses must leave the method either by
  /// returning a value or by throwing. After reporting the error to native code each clause
  /// rethrows, which satisfies the compiler's rule that every path of a non-void function returns
  /// or throws. On success the handle of the returned stub goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        OdDbStub ret = id();
        return OdDbStub.getCPtr(ret).Handle;
      } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the cache pointer without ownership before calling the override. A zero pointer is
  /// wrapped the same way as any other value; no separate null case is handled here.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Returns the handle of the cache the override reports; a null cache becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer without ownership and returns the override's flags unchanged
  /// as an unsigned int.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the override's flag value straight back; no conversion is needed because the delegate
  /// also uses uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The id is wrapped with true as the second argument, which, like cMemoryOwn in this class's
  /// constructor, makes the wrapper the owner of the native id. Most other callbacks here wrap ids
  /// with false and only borrow them.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The mode arrives as an int and is cast to the open-mode enum; the override's result enum goes
  /// back as its int value.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Calls the close override with the same exception reporting as copyFrom, so an exception in it
  /// reaches native code as a native error.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Passes the erasing flag through and returns the result enum as its underlying int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object without ownership before calling the override.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Three-argument overload; the id is borrowed rather than owned. Each subSwapIdWith adapter
  /// calls the managed overload with the same parameter list as the type array it was detected
  /// with.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Two-argument overload, detected through swigMethodTypes16 and connected to swigDelegate16.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// One-argument overload, detected through swigMethodTypes17 and connected to swigDelegate17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// A zero audit-info pointer becomes null instead of a wrapper around address zero, so the
  /// override can test for null. Any other pointer is wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Wraps the filer without ownership and returns the override's result enum as an int. Unlike the
  /// void reading and writing callbacks, this one has no catch clauses of its own.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writes through the wrapped filer with the shared exception reporting.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Reads binary fields through the wrapped filer and returns the result enum as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writes binary fields; exceptions are reported to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Field-level counterpart of dxfIn, for the text filer; the result enum crosses as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Field-level counterpart of dxfOut, for the text filer.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Same conversion as dxfInFields, for the method whose name carries the R12 suffix.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Same reporting pattern as dxfOutFields, for the method whose name carries the R12 suffix.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Returns the override's enum result as its underlying int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The application name arrives as a UTF-16 string pointer and is marshalled to a managed string
  /// by the LPWStr attribute. The handle of the returned result buffer goes back to native code,
  /// with null becoming a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result-buffer pointer without ownership before calling the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Both the filer and the class pointer are wrapped without ownership and passed in the same
  /// order as the native call.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pFiler, IntPtr pClass) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClass, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The reactor's id is borrowed, not owned, while the override runs.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The reactor's id is borrowed, with the same exception reporting as addPersistentReactor.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Wraps the sub-object pointer without ownership for the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Takes no arguments; it only calls the override inside the shared exception reporting.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Handles the by-reference id-map argument. The packed pointer is split into the current map
  /// pointer and an update function, and the map is wrapped and passed by ref. In finally, if the
  /// override replaced the map, so the handle now differs from the original, the update function
  /// writes the new pointer back to the native caller. The packed data is always freed, even when
  /// the override throws.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr idMap_i;
    IntPtr idMap_update;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_i, out idMap_update);
    OdDbIdMapping idMap_ref = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap_i, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_ref);
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); } finally {
      IntPtr idMap_ptr = OdDbIdMapping.getCPtr(idMap_ref).Handle;
      // If the handle matches the original pointer, the native side still refers to the same map
      // and no update is made; only a replaced map triggers the write-back.
      if (idMap_i != idMap_ptr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_update, idMap_ptr);
      }
      // Runs on every path after the write-back check, so the packed data is released exactly once
      // per callback.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the original and the new object without ownership and passes them in native order.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Two-argument erased overload with the erasing flag; connected through swigDelegate37.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// One-argument erased overload; detected and connected separately through swigMethodTypes38 and
  /// swigDelegate38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Wraps the object pointer without ownership and calls the override inside the shared exception
  /// reporting.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Same wrapping and reporting as goodbye, for the openedForModify override.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Same pattern, for the modified override.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Wraps both the object and its sub-object pointer without ownership.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Same wrapping and reporting as modified, for the modifyUndone override.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Same pattern, for the modifiedXData override.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Same pattern, for the unappended override.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Same pattern, for the reappended override.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The object id is wrapped without ownership for the override.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Same wrapping and reporting as modified, for the modifiedGraphics override.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Wraps the source without ownership; the shape matches copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Overload with the maintenance-release parameter, matched through a by-ref type in
  /// swigMethodTypes50. The filer is wrapped without ownership and the version enum returns as its
  /// int value.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Overload without the maintenance-release parameter; it only converts the filer and the result.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The version arrives as an int and is cast to the version enum, and the replacement id is
  /// borrowed. The handle of the returned object goes back to native code, with null becoming a
  /// zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the shorter decomposeForSave overload, with the save format cast from its int value
  /// first.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Both enums arrive as ints. A zero audit-info pointer becomes null, as in audit; any other
  /// pointer is wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Returns the handle of the drawable the override supplies, or a zero pointer for null.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// The field name arrives as UTF-16 and the field pointer is wrapped without ownership. As in the
  /// id callback, the lambda form lets each catch clause report the error and rethrow so that every
  /// path returns or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new Func<IntPtr>(() => {
      try {
        OdDbObjectId ret = setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false));
        return OdDbObjectId.getCPtr(ret).Handle;
      } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }).Invoke();
  }

  /// <summary>
  /// Removal by id. The id is wrapped as owned, as in setOwnerId, and the result enum returns as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removal by name; the name arrives as UTF-16 and the handle of the returned id goes back
  /// through the same report-and-rethrow lambda as setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    return new Func<IntPtr>(() => {
      try {
        OdDbObjectId ret = removeField(fieldName);
        return OdDbObjectId.getCPtr(ret).Handle;
      } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the class pointer without ownership and returns the handle of the class the override
  /// chooses, or a zero pointer for null.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id pointer passes through unwrapped, because the managed signature itself takes an
  /// IntPtr; the result enum returns as an int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Wraps the database pointer without ownership and marshals the name from UTF-16. The handle of
  /// the returned id goes back through the report-and-rethrow lambda.
  /// </summary>
  private IntPtr SwigDirectorMethodpostDefinitionToDb(IntPtr pDb, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string defName) {
    return new Func<IntPtr>(() => {
      try {
        OdDbObjectId ret = postDefinitionToDb(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDatabase>(pDb, false, false), defName);
        return OdDbObjectId.getCPtr(ret).Handle;
      } catch (OdEdEmptyInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); throw ex; } catch (global::System.Exception e) { global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }).Invoke();
  }

  /// <summary>
  /// Parameter lists used to find overrides by reflection, numbered like the delegates. Each array
  /// must match the managed method's parameter types exactly. A mismatch makes GetMethod find a
  /// different overload or none, which would change whether that override gets connected.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  static Type[] swigMethodTypes1 = new Type[] {  };
  static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {  };
  static Type[] swigMethodTypes4 = new Type[] {  };
  static Type[] swigMethodTypes5 = new Type[] {  };
  static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] {  };
  static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  static Type[] swigMethodTypes9 = new Type[] {  };
  static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// The open mode is matched as its enum type, while the delegate carries it as an int.
  /// </summary>
  static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  static Type[] swigMethodTypes12 = new Type[] {  };
  static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// The three subSwapIdWith overloads differ only in their trailing bool parameters, so these
  /// three arrays are what keeps them apart.
  /// </summary>
  static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbObjectId), typeof(bool) };
  static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbObjectId) };
  static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbAuditInfo) };
  static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDwgFiler) };
  static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDwgFiler) };
  static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes27 = new Type[] {  };
  static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType matches the ref parameter of appendToOwner; a plain type would not match a
  /// by-ref parameter.
  /// </summary>
  static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbObject), typeof(bool) };
  static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes45 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes46 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes47 = new Type[] { typeof(OdDbObjectId) };
  static Type[] swigMethodTypes48 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes49 = new Type[] { typeof(OdRxObject) };
  /// <summary>
  /// By-ref type because the managed overload declares this parameter as out.
  /// </summary>
  static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The exchange flag is an out parameter in the managed overload, hence the by-ref bool.
  /// </summary>
  static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  static Type[] swigMethodTypes55 = new Type[] {  };
  static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Matches the IntPtr parameter of subGetClassID, which receives the native pointer unwrapped.
  /// </summary>
  static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  static Type[] swigMethodTypes61 = new Type[] { typeof(OdDbDatabase), typeof(string) };

  /// <summary>
  /// Native-facing signatures: objects and ids cross as raw pointers, enums as ints, and flags as
  /// bool or uint. The index of each type matches its field, its type array and its position in the
  /// connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbDwfDefinition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbDwfDefinition_1();
  public delegate void SwigDelegateOdDbDwfDefinition_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbDwfDefinition_3();
  public delegate bool SwigDelegateOdDbDwfDefinition_4();
  public delegate IntPtr SwigDelegateOdDbDwfDefinition_5();
  public delegate void SwigDelegateOdDbDwfDefinition_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbDwfDefinition_7();
  public delegate uint SwigDelegateOdDbDwfDefinition_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbDwfDefinition_9();
  public delegate void SwigDelegateOdDbDwfDefinition_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbDwfDefinition_11(int mode);
  public delegate void SwigDelegateOdDbDwfDefinition_12();
  public delegate int SwigDelegateOdDbDwfDefinition_13(bool erasing);
  public delegate void SwigDelegateOdDbDwfDefinition_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbDwfDefinition_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbDwfDefinition_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbDwfDefinition_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbDwfDefinition_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbDwfDefinition_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDwfDefinition_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDwfDefinition_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDwfDefinition_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDwfDefinition_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDwfDefinition_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDwfDefinition_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDwfDefinition_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDwfDefinition_27();
  /// <summary>
  /// LPWStr marshals the string as a pointer to UTF-16 characters, so native code must pass wide
  /// strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbDwfDefinition_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbDwfDefinition_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbDwfDefinition_30(IntPtr pFiler, IntPtr pClass);
  public delegate void SwigDelegateOdDbDwfDefinition_31(IntPtr objId);
  public delegate void SwigDelegateOdDbDwfDefinition_32(IntPtr objId);
  public delegate void SwigDelegateOdDbDwfDefinition_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbDwfDefinition_34();
  /// <summary>
  /// The third pointer is the packed by-reference data that the appendToOwner adapter splits into
  /// the current map and its update function.
  /// </summary>
  public delegate void SwigDelegateOdDbDwfDefinition_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbDwfDefinition_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbDwfDefinition_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbDwfDefinition_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbDwfDefinition_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbDwfDefinition_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbDwfDefinition_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbDwfDefinition_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbDwfDefinition_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbDwfDefinition_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbDwfDefinition_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbDwfDefinition_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbDwfDefinition_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbDwfDefinition_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbDwfDefinition_49(IntPtr pSource);
  /// <summary>
  /// The maintenance-release value crosses by value here, while the matching managed overload takes
  /// it as out.
  /// </summary>
  public delegate int SwigDelegateOdDbDwfDefinition_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbDwfDefinition_51(IntPtr pFiler);
  /// <summary>
  /// The exchange flag crosses by value here, while the managed decomposeForSave overload takes it
  /// as out.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbDwfDefinition_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbDwfDefinition_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbDwfDefinition_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbDwfDefinition_55();
  public delegate IntPtr SwigDelegateOdDbDwfDefinition_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbDwfDefinition_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbDwfDefinition_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbDwfDefinition_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbDwfDefinition_60(IntPtr pClsid);
  /// <summary>
  /// Both delegate parameters follow the adapter: a raw database pointer and a UTF-16 name.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbDwfDefinition_61(IntPtr pDb, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string defName);
}; // class OdDbDwfDefinition


}
