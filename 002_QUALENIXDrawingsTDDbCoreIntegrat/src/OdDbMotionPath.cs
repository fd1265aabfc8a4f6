/*
 * Wraps a native motion-path database object so managed code can read and set its camera path id,
 * target path id, view record id, frame count, frame rate and corner-deceleration flag; each call
 * forwards the raw handle to a native entry point and then rethrows any exception the native side
 * left pending. Virtual members such as isA, queryX and the four filing methods choose on every
 * call between the plain native entry point and an explicitly qualified one, depending on whether
 * a managed subclass overrides them. In the other direction, SwigDirectorConnect registers
 * delegates for the overridden methods with the native object, so native virtual calls come back
 * into managed overrides through the private SwigDirectorMethod adapters. The handle in swigCPtr,
 * the inherited ownership flag and the delegate fields are the state these paths share, and
 * Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using QUALENIX.Kernel.TD_RootIntegrated;
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of one native object. A subclass can override the virtual members listed in the
/// director tables below, and native code will then call those overrides. Before that can happen,
/// the delegates have to be registered with the native object.
/// </summary>
public class OdDbMotionPath : OdDbObject {
  /// <summary>
  /// Raw pointer to the native object, seen as this class and not as the base type. Every instance
  /// method passes it to the native entry points. Dispose sets it to zero, and after that every
  /// call here hands a zero pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Takes a pointer that already exists. The base constructor receives the same pointer after it
  /// has been upcast to the base native type, and this class keeps the pointer it was given for its
  /// own calls. cMemoryOwn says whether Dispose may delete the native object; pass false when
  /// another holder controls its lifetime.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbMotionPath(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef keeps this wrapper reachable for the length of each interop call that uses the
    // handle, so the wrapper cannot be finalized while native code is still working on the object.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper, possibly null, into the handle form that the native entry points expect.
  /// Other wrappers call this when they pass a motion path to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbMotionPath obj) {
    // A null wrapper becomes a zero handle instead of throwing, so native code sees a null
    // pointer. Example: setting a reference to a motion path that is null passes IntPtr.Zero.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object at most once, and only when this wrapper owns it, then lets the base
  /// class release its own part. It can be called again safely because of the checks on the handle
  /// and the flag.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes two Dispose calls made at the same time, so both cannot
    // pass the zero-handle test and delete the same native object twice.
    lock(this) {
      // A zero handle means disposal already ran, or the wrapper never held an object. Both cases
      // skip straight to the base call.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // When the wrapper does not own the object, only the managed handle is dropped and the
        // native object stays alive for its real owner.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a later pass through this block cannot call
          // delete again.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbMotionPath(swigCPtr);
        }
        // The handle is cleared whether or not the object was owned, so the wrapper never uses a
        // pointer it has given up.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the lock and after this class's own cleanup, so the base class releases its
      // state last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Checked downcast from any runtime object wrapper to a motion path. The native cast function
  /// decides whether the object really is one, and the result is wrapped again as this type.
  /// </summary>
  public static new OdDbMotionPath cast(OdRxObject pObj) {
    // The native call returns normally even when it failed. It records the failure in
    // SWIGPendingException, and this check turns that record into a managed exception. Every
    // native call in the class ends with this same check, so an unchecked failure would otherwise
    // surface later at an unrelated call.
    OdDbMotionPath ret = Helpers.GetRXObject<OdDbMotionPath>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_cast(OdRxObject.getCPtr(pObj)), true, true);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of the native motion-path type. It is static, so it describes the
  /// type itself and needs no instance, unlike isA.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_desc(), false, true);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of this object. When a managed subclass overrides isA, a call
  /// reaching this body is that override calling base.isA(), so it uses the explicitly qualified
  /// native version. The plain virtual version would go back through the registered delegate into
  /// the override and recurse without end.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_isASwigExplicitOdDbMotionPath(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_isA(swigCPtr)), false, true);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension for the given class and uses the same override-aware dispatch as
  /// isA. protocolClass may be null, in which case getCPtr passes a zero handle to the native side.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_queryXSwigExplicitOdDbMotionPath(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the id of the object the camera moves along. The id is passed through as it is, and any
  /// check on the referenced object happens on the native side.
  /// </summary>
  public void setCameraPath(OdDbObjectId pathId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_setCameraPath(swigCPtr, OdDbObjectId.getCPtr(pathId));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new id wrapper each call, built from the pointer the native getter returns with true
  /// as the second argument. Comparing two results by reference therefore tells nothing about
  /// whether they name the same object.
  /// </summary>
  public OdDbObjectId cameraPath() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_cameraPath(swigCPtr), true);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the id of the path that the camera target follows. It is set independently of the
  /// camera path.
  /// </summary>
  public void setTargetPath(OdDbObjectId pathId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_setTargetPath(swigCPtr, OdDbObjectId.getCPtr(pathId));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the target path id, building a new wrapper on each call in the same way as cameraPath.
  /// </summary>
  public OdDbObjectId targetPath() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_targetPath(swigCPtr), true);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the id of the view record tied to this motion path.
  /// </summary>
  public void setViewTableRecordId(OdDbObjectId viewId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_setViewTableRecordId(swigCPtr, OdDbObjectId.getCPtr(viewId));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the view record id, building a new wrapper on each call.
  /// </summary>
  public OdDbObjectId viewTableRecordId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_viewTableRecordId(swigCPtr), true);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the frame count. The parameter is unsigned, so a negative value cannot be passed without
  /// an explicit cast. Any further limits on the value live on the native side.
  /// </summary>
  public void setFrames(uint nFrames) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_setFrames(swigCPtr, nFrames);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored frame count exactly as the native object holds it.
  /// </summary>
  public uint frames() {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_frames(swigCPtr);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the frame rate as an unsigned value. Together with the frame count it fixes how long
  /// playback takes: for example, 60 frames at a rate of 30 gives 2 units of playback time.
  /// </summary>
  public void setFrameRate(uint nRate) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_setFrameRate(swigCPtr, nRate);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored frame rate. No conversion or scaling happens in this wrapper.
  /// </summary>
  public uint frameRate() {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_frameRate(swigCPtr);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns corner deceleration on or off. The flag crosses to native code as a plain bool.
  /// </summary>
  public void setCornerDecel(bool bCornerDecel) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_setCornerDecel(swigCPtr, bCornerDecel);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the current corner-deceleration flag.
  /// </summary>
  public bool cornerDecel() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_cornerDecel(swigCPtr);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer and returns the native result code, cast to
  /// OdResult. The override-aware dispatch matters most here: an override that reads extra data and
  /// calls base.dwgInFields must reach the explicit native version, or the read would loop back
  /// into the override.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_dwgInFieldsSwigExplicitOdDbMotionPath(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the fields to a DWG filer. There is no return value, so a failure shows only as a
  /// pending exception, which is rethrown after the call.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_dwgOutFieldsSwigExplicitOdDbMotionPath(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the fields from a DXF filer and returns the native result code. Dispatch follows the
  /// same rule as dwgInFields.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_dxfInFieldsSwigExplicitOdDbMotionPath(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the fields to a DXF filer. It is the counterpart of dxfInFields, and any override
  /// should write in the order its dxfInFields reads.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_dxfOutFieldsSwigExplicitOdDbMotionPath(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the real class name of the object behind a raw pointer. Working from the
  /// pointer alone, with no wrapper, lets the right managed type be chosen when a wrapper is built
  /// for a native object.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_getRealClassName(ptr);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native motion path and wraps it. It passes true as the second argument, as cast
  /// does, while desc and the instance getters pass false.
  /// </summary>
  public static OdDbMotionPath createObject() {
    OdDbMotionPath ret = Helpers.GetRXObject<OdDbMotionPath>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_createObject(), true, true);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers managed overrides with the native object. For each overridable method, a delegate is
  /// created only when a subclass declares that method, so methods that are not overridden stay
  /// null and native code keeps its own behaviour for them.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a method name with a parameter-type array. The array picks the overload:
    // queryX must take exactly one OdRxClass, or the override is not detected and native code
    // never calls it.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbMotionPath_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbMotionPath_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbMotionPath_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbMotionPath_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbMotionPath_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbMotionPath_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbMotionPath_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbMotionPath_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbMotionPath_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbMotionPath_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbMotionPath_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbMotionPath_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbMotionPath_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbMotionPath_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbMotionPath_14(SwigDirectorMethodsubHandOverTo);
    // Three overloads of subSwapIdWith are told apart only by their parameter-type arrays, 15, 16
    // and 17. Each gets its own delegate and its own adapter.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDbMotionPath_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDbMotionPath_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDbMotionPath_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDbMotionPath_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDbMotionPath_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDbMotionPath_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDbMotionPath_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDbMotionPath_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDbMotionPath_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDbMotionPath_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25)) swigDelegate25 = new SwigDelegateOdDbMotionPath_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26)) swigDelegate26 = new SwigDelegateOdDbMotionPath_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27)) swigDelegate27 = new SwigDelegateOdDbMotionPath_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateOdDbMotionPath_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29)) swigDelegate29 = new SwigDelegateOdDbMotionPath_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30)) swigDelegate30 = new SwigDelegateOdDbMotionPath_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31)) swigDelegate31 = new SwigDelegateOdDbMotionPath_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32)) swigDelegate32 = new SwigDelegateOdDbMotionPath_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33)) swigDelegate33 = new SwigDelegateOdDbMotionPath_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34)) swigDelegate34 = new SwigDelegateOdDbMotionPath_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35)) swigDelegate35 = new SwigDelegateOdDbMotionPath_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36)) swigDelegate36 = new SwigDelegateOdDbMotionPath_36(SwigDirectorMethodcopied);
    // erased has two overloads, with and without the erasing flag, and each is detected and
    // registered separately.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37)) swigDelegate37 = new SwigDelegateOdDbMotionPath_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38)) swigDelegate38 = new SwigDelegateOdDbMotionPath_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39)) swigDelegate39 = new SwigDelegateOdDbMotionPath_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40)) swigDelegate40 = new SwigDelegateOdDbMotionPath_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41)) swigDelegate41 = new SwigDelegateOdDbMotionPath_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42)) swigDelegate42 = new SwigDelegateOdDbMotionPath_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43)) swigDelegate43 = new SwigDelegateOdDbMotionPath_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44)) swigDelegate44 = new SwigDelegateOdDbMotionPath_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45)) swigDelegate45 = new SwigDelegateOdDbMotionPath_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46)) swigDelegate46 = new SwigDelegateOdDbMotionPath_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47)) swigDelegate47 = new SwigDelegateOdDbMotionPath_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48)) swigDelegate48 = new SwigDelegateOdDbMotionPath_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49)) swigDelegate49 = new SwigDelegateOdDbMotionPath_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion overloads differ in whether they take a MaintReleaseVer by reference.
    // That is why the type array for 50 uses MakeByRefType.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50)) swigDelegate50 = new SwigDelegateOdDbMotionPath_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51)) swigDelegate51 = new SwigDelegateOdDbMotionPath_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52)) swigDelegate52 = new SwigDelegateOdDbMotionPath_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53)) swigDelegate53 = new SwigDelegateOdDbMotionPath_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54)) swigDelegate54 = new SwigDelegateOdDbMotionPath_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55)) swigDelegate55 = new SwigDelegateOdDbMotionPath_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56)) swigDelegate56 = new SwigDelegateOdDbMotionPath_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57)) swigDelegate57 = new SwigDelegateOdDbMotionPath_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58)) swigDelegate58 = new SwigDelegateOdDbMotionPath_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59)) swigDelegate59 = new SwigDelegateOdDbMotionPath_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60)) swigDelegate60 = new SwigDelegateOdDbMotionPath_60(SwigDirectorMethodsubGetClassID);
    // All 61 delegate slots are passed in a fixed order, including the null ones. The order here
    // must match the delegate numbering and the native entry point, because native code finds each
    // callback by its position alone.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMotionPath_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Tells whether the runtime type declares its own version of a method, found by name and exact
  /// parameter types. Both the dispatch in the public virtual members and the delegate registration
  /// depend on this answer.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so an override counts whatever its
    // visibility. Passing the types array makes the lookup pick one overload and not fail because
    // the name is ambiguous.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdDbMotionPath itself. So a method that is declared here, or only
    // inherited from a base class, gives false. For example, a subclass Foo that overrides
    // dwgOutFields gets Foo as DeclaringType and so true, while a plain OdDbMotionPath gets false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbMotionPath));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Signatures that native code uses to call back into this object. Wrapper objects travel as raw
  /// IntPtr and enums as int, and the private adapters below convert them back. Delegate N matches
  /// swigMethodTypesN and swigDelegateN.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbMotionPath_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDbMotionPath_1();
  public delegate void SwigDelegateOdDbMotionPath_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDbMotionPath_3();
  public delegate bool SwigDelegateOdDbMotionPath_4();
  public delegate global::System.IntPtr SwigDelegateOdDbMotionPath_5();
  public delegate void SwigDelegateOdDbMotionPath_6(global::System.IntPtr pNode);
  public delegate global::System.IntPtr SwigDelegateOdDbMotionPath_7();
  public delegate uint SwigDelegateOdDbMotionPath_8(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdDbMotionPath_9();
  public delegate void SwigDelegateOdDbMotionPath_10(global::System.IntPtr ownerId);
  /// <summary>
  /// The open mode crosses as int. The adapter casts it to OdDb_OpenMode before it calls subOpen.
  /// </summary>
  public delegate int SwigDelegateOdDbMotionPath_11(int mode);
  public delegate void SwigDelegateOdDbMotionPath_12();
  public delegate int SwigDelegateOdDbMotionPath_13(bool erasing);
  public delegate void SwigDelegateOdDbMotionPath_14(global::System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbMotionPath_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbMotionPath_16(global::System.IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbMotionPath_17(global::System.IntPtr otherId);
  public delegate void SwigDelegateOdDbMotionPath_18(global::System.IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbMotionPath_19(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbMotionPath_20(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbMotionPath_21(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbMotionPath_22(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbMotionPath_23(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbMotionPath_24(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbMotionPath_25(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbMotionPath_26(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbMotionPath_27();
  /// <summary>
  /// Marks the application name string for marshaling as a UTF-16 pointer, so the native
  /// wide-character string arrives as a managed string.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbMotionPath_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbMotionPath_29(global::System.IntPtr pRb);
  public delegate void SwigDelegateOdDbMotionPath_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
  public delegate void SwigDelegateOdDbMotionPath_31(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbMotionPath_32(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbMotionPath_33(global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbMotionPath_34();
  /// <summary>
  /// appendToOwner passes its id map as a packed pointer. The adapter unpacks it into a raw map
  /// pointer and an update callback.
  /// </summary>
  public delegate void SwigDelegateOdDbMotionPath_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
  public delegate void SwigDelegateOdDbMotionPath_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbMotionPath_37(global::System.IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbMotionPath_38(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbMotionPath_39(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbMotionPath_40(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbMotionPath_41(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbMotionPath_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbMotionPath_43(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbMotionPath_44(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbMotionPath_45(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbMotionPath_46(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbMotionPath_47(global::System.IntPtr objectId);
  public delegate void SwigDelegateOdDbMotionPath_48(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbMotionPath_49(global::System.IntPtr pSource);
  /// <summary>
  /// MaintReleaseVer crosses by value here, while the matching type array declares it by reference.
  /// </summary>
  public delegate int SwigDelegateOdDbMotionPath_50(global::System.IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbMotionPath_51(global::System.IntPtr pFiler);
  /// <summary>
  /// The decomposeForSave callbacks return the replacement object as a raw pointer. The version and
  /// save type cross as int.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbMotionPath_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate global::System.IntPtr SwigDelegateOdDbMotionPath_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbMotionPath_54(int format, int version, global::System.IntPtr pAuditInfo);
  public delegate global::System.IntPtr SwigDelegateOdDbMotionPath_55();
  /// <summary>
  /// A field name crosses as a UTF-16 string, and the field object crosses as a raw pointer.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbMotionPath_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
  public delegate int SwigDelegateOdDbMotionPath_57(global::System.IntPtr fieldId);
  public delegate global::System.IntPtr SwigDelegateOdDbMotionPath_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate global::System.IntPtr SwigDelegateOdDbMotionPath_59(global::System.IntPtr pClass);
  public delegate int SwigDelegateOdDbMotionPath_60(global::System.IntPtr pClsid);

  /// <summary>
  /// Called by native code when it invokes queryX on an overridden object. It wraps the protocol
  /// class, calls the managed method (normally the subclass override), and returns the raw pointer
  /// of the result. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass,false,false))).Handle;
  }

  /// <summary>
  /// Returns the class descriptor from the managed isA as a raw pointer. No exception mapping is
  /// done here.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback adapter for copyFrom. The managed call is wrapped so that no managed exception
  /// escapes into native code. Each kind of exception is handed to a native-error helper instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      // Any other managed exception is passed on only as the text from ToString, so native code
      // gets the message and stack text but not the exception type.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to match the delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  /// <summary>
  /// Returns the managed isPersistent result straight through, with no conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The adapter is written as a lambda that is called at once, so the try and catch can sit inside
  /// an expression that returns a value. The id of this object is returned as a raw stub pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new System.Func<System.IntPtr>(() => {
      try {
        return OdDbStub.getCPtr(id()).Handle;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        // After the native error is raised, the same exception is thrown again. This gives every
        // path of the lambda a throw, which C# requires of a lambda that returns a value.
        throw e;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the graphics cache node for the managed setGsNode. Errors are mapped as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pNode,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the graphics node from the managed gsNode as a raw pointer. A null node becomes a zero
  /// pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw context and returns the managed flag word unchanged, as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd,false,false));
  }

  /// <summary>
  /// Returns the regeneration support flags straight through.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the owner id from the native pointer with true as the second argument, unlike the
  /// reactor and swap adapters, which pass false. Keep each flag as it stands when editing these
  /// adapters.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the int mode to OdDb_OpenMode, calls subOpen, and returns the result code as int. An
  /// exception thrown here is not caught, unlike in the void adapters.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int) subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// subClose takes no arguments, so the adapter only supplies the error mapping around the call.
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

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the erasing flag through and returns the result code as int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int) subErase(erasing);
  }

  /// <summary>
  /// Wraps the object that takes over this object's identity and hands it to the managed
  /// subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
    try {
      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The three subSwapIdWith adapters differ only in which optional flags they forward. Each
  /// matches the overload its delegate was registered for.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero audit-info pointer becomes null instead of a wrapper around a null pointer, so an
  /// override can test for null to tell whether auditing information was supplied.
  /// </summary>
  private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
    try {
      audit(pAuditInfo == global::System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the DXF filer and returns the result of dxfIn as int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
    return (int) dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler,false,false));
  }

  /// <summary>
  /// Wraps the DXF filer for dxfOut. Errors are mapped as in the other void adapters.
  /// </summary>
  private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
    try {
      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code reaches this when it reads an object whose subclass overrides dwgInFields. The
  /// result code goes back as int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    return (int) dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler,false,false));
  }

  /// <summary>
  /// Native write path for an overridden dwgOutFields. A managed exception here becomes a native
  /// error, so the save fails on the native side.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native read path for an overridden dxfInFields. It returns the result code as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    return (int) dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler,false,false));
  }

  /// <summary>
  /// Native write path for an overridden dxfOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same as the DXF read adapter, but for the R12 variant of the field reader.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
    return (int) dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler,false,false));
  }

  /// <summary>
  /// Same as the DXF write adapter, but for the R12 variant of the field writer.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the merge style as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int) mergeStyle();
  }

  /// <summary>
  /// Returns the extended data for the named application as a raw result-buffer pointer. A null
  /// buffer becomes zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result buffer chain and passes it to the managed setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
    try {
      setXData(Helpers.GetRXObject<OdResBuf>(pRb,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the undo filer and the class object before the managed applyPartialUndo is called,
  /// so the override receives typed wrappers.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
    try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler,false,false), Helpers.GetRXObject<OdRxClass>(pClassObj,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is built with false as the second argument. The add and remove adapters treat
  /// the id the same way.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards a modify notice from a sub-object to the managed recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
    try {
      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the managed xmitPropagateModify. It has no arguments, so the adapter adds only error
  /// mapping.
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

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Lets a managed appendToOwner replace the id map through its ref parameter. The new map is then
  /// handed back to native code through a callback, and the packed argument is freed on every path.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
    global::System.IntPtr idMapRaw;
    global::System.IntPtr idMapCallback;
    // Splits the packed argument into the map pointer and the callback that tells native code
    // about a replaced map.
    OdSwigDirectorHelper.director_UnpackData(idMap, out idMapRaw, out idMapCallback);
    // This is the only adapter here that passes true as the third argument when it wraps, because
    // the wrapper is held in a local that the ref call can overwrite.
    OdDbIdMapping tmpidMap = Helpers.GetRXObject<OdDbIdMapping>(idMapRaw, false, true);
    try {
      // The map is passed by ref, so the override can assign a different OdDbIdMapping. That
      // change is found in the finally block.
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject,false,false), ref tmpidMap);
      return;

    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      return;
    } finally {
      // The finally block runs on success and after every catch, so a replaced map is reported
      // even when the override failed partway through.
      global::System.IntPtr idMapUpdated = OdDbIdMapping.getCPtr(tmpidMap).Handle;
      // The callback runs only when the pointer changed. For example, if the override leaves the
      // map alone, the raw and updated pointers are equal and nothing is reported.
      if (idMapRaw != idMapUpdated)
        OdSwigDirectorHelper.director_callUpdateFunction(idMapCallback, idMapUpdated);
      // The packed data is released last, after the callback has used its contents.
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps the source object and its new copy for the managed copied notification.
  /// </summary>
  private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
    try {
      copied(Helpers.GetRXObject<OdDbObject>(pObject,false,false), Helpers.GetRXObject<OdDbObject>(pNewObject,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The erased notice with the erasing flag. The overload without the flag follows.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject,false,false), erasing);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the goodbye notice, with the object wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
    try {
      goodbye(Helpers.GetRXObject<OdDbObject>(pObject,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the notice that an object was opened for modify.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the modified notice.
  /// </summary>
  private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
    try {
      modified(Helpers.GetRXObject<OdDbObject>(pObject,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the object and its modified sub-object.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
    try {
      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject,false,false), Helpers.GetRXObject<OdDbObject>(pSubObj,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the notice that a modification was undone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
    try {
      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the notice that the extended data changed.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
    try {
      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the notice that an object was unappended from its owner.
  /// </summary>
  private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
    try {
      unappended(Helpers.GetRXObject<OdDbObject>(pObject,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the notice that an object was appended again.
  /// </summary>
  private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
    try {
      reappended(Helpers.GetRXObject<OdDbObject>(pObject,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The closed object is identified by id, built with false as the second argument, and not by a
  /// wrapped object.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the notice that graphics changed.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the source as a general runtime object for copyMeFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
    try {
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource,false,false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// pMaintVer is passed to the managed method as out, and the method's int-cast version becomes
  /// the return value.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, MaintReleaseVer pMaintVer) {
    return (int) getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler,false,false), out pMaintVer);
  }

  /// <summary>
  /// The overload without the maintenance version returns only the version as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
    return (int) getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler,false,false));
  }

  /// <summary>
  /// Casts ver to DwgVersion and wraps the replacement id, then returns the replacement object as a
  /// raw pointer. A null replacement becomes zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Does the same as the previous adapter, with the save format cast to OdDb_SaveType as well.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts the format and version, maps a zero audit pointer to null as audit does, and calls
  /// composeForLoad.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, pAuditInfo == global::System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);

    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the drawable from the managed drawable() as a raw pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Attaches the wrapped field under fieldName and returns the resulting field id as a raw
  /// pointer. The lambda form is the same as in the id adapter.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, global::System.IntPtr pField) {
    return new System.Func<System.IntPtr>(() => {
      try {
        return OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField,false,false))).Handle;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Removes a field by id, built with true as the second argument, and returns the result code as
  /// int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
    return (int) removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removes a field by name and returns the removed field's id as a raw pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName) {
    return new System.Func<System.IntPtr>(() => {
      try {
        return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the class and returns the class from the managed saveAsClass as a raw pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass,false,false))).Handle;
  }

  /// <summary>
  /// The class-id pointer reaches the managed method unchanged. The result is cast to int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
    return (int) subGetClassID(pClsid);
  }

  /// <summary>
  /// The delegates are kept in fields so they stay reachable for as long as native code may call
  /// them. A delegate held only by native code could be collected, and its function pointer would
  /// then be invalid. Slot N holds the delegate for method N, or null when that method is not
  /// overridden.
  /// </summary>
  private SwigDelegateOdDbMotionPath_0 swigDelegate0;
  private SwigDelegateOdDbMotionPath_1 swigDelegate1;
  private SwigDelegateOdDbMotionPath_2 swigDelegate2;
  private SwigDelegateOdDbMotionPath_3 swigDelegate3;
  private SwigDelegateOdDbMotionPath_4 swigDelegate4;
  private SwigDelegateOdDbMotionPath_5 swigDelegate5;
  private SwigDelegateOdDbMotionPath_6 swigDelegate6;
  private SwigDelegateOdDbMotionPath_7 swigDelegate7;
  private SwigDelegateOdDbMotionPath_8 swigDelegate8;
  private SwigDelegateOdDbMotionPath_9 swigDelegate9;
  private SwigDelegateOdDbMotionPath_10 swigDelegate10;
  private SwigDelegateOdDbMotionPath_11 swigDelegate11;
  private SwigDelegateOdDbMotionPath_12 swigDelegate12;
  private SwigDelegateOdDbMotionPath_13 swigDelegate13;
  private SwigDelegateOdDbMotionPath_14 swigDelegate14;
  private SwigDelegateOdDbMotionPath_15 swigDelegate15;
  private SwigDelegateOdDbMotionPath_16 swigDelegate16;
  private SwigDelegateOdDbMotionPath_17 swigDelegate17;
  private SwigDelegateOdDbMotionPath_18 swigDelegate18;
  private SwigDelegateOdDbMotionPath_19 swigDelegate19;
  private SwigDelegateOdDbMotionPath_20 swigDelegate20;
  private SwigDelegateOdDbMotionPath_21 swigDelegate21;
  private SwigDelegateOdDbMotionPath_22 swigDelegate22;
  private SwigDelegateOdDbMotionPath_23 swigDelegate23;
  private SwigDelegateOdDbMotionPath_24 swigDelegate24;
  private SwigDelegateOdDbMotionPath_25 swigDelegate25;
  private SwigDelegateOdDbMotionPath_26 swigDelegate26;
  private SwigDelegateOdDbMotionPath_27 swigDelegate27;
  private SwigDelegateOdDbMotionPath_28 swigDelegate28;
  private SwigDelegateOdDbMotionPath_29 swigDelegate29;
  private SwigDelegateOdDbMotionPath_30 swigDelegate30;
  private SwigDelegateOdDbMotionPath_31 swigDelegate31;
  private SwigDelegateOdDbMotionPath_32 swigDelegate32;
  private SwigDelegateOdDbMotionPath_33 swigDelegate33;
  private SwigDelegateOdDbMotionPath_34 swigDelegate34;
  private SwigDelegateOdDbMotionPath_35 swigDelegate35;
  private SwigDelegateOdDbMotionPath_36 swigDelegate36;
  private SwigDelegateOdDbMotionPath_37 swigDelegate37;
  private SwigDelegateOdDbMotionPath_38 swigDelegate38;
  private SwigDelegateOdDbMotionPath_39 swigDelegate39;
  private SwigDelegateOdDbMotionPath_40 swigDelegate40;
  private SwigDelegateOdDbMotionPath_41 swigDelegate41;
  private SwigDelegateOdDbMotionPath_42 swigDelegate42;
  private SwigDelegateOdDbMotionPath_43 swigDelegate43;
  private SwigDelegateOdDbMotionPath_44 swigDelegate44;
  private SwigDelegateOdDbMotionPath_45 swigDelegate45;
  private SwigDelegateOdDbMotionPath_46 swigDelegate46;
  private SwigDelegateOdDbMotionPath_47 swigDelegate47;
  private SwigDelegateOdDbMotionPath_48 swigDelegate48;
  private SwigDelegateOdDbMotionPath_49 swigDelegate49;
  private SwigDelegateOdDbMotionPath_50 swigDelegate50;
  private SwigDelegateOdDbMotionPath_51 swigDelegate51;
  private SwigDelegateOdDbMotionPath_52 swigDelegate52;
  private SwigDelegateOdDbMotionPath_53 swigDelegate53;
  private SwigDelegateOdDbMotionPath_54 swigDelegate54;
  private SwigDelegateOdDbMotionPath_55 swigDelegate55;
  private SwigDelegateOdDbMotionPath_56 swigDelegate56;
  private SwigDelegateOdDbMotionPath_57 swigDelegate57;
  private SwigDelegateOdDbMotionPath_58 swigDelegate58;
  private SwigDelegateOdDbMotionPath_59 swigDelegate59;
  private SwigDelegateOdDbMotionPath_60 swigDelegate60;

  /// <summary>
  /// Parameter types used to find each overridable method through reflection. Array N goes with
  /// delegate N, and an empty array selects the overload that takes no parameters.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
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
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] {  };
  /// <summary>
  /// The id map parameter is declared by reference, to match the ref parameter of appendToOwner.
  /// Without MakeByRefType, GetMethod would not find the override.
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
  private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The exchangeXData flag is declared by reference, to match the out parameter of
  /// decomposeForSave.
  /// </summary>
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(OdDbField) };
  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(OdRxClass) };
  /// <summary>
  /// subGetClassID takes a raw pointer, so the type array names IntPtr instead of a wrapper type.
  /// </summary>
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(IntPtr) };
  private object locker = new object();
}

}
