/*
 * Wraps a native underlay-definition object so .NET code can read and set three settings:
 * master-unit use, reference depth and raster-reference display. It also lets a managed subclass
 * override the native object's virtual callbacks. Each public call passes swigCPtr to a
 * TD_DbCoreIntegrated_GlobalsPINVOKE entry, then rethrows any exception the native side left
 * pending. For callbacks, SwigDirectorConnect uses SwigDerivedClassHasMethod and the
 * swigMethodTypes arrays to find which methods a subclass overrides, wraps each matching
 * SwigDirectorMethod in a delegate and registers them all with the native object in one call. The
 * SwigDirectorMethod bodies turn raw pointers into managed wrappers, call the override, convert
 * results back and turn managed exceptions into native errors.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Keeps its own swigCPtr beside whatever the base class stores. Every call in this class therefore
/// uses the pointer this object was constructed with, while the base was handed the upcast form of
/// it.
/// </summary>
public class OdDbDgnDefinition : OdDbUnderlayDefinition {
  /// <summary>
  /// Wraps an existing native pointer and is hidden from IntelliSense. The base receives the
  /// pointer converted by OdDbDgnDefinition_SWIGUpcast, and this class keeps the unconverted cPtr.
  /// cMemoryOwn goes to the base; Dispose here deletes the native object only while swigCMemOwn is
  /// true.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDgnDefinition(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    // Assigned after the base constructor has finished. Anything run during base construction
    // still sees this field's default value, a HandleRef whose Handle is zero.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static rather than instance, so a null wrapper can be passed. Null yields a HandleRef over
  /// IntPtr.Zero, and the native call then receives a zero pointer instead of the managed code
  /// throwing a NullReferenceException.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDgnDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs inside lock(this) so that two threads disposing the same wrapper cannot both see a
  /// nonzero handle and both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a wrapper that merely borrows the
        // pointer just forgets it.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so any later pass through this method
          // already finds the wrapper non-owning.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbDgnDefinition(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this whole block. base.Dispose below
        // still runs on every call, whether or not the native object was owned or already
        // released.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this class and wraps the result. `new` hides the base
  /// class's static cast, so the call is typed as OdDbDgnDefinition. The first flag passed to
  /// GetRXObject is true here and in createObject, while desc and isA pass false.
  /// </summary>
  public new static OdDbDgnDefinition cast(OdRxObject pObj) {
    OdDbDgnDefinition ret = Helpers.GetRXObject<OdDbDgnDefinition>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Every native call is followed by this check. If the native layer recorded an exception
    // during the call, it is retrieved and thrown here, and the value already read is discarded.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime-class description for the type itself, with no instance needed. isA, by
  /// contrast, asks one particular object, whose native class may be a subclass.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between two native entries. SwigDerivedClassHasMethod is true when a managed subclass
  /// declares its own isA. In that case the SwigExplicit entry is used, which by SWIG director
  /// convention runs the native implementation without dispatching back to the managed override, so
  /// base.isA() inside an override does not recurse. For a plain OdDbDgnDefinition the lookup finds
  /// this method, whose declaring type is not a subclass of itself, so the ordinary virtual entry
  /// is called.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_isASwigExplicitOdDbDgnDefinition(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-way dispatch as isA, keyed on the single OdRxClass parameter listed in
  /// swigMethodTypes0. protocolClass is passed as the handle returned by OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_queryXSwigExplicitOdDbDgnDefinition(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag from the native object on every call. Nothing is cached on the managed side, so
  /// the result follows any change made through setUseMasterUnits or by native code.
  /// </summary>
  public bool useMasterUnits() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_useMasterUnits(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through to the native object at once; this wrapper performs no check and raises no
  /// notification.
  /// </summary>
  public void setUseMasterUnits(bool useMaster) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_setUseMasterUnits(swigCPtr, useMaster);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native int unchanged; as with the other getters, nothing is stored in the wrapper.
  /// </summary>
  public int xrefDepth() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_xrefDepth(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any int, including zero or a negative number, is passed to native code as given; this wrapper
  /// applies no range of its own.
  /// </summary>
  public void setXrefDepth(int depth) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_setXrefDepth(swigCPtr, depth);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the raster-reference display flag directly from the native object each time it is
  /// called.
  /// </summary>
  public bool showRasterRef() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_showRasterRef(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes bShow straight through and returns nothing. The only managed-side effect is the
  /// pending-exception check after the call.
  /// </summary>
  public void setShowRasterRef(bool bShow) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_setShowRasterRef(swigCPtr, bShow);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on any raw native pointer instead of swigCPtr, so no wrapper instance is needed. It is
  /// static and protected, and `new` hides the base class's method of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that asks native code to create a fresh object and wraps it. It passes true as
  /// the first GetRXObject flag, like cast. `new` hides the base factory, so
  /// OdDbDgnDefinition.createObject() is typed as this class.
  /// </summary>
  public new static OdDbDgnDefinition createObject() {
    OdDbDgnDefinition ret = Helpers.GetRXObject<OdDbDgnDefinition>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for callbacks that a managed subclass overrides; every other
  /// swigDelegate field stays null. For example, a subclass overriding only audit gets
  /// swigDelegate18 set, and the other 61 fields are null. Each check pairs a method name with the
  /// swigMethodTypes array of the same index, so overloads are told apart by their parameter lists.
  /// </summary>
  private void SwigDirectorConnect() {
    // swigMethodTypes0 holds just OdRxClass, matching the queryX(OdRxClass) signature used by the
    // public queryX above.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbDgnDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbDgnDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbDgnDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbDgnDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbDgnDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbDgnDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbDgnDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbDgnDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbDgnDefinition_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbDgnDefinition_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbDgnDefinition_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbDgnDefinition_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbDgnDefinition_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbDgnDefinition_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbDgnDefinition_14(SwigDirectorMethodsubHandOverTo);
    // Three overloads of subSwapIdWith share one name. Their type arrays (15, 16, 17) list three,
    // two and one parameters, so each overload gets its own delegate and its own
    // SwigDirectorMethod.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbDgnDefinition_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbDgnDefinition_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbDgnDefinition_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbDgnDefinition_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbDgnDefinition_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbDgnDefinition_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbDgnDefinition_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbDgnDefinition_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbDgnDefinition_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbDgnDefinition_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbDgnDefinition_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbDgnDefinition_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbDgnDefinition_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbDgnDefinition_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbDgnDefinition_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbDgnDefinition_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbDgnDefinition_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbDgnDefinition_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbDgnDefinition_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbDgnDefinition_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbDgnDefinition_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbDgnDefinition_36(SwigDirectorMethodcopied);
    // Two erased overloads are distinguished by swigMethodTypes37 (OdDbObject, bool) and
    // swigMethodTypes38 (OdDbObject only).
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbDgnDefinition_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbDgnDefinition_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbDgnDefinition_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbDgnDefinition_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbDgnDefinition_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbDgnDefinition_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbDgnDefinition_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbDgnDefinition_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbDgnDefinition_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbDgnDefinition_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbDgnDefinition_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbDgnDefinition_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbDgnDefinition_49(SwigDirectorMethodcopyMeFrom);
    // The two getObjectSaveVersion overloads differ only by the by-ref MaintReleaseVer in
    // swigMethodTypes50.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbDgnDefinition_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbDgnDefinition_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // The decomposeForSave overloads differ by the leading OdDb_SaveType parameter in
    // swigMethodTypes53; both end with a by-ref bool.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbDgnDefinition_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbDgnDefinition_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbDgnDefinition_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbDgnDefinition_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbDgnDefinition_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbDgnDefinition_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbDgnDefinition_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbDgnDefinition_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbDgnDefinition_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("postDefinitionToDb", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbDgnDefinition_61(SwigDirectorMethodpostDefinitionToDb);
    // Registers all 62 delegates in one call, in a fixed positional order. Swapping two arguments
    // would route native callbacks to the wrong managed method. A null argument means that
    // callback has no managed override, and by SWIG director convention the native implementation
    // stays in use.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDgnDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
  }

  /// <summary>
  /// Callback shapes seen from native code. Object and id arguments arrive as IntPtr, enums as int
  /// and strings as UTF-16. Each SwigDirectorMethod converts these into managed types and back. The
  /// suffix numbers match the swigDelegate and swigMethodTypes indices, not the order written here.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbDgnDefinition_0(IntPtr protocolClass);

  public delegate IntPtr SwigDelegateOdDbDgnDefinition_1();

  public delegate void SwigDelegateOdDbDgnDefinition_10(IntPtr ownerId);

  /// <summary>
  /// The open mode travels as a plain int and is cast to OdDb_OpenMode inside
  /// SwigDirectorMethodsubOpen; the returned status comes back the same way.
  /// </summary>
  public delegate int SwigDelegateOdDbDgnDefinition_11(int mode);

  public delegate void SwigDelegateOdDbDgnDefinition_12();

  public delegate int SwigDelegateOdDbDgnDefinition_13(bool erasing);

  public delegate void SwigDelegateOdDbDgnDefinition_14(IntPtr pNewObject);

  /// <summary>
  /// Each of these three shapes serves one subSwapIdWith overload, carrying the two flags, one flag
  /// or none.
  /// </summary>
  public delegate void SwigDelegateOdDbDgnDefinition_15(IntPtr otherId, bool swapXdata, bool swapExtDict);

  public delegate void SwigDelegateOdDbDgnDefinition_16(IntPtr otherId, bool swapXdata);

  public delegate void SwigDelegateOdDbDgnDefinition_17(IntPtr otherId);

  public delegate void SwigDelegateOdDbDgnDefinition_18(IntPtr pAuditInfo);

  public delegate int SwigDelegateOdDbDgnDefinition_19(IntPtr pFiler);

  public delegate void SwigDelegateOdDbDgnDefinition_2(IntPtr pSource);

  public delegate void SwigDelegateOdDbDgnDefinition_20(IntPtr pFiler);

  public delegate int SwigDelegateOdDbDgnDefinition_21(IntPtr pFiler);

  public delegate void SwigDelegateOdDbDgnDefinition_22(IntPtr pFiler);

  public delegate int SwigDelegateOdDbDgnDefinition_23(IntPtr pFiler);

  public delegate void SwigDelegateOdDbDgnDefinition_24(IntPtr pFiler);

  public delegate int SwigDelegateOdDbDgnDefinition_25(IntPtr pFiler);

  public delegate void SwigDelegateOdDbDgnDefinition_26(IntPtr pFiler);

  public delegate int SwigDelegateOdDbDgnDefinition_27();

  /// <summary>
  /// Strings are marshaled as LPWStr, meaning null-terminated UTF-16 text, so the native side must
  /// pass wide-character strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbDgnDefinition_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);

  public delegate void SwigDelegateOdDbDgnDefinition_29(IntPtr pRb);

  public delegate int SwigDelegateOdDbDgnDefinition_3();

  public delegate void SwigDelegateOdDbDgnDefinition_30(IntPtr pFiler, IntPtr pClass);

  public delegate void SwigDelegateOdDbDgnDefinition_31(IntPtr objId);

  public delegate void SwigDelegateOdDbDgnDefinition_32(IntPtr objId);

  public delegate void SwigDelegateOdDbDgnDefinition_33(IntPtr pSubObj);

  public delegate void SwigDelegateOdDbDgnDefinition_34();

  public delegate void SwigDelegateOdDbDgnDefinition_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);

  public delegate void SwigDelegateOdDbDgnDefinition_36(IntPtr pObject, IntPtr pNewObject);

  public delegate void SwigDelegateOdDbDgnDefinition_37(IntPtr pObject, bool erasing);

  public delegate void SwigDelegateOdDbDgnDefinition_38(IntPtr pObject);

  public delegate void SwigDelegateOdDbDgnDefinition_39(IntPtr pObject);

  public delegate bool SwigDelegateOdDbDgnDefinition_4();

  public delegate void SwigDelegateOdDbDgnDefinition_40(IntPtr pObject);

  public delegate void SwigDelegateOdDbDgnDefinition_41(IntPtr pObject);

  public delegate void SwigDelegateOdDbDgnDefinition_42(IntPtr pObject, IntPtr pSubObj);

  public delegate void SwigDelegateOdDbDgnDefinition_43(IntPtr pObject);

  public delegate void SwigDelegateOdDbDgnDefinition_44(IntPtr pObject);

  public delegate void SwigDelegateOdDbDgnDefinition_45(IntPtr pObject);

  public delegate void SwigDelegateOdDbDgnDefinition_46(IntPtr pObject);

  public delegate void SwigDelegateOdDbDgnDefinition_47(IntPtr objectId);

  public delegate void SwigDelegateOdDbDgnDefinition_48(IntPtr pObject);

  public delegate void SwigDelegateOdDbDgnDefinition_49(IntPtr pSource);

  public delegate IntPtr SwigDelegateOdDbDgnDefinition_5();

  /// <summary>
  /// MaintReleaseVer is passed by value here, while swigMethodTypes50 records it as by-ref for the
  /// reflection lookup.
  /// </summary>
  public delegate int SwigDelegateOdDbDgnDefinition_50(IntPtr pFiler, MaintReleaseVer pMaintVer);

  public delegate int SwigDelegateOdDbDgnDefinition_51(IntPtr pFiler);

  /// <summary>
  /// ver is a DwgVersion cast to int; replaceId arrives as a raw pointer and is wrapped as an
  /// OdDbObjectId before the override sees it.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbDgnDefinition_52(int ver, IntPtr replaceId, bool exchangeXData);

  public delegate IntPtr SwigDelegateOdDbDgnDefinition_53(int format, int ver, IntPtr replaceId, bool exchangeXData);

  public delegate void SwigDelegateOdDbDgnDefinition_54(int format, int version, IntPtr pAuditInfo);

  public delegate IntPtr SwigDelegateOdDbDgnDefinition_55();

  public delegate IntPtr SwigDelegateOdDbDgnDefinition_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);

  public delegate int SwigDelegateOdDbDgnDefinition_57(IntPtr fieldId);

  public delegate IntPtr SwigDelegateOdDbDgnDefinition_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);

  public delegate IntPtr SwigDelegateOdDbDgnDefinition_59(IntPtr pClass);

  public delegate void SwigDelegateOdDbDgnDefinition_6(IntPtr pNode);

  /// <summary>
  /// The class-id pointer goes through untouched, matching the IntPtr entry in swigMethodTypes60.
  /// </summary>
  public delegate int SwigDelegateOdDbDgnDefinition_60(IntPtr pClsid);

  public delegate IntPtr SwigDelegateOdDbDgnDefinition_61(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string defName);

  public delegate IntPtr SwigDelegateOdDbDgnDefinition_7();

  /// <summary>
  /// Flag results travel as uint and are returned directly from the managed override with no
  /// conversion.
  /// </summary>
  public delegate uint SwigDelegateOdDbDgnDefinition_8(IntPtr vd);

  public delegate uint SwigDelegateOdDbDgnDefinition_9();

  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for the
  /// length of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep every registered delegate reachable. A delegate marshaled to native code
  /// must stay alive while native code may call it, and fields owned by this object give it the
  /// same lifetime as the wrapper.
  /// </summary>
  private SwigDelegateOdDbDgnDefinition_0 swigDelegate0;
  private SwigDelegateOdDbDgnDefinition_1 swigDelegate1;
  private SwigDelegateOdDbDgnDefinition_2 swigDelegate2;
  private SwigDelegateOdDbDgnDefinition_3 swigDelegate3;
  private SwigDelegateOdDbDgnDefinition_4 swigDelegate4;
  private SwigDelegateOdDbDgnDefinition_5 swigDelegate5;
  private SwigDelegateOdDbDgnDefinition_6 swigDelegate6;
  private SwigDelegateOdDbDgnDefinition_7 swigDelegate7;
  private SwigDelegateOdDbDgnDefinition_8 swigDelegate8;
  private SwigDelegateOdDbDgnDefinition_9 swigDelegate9;
  private SwigDelegateOdDbDgnDefinition_10 swigDelegate10;
  private SwigDelegateOdDbDgnDefinition_11 swigDelegate11;
  private SwigDelegateOdDbDgnDefinition_12 swigDelegate12;
  private SwigDelegateOdDbDgnDefinition_13 swigDelegate13;
  private SwigDelegateOdDbDgnDefinition_14 swigDelegate14;
  private SwigDelegateOdDbDgnDefinition_15 swigDelegate15;
  private SwigDelegateOdDbDgnDefinition_16 swigDelegate16;
  private SwigDelegateOdDbDgnDefinition_17 swigDelegate17;
  private SwigDelegateOdDbDgnDefinition_18 swigDelegate18;
  private SwigDelegateOdDbDgnDefinition_19 swigDelegate19;
  private SwigDelegateOdDbDgnDefinition_20 swigDelegate20;
  private SwigDelegateOdDbDgnDefinition_21 swigDelegate21;
  private SwigDelegateOdDbDgnDefinition_22 swigDelegate22;
  private SwigDelegateOdDbDgnDefinition_23 swigDelegate23;
  private SwigDelegateOdDbDgnDefinition_24 swigDelegate24;
  private SwigDelegateOdDbDgnDefinition_25 swigDelegate25;
  private SwigDelegateOdDbDgnDefinition_26 swigDelegate26;
  private SwigDelegateOdDbDgnDefinition_27 swigDelegate27;
  private SwigDelegateOdDbDgnDefinition_28 swigDelegate28;
  private SwigDelegateOdDbDgnDefinition_29 swigDelegate29;
  private SwigDelegateOdDbDgnDefinition_30 swigDelegate30;
  private SwigDelegateOdDbDgnDefinition_31 swigDelegate31;
  private SwigDelegateOdDbDgnDefinition_32 swigDelegate32;
  private SwigDelegateOdDbDgnDefinition_33 swigDelegate33;
  private SwigDelegateOdDbDgnDefinition_34 swigDelegate34;
  private SwigDelegateOdDbDgnDefinition_35 swigDelegate35;
  private SwigDelegateOdDbDgnDefinition_36 swigDelegate36;
  private SwigDelegateOdDbDgnDefinition_37 swigDelegate37;
  private SwigDelegateOdDbDgnDefinition_38 swigDelegate38;
  private SwigDelegateOdDbDgnDefinition_39 swigDelegate39;
  private SwigDelegateOdDbDgnDefinition_40 swigDelegate40;
  private SwigDelegateOdDbDgnDefinition_41 swigDelegate41;
  private SwigDelegateOdDbDgnDefinition_42 swigDelegate42;
  private SwigDelegateOdDbDgnDefinition_43 swigDelegate43;
  private SwigDelegateOdDbDgnDefinition_44 swigDelegate44;
  private SwigDelegateOdDbDgnDefinition_45 swigDelegate45;
  private SwigDelegateOdDbDgnDefinition_46 swigDelegate46;
  private SwigDelegateOdDbDgnDefinition_47 swigDelegate47;
  private SwigDelegateOdDbDgnDefinition_48 swigDelegate48;
  private SwigDelegateOdDbDgnDefinition_49 swigDelegate49;
  private SwigDelegateOdDbDgnDefinition_50 swigDelegate50;
  private SwigDelegateOdDbDgnDefinition_51 swigDelegate51;
  private SwigDelegateOdDbDgnDefinition_52 swigDelegate52;
  private SwigDelegateOdDbDgnDefinition_53 swigDelegate53;
  private SwigDelegateOdDbDgnDefinition_54 swigDelegate54;
  private SwigDelegateOdDbDgnDefinition_55 swigDelegate55;
  private SwigDelegateOdDbDgnDefinition_56 swigDelegate56;
  private SwigDelegateOdDbDgnDefinition_57 swigDelegate57;
  private SwigDelegateOdDbDgnDefinition_58 swigDelegate58;
  private SwigDelegateOdDbDgnDefinition_59 swigDelegate59;
  private SwigDelegateOdDbDgnDefinition_60 swigDelegate60;
  private SwigDelegateOdDbDgnDefinition_61 swigDelegate61;
  private object locker = new object();

  /// <summary>
  /// Reports whether the runtime type declares its own version of a method. GetMethod searches
  /// public and non-public instance methods with exactly the given parameter types. IsSubclassOf is
  /// false for OdDbDgnDefinition itself and true for any derived class. Example: in class MyDef :
  /// OdDbDgnDefinition that overrides audit, lookup of "audit" with swigMethodTypes18 finds
  /// MyDef.audit, so the result is true. On a bare OdDbDgnDefinition, the same lookup finds an
  /// inherited method whose declaring type is not a subclass, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbDgnDefinition));
  }

  /// <summary>
  /// Called from native code when queryX reaches a managed override. The incoming pointer is
  /// wrapped as an OdRxClass, and the returned object's handle goes back. This callback has no try
  /// block, unlike the void callbacks below.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever OdRxClass the managed isA yields. The public isA's SwigExplicit
  /// branch lets an override call base.isA() without looping back here.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps the native source pointer and calls the managed copyFrom. Exceptions are handed to
  /// native error helpers: the two OdEd input types first, then OdError, then any other Exception.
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
    } catch (Exception e) {
      // Any exception not matched above crosses to native code only as its ToString text, so its
      // type and fields are lost on the native side.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is cast to int to match the delegate's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Returns the bool from the managed override directly; there is no pointer or enum to convert.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try block sits inside a Func&lt;IntPtr&gt; lambda that is invoked at once. Each catch
  /// hands the exception to native code and then rethrows it, so every path through the lambda
  /// either returns or throws, as a value-returning body must.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        // id() yields an OdDbStub wrapper, and only its raw handle goes back to native code.
        IntPtr __ret = OdDbStub.getCPtr(id()).Handle;
        return __ret;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the graphics-cache pointer as OdGsCache before calling the override, with the same
  /// exception forwarding as copyFrom.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the managed gsNode result. There is no try block, so exceptions are not
  /// forwarded by this method.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer as OdGiViewportDraw and returns the override's uint flags
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the OdDbObjectId with true as its second argument. The swap, reactor and objectClosed
  /// callbacks pass false, and removeField by id also passes true.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts in both directions: the int mode becomes OdDb_OpenMode for the override, and the
  /// override's result becomes an int for native code.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes no arguments, so only the exception forwarding is added around the managed subClose
  /// call.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the erasing flag as given and casts the override's result to int for native code.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object's pointer as OdDbObject so the override can receive
  /// ownership-transfer notice through a managed reference.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Three-argument overload. Each overload builds the OdDbObjectId with false as the second
  /// argument and calls the matching managed overload.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument overload, registered only when the override has the (OdDbObjectId, bool)
  /// signature in swigMethodTypes16.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument overload, matched by swigMethodTypes17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes null instead of an OdDbAuditInfo wrapped around IntPtr.Zero, so an
  /// override must handle a null audit info.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer pointer as OdDbDxfFiler and casts the override's result to int. Exceptions are
  /// not forwarded here.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Output counterpart of dxfIn: returns nothing, so exceptions are forwarded to native code
  /// instead of a result being returned.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reads fields through an OdDbDwgFiler wrapper and returns the override's result as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writes fields through an OdDbDwgFiler wrapper, with exceptions forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DXF field reading; the int result is the cast result of the managed dxfInFields.
  /// </summary>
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The R12 variants follow the same pattern as dxfInFields and dxfOutFields, but are registered
  /// against their own names and delegate slots 25 and 26.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the override's enum result to int; there is no argument to convert.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName is already a managed string thanks to LPWStr marshaling. The returned OdResBuf is
  /// reduced to its handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result-buffer pointer as OdResBuf before the managed setXData runs.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps two pointers, the filer and the class, before calling the override; either may be
  /// whatever native code supplied.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pFiler, IntPtr pClass) {
    try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClass, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the reactor's id pointer as an OdDbObjectId with false as the second argument.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of addPersistentReactor, with the same id wrapping and exception forwarding.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer that triggered the propagation before calling the override.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments; the wrapper only adds exception forwarding.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id map is a by-ref argument, so the override may replace it. The packed idMap is unpacked
  /// into the real map pointer and an update-function pointer. The managed map is passed by ref,
  /// and the finally block writes any replacement back. Unlike the other callbacks, GetRXObject is
  /// called here with true as its last flag.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr swigidMap;
    IntPtr swigupdatePtr;
    // swigidMap receives the map as it was before the call. swigupdatePtr is the native routine
    // used below to report a new map.
    OdSwigDirectorHelper.director_UnpackData(idMap, out swigidMap, out swigupdatePtr);
    OdDbIdMapping newidMap = Helpers.GetRXObject<OdDbIdMapping>(swigidMap, false, true);

    try {
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref newidMap);

    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());

    } finally {
      // Runs whether or not the override threw. Example: if the override sets newidMap to another
      // mapping, its handle differs from swigidMap, so the update function receives the new
      // pointer. If the override leaves the map untouched, the handles match and no update is
      // made.
      IntPtr fixedNewIdMap = OdDbIdMapping.getCPtr(newidMap).Handle;
      if (swigidMap != fixedNewIdMap)
        OdSwigDirectorHelper.director_callUpdateFunction(swigupdatePtr, fixedNewIdMap);

      // Releases the packed data on every path, including after a forwarded exception.
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the source and the new object pointers before notifying the override.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Overload with the erasing flag; the flag passes through unchanged.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Overload without the flag, registered only when the one-parameter erased is overridden.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object pointer and notifies the override, forwarding exceptions like the other
  /// notification callbacks.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same notification pattern: one OdDbObject wrapper, a call to the override, and exception
  /// forwarding.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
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
    } catch (Exception e) {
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
    } catch (Exception e) {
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
    } catch (Exception e) {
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
    } catch (Exception e) {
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
    } catch (Exception e) {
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike its neighbours, this callback receives an object id rather than an object, and wraps it
  /// with false as the OdDbObjectId flag.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Graphics-change notice, with the same single-object wrapping as modified.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the source as the general OdRxObject, matching swigMethodTypes49, and calls the managed
  /// copyMeFrom.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's out value is bound to the local pMaintVer. The cast int return value is what
  /// goes back to native code.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Single-argument overload; returns the override's version cast to int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Casts ver to DwgVersion and wraps replaceId. The override's returned OdDbObject is reduced to
  /// its handle, and exchangeXData is bound as the out argument.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the overload above, with format first cast to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts both ints to their enums. A zero audit pointer is passed to the override as null, as in
  /// audit.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns only the handle of the override's OdGiDrawable, with no exception forwarding.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked lambda as id so that every path returns or throws. The field
  /// pointer is wrapped as OdDbField, and the resulting id handle goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new Func<IntPtr>(() => {
      try {
        IntPtr __ret = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
        return __ret;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Removal by id. The id is built with true as its second argument, and the override's result is
  /// cast to int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removal by name returns an id handle instead of a status, so it uses the lambda-and-rethrow
  /// form.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return new Func<IntPtr>(() => {
      try {
        IntPtr __ret = OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
        return __ret;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the class pointer and returns the handle of the class the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// Passes the class-id pointer to the override unchanged and casts its result to int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Wraps the database pointer as OdDbDatabase and passes defName as a managed string. The
  /// override's resulting object id handle goes back, with the same lambda-and-rethrow shape as
  /// setField.
  /// </summary>
  private IntPtr SwigDirectorMethodpostDefinitionToDb(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string defName) {
    return new Func<IntPtr>(() => {
      try {
        IntPtr __ret = OdDbObjectId.getCPtr(postDefinitionToDb(Helpers.GetRXObject<OdDbDatabase>(pDb, false, false), defName)).Handle;
        return __ret;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. GetMethod matches them exactly, so each
  /// array must equal the overridable method's signature. Each index matches the delegate and field
  /// of the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload; here it is the parameterless isA.
  /// </summary>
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
  /// MakeByRefType is needed because the third parameter is declared ref OdDbIdMapping. A plain
  /// typeof(OdDbIdMapping) would not match that signature.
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
  /// The by-ref MaintReleaseVer separates this overload from swigMethodTypes51, which has the filer
  /// alone.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The trailing by-ref bool corresponds to the out exchangeXData parameter used by the
  /// decomposeForSave callbacks.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// subGetClassID is looked up with a raw IntPtr parameter, since its class-id argument is never
  /// wrapped.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(OdDbDatabase), typeof(string) };
}

}
