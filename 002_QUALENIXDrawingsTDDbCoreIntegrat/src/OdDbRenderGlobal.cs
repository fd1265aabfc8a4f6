/*
 * Exposes a native render-settings object to managed code. Each public getter or setter passes the
 * wrapper's native pointer and its arguments to a P/Invoke entry point, then rethrows any error
 * the native call left pending. Enums and OdResult codes cross as plain ints and are cast back on
 * return. No setting is cached on the managed side, so every getter reads the native object again.
 * The file read/write overrides, isA and queryX choose between two native entry points depending
 * on whether a subclass overrides them. In the other direction, SwigDirectorConnect uses
 * reflection to register one delegate per overridden virtual, so native code can call managed
 * overrides through callbacks that turn raw pointers into wrappers and hand exceptions back to
 * native code.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

/// <summary>
/// Inherits from OdDbObject. The base gets the upcast pointer and this class keeps the pointer as
/// it was passed in, so each level of the hierarchy calls its own native entry points with the
/// pointer type those entry points expect.
/// </summary>
public class OdDbRenderGlobal : OdDbObject {
  /// <summary>
  /// Pointer passed to every OdDbRenderGlobal_ entry point. Because it is a HandleRef bound to this
  /// wrapper, the wrapper stays reachable until each P/Invoke call that uses it returns, so
  /// finalization cannot run in the middle of a call. Dispose sets it to zero, and any call made
  /// after that passes a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to native code by SwigDirectorConnect. They are kept in fields so
  /// that each lives as long as the wrapper: native code keeps only function pointers, and a
  /// delegate that no field references could be collected while those pointers are still being
  /// called. Field n goes with delegate type n, swigMethodTypes n and argument n of the connect
  /// call. It stays null when no subclass overrides that method.
  /// </summary>
  private SwigDelegateOdDbRenderGlobal_0 swigDelegate0;
  private SwigDelegateOdDbRenderGlobal_1 swigDelegate1;
  private SwigDelegateOdDbRenderGlobal_2 swigDelegate2;
  private SwigDelegateOdDbRenderGlobal_3 swigDelegate3;
  private SwigDelegateOdDbRenderGlobal_4 swigDelegate4;
  private SwigDelegateOdDbRenderGlobal_5 swigDelegate5;
  private SwigDelegateOdDbRenderGlobal_6 swigDelegate6;
  private SwigDelegateOdDbRenderGlobal_7 swigDelegate7;
  private SwigDelegateOdDbRenderGlobal_8 swigDelegate8;
  private SwigDelegateOdDbRenderGlobal_9 swigDelegate9;
  private SwigDelegateOdDbRenderGlobal_10 swigDelegate10;
  private SwigDelegateOdDbRenderGlobal_11 swigDelegate11;
  private SwigDelegateOdDbRenderGlobal_12 swigDelegate12;
  private SwigDelegateOdDbRenderGlobal_13 swigDelegate13;
  private SwigDelegateOdDbRenderGlobal_14 swigDelegate14;
  private SwigDelegateOdDbRenderGlobal_15 swigDelegate15;
  private SwigDelegateOdDbRenderGlobal_16 swigDelegate16;
  private SwigDelegateOdDbRenderGlobal_17 swigDelegate17;
  private SwigDelegateOdDbRenderGlobal_18 swigDelegate18;
  private SwigDelegateOdDbRenderGlobal_19 swigDelegate19;
  private SwigDelegateOdDbRenderGlobal_20 swigDelegate20;
  private SwigDelegateOdDbRenderGlobal_21 swigDelegate21;
  private SwigDelegateOdDbRenderGlobal_22 swigDelegate22;
  private SwigDelegateOdDbRenderGlobal_23 swigDelegate23;
  private SwigDelegateOdDbRenderGlobal_24 swigDelegate24;
  private SwigDelegateOdDbRenderGlobal_25 swigDelegate25;
  private SwigDelegateOdDbRenderGlobal_26 swigDelegate26;
  private SwigDelegateOdDbRenderGlobal_27 swigDelegate27;
  private SwigDelegateOdDbRenderGlobal_28 swigDelegate28;
  private SwigDelegateOdDbRenderGlobal_29 swigDelegate29;
  private SwigDelegateOdDbRenderGlobal_30 swigDelegate30;
  private SwigDelegateOdDbRenderGlobal_31 swigDelegate31;
  private SwigDelegateOdDbRenderGlobal_32 swigDelegate32;
  private SwigDelegateOdDbRenderGlobal_33 swigDelegate33;
  private SwigDelegateOdDbRenderGlobal_34 swigDelegate34;
  private SwigDelegateOdDbRenderGlobal_35 swigDelegate35;
  private SwigDelegateOdDbRenderGlobal_36 swigDelegate36;
  private SwigDelegateOdDbRenderGlobal_37 swigDelegate37;
  private SwigDelegateOdDbRenderGlobal_38 swigDelegate38;
  private SwigDelegateOdDbRenderGlobal_39 swigDelegate39;
  private SwigDelegateOdDbRenderGlobal_40 swigDelegate40;
  private SwigDelegateOdDbRenderGlobal_41 swigDelegate41;
  private SwigDelegateOdDbRenderGlobal_42 swigDelegate42;
  private SwigDelegateOdDbRenderGlobal_43 swigDelegate43;
  private SwigDelegateOdDbRenderGlobal_44 swigDelegate44;
  private SwigDelegateOdDbRenderGlobal_45 swigDelegate45;
  private SwigDelegateOdDbRenderGlobal_46 swigDelegate46;
  private SwigDelegateOdDbRenderGlobal_47 swigDelegate47;
  private SwigDelegateOdDbRenderGlobal_48 swigDelegate48;
  private SwigDelegateOdDbRenderGlobal_49 swigDelegate49;
  private SwigDelegateOdDbRenderGlobal_50 swigDelegate50;
  private SwigDelegateOdDbRenderGlobal_51 swigDelegate51;
  private SwigDelegateOdDbRenderGlobal_52 swigDelegate52;
  private SwigDelegateOdDbRenderGlobal_53 swigDelegate53;
  private SwigDelegateOdDbRenderGlobal_54 swigDelegate54;
  private SwigDelegateOdDbRenderGlobal_55 swigDelegate55;
  private SwigDelegateOdDbRenderGlobal_56 swigDelegate56;
  private SwigDelegateOdDbRenderGlobal_57 swigDelegate57;
  private SwigDelegateOdDbRenderGlobal_58 swigDelegate58;
  private SwigDelegateOdDbRenderGlobal_59 swigDelegate59;
  private SwigDelegateOdDbRenderGlobal_60 swigDelegate60;

  private object locker = new object();

  /// <summary>
  /// Wraps a native pointer that already exists. cMemoryOwn goes to the base constructor, and
  /// Dispose deletes the native object only while swigCMemOwn is true. A pointer that some other
  /// owner frees must therefore arrive with false, or it is deleted twice.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRenderGlobal(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer as received instead of the upcast value the base holds, because this
    // class's entry points take that pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRenderGlobal obj) {
    // A null wrapper becomes a zero handle, so passing null to any method here sends a null
    // pointer to native code instead of throwing in managed code. A disposed wrapper also yields a
    // zero handle, because Dispose clears swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing)
  {
    // Locks the instance so that two threads disposing at the same time cannot both see a nonzero
    // handle and both delete the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. Clearing the flag before the delete means a repeated or
        // reentrant Dispose finds it false and skips the delete.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbRenderGlobal(swigCPtr);
        }
        // Zeroes the handle after deleting, and also when the object is not owned. Later calls
        // then pass null, and a second Dispose skips this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, including one on an already zeroed wrapper, so the base class
      // always gets to release the upcast pointer it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns a wrapper for the native result of casting pObj to this class. A null pObj sends a
  /// zero pointer. The first flag is true here and in createObject, while desc, isA and queryX pass
  /// false.
  /// </summary>
  public static OdDbRenderGlobal cast(OdRxObject pObj) {
    OdDbRenderGlobal ret = Helpers.GetRXObject<OdDbRenderGlobal>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_cast(OdRxObject.getCPtr(pObj)), true /* add to root pool*/, true /* do not addRef*/);
    // Native errors raised during the call are stored as a pending exception rather than thrown
    // across the P/Invoke boundary. This check rethrows that exception here before ret is
    // returned, so a failed call shows up as a managed exception instead of a result. Every method
    // below repeats the same check right after its native call, and removing it would keep the
    // error from surfacing from that method.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance pointer is passed. It returns the class descriptor that the native side
  /// keeps for this type.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_desc(), false /* add to root pool*/, true /* do not addRef*/);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry point runs the native base implementation
    // directly. A call to base.isA() from inside the override then reaches native code without
    // being dispatched back through the callback to the same override, which would loop. When
    // nothing overrides isA, the ordinary virtual entry point is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_isASwigExplicitOdDbRenderGlobal(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_isA(swigCPtr)), false /* add to root pool*/, true /* do not addRef*/);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Chooses the explicit or the virtual native entry point the same way as isA, keyed on
    // swigMethodTypes0. A null protocolClass passes a zero pointer. The result is wrapped without
    // adding it to the root pool.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_queryXSwigExplicitOdDbRenderGlobal(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false /* add to root pool*/, true /* do not addRef*/);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProcedureAndDestination(OdDbRenderGlobal_Procedure nProcedure, OdDbRenderGlobal_Destination nDestination) {
    // Both enums are cast to int without any range check on the managed side, so a value outside
    // the named members is passed through unchanged. This setter returns void, so a native failure
    // can only show up through the pending-exception check, while setProcedure and setDestination
    // also return a code.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_setProcedureAndDestination(swigCPtr, (int)nProcedure, (int)nDestination);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void procedureAndDestination(out OdDbRenderGlobal_Procedure nProcedure, out OdDbRenderGlobal_Destination nDestination) {
    // The native call writes both out values directly as enums. When no exception is pending, both
    // are assigned.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_procedureAndDestination(swigCPtr, out nProcedure, out nDestination);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdResult setProcedure(OdDbRenderGlobal_Procedure nProcedure) {
    // A failure comes back as an OdResult code, not as an exception, so the caller must check the
    // returned value.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_setProcedure(swigCPtr, (int)nProcedure);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdDbRenderGlobal_Procedure procedure() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_procedure(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Casting an int to an enum in C# never fails. If native code returns a number with no named
    // member, the caller gets that raw number typed as OdDbRenderGlobal_Procedure; for example, 7
    // becomes (OdDbRenderGlobal_Procedure)7.
    return (OdDbRenderGlobal_Procedure)ret;
  }

  public OdResult setDestination(OdDbRenderGlobal_Destination nDestination) {
    // Same pattern as setProcedure: the enum is sent as an int, and the native code's verdict
    // comes back as an OdResult.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_setDestination(swigCPtr, (int)nDestination);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdDbRenderGlobal_Destination destination() {
    // Reads the stored destination again on every call. Like procedure(), an unnamed value is
    // returned as a raw enum number instead of being rejected.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_destination(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbRenderGlobal_Destination)ret;
  }

  public void setSaveEnabled(bool bEnabled) {
    // Only the flag is forwarded. The wrapper keeps no copy, so saveEnabled() always reports what
    // the native object currently holds.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_setSaveEnabled(swigCPtr, bEnabled);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool saveEnabled() {
    // Reads the native flag on every call. A change made through another wrapper of the same
    // native object is seen here.
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_saveEnabled(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setSaveFileName(string sFileName) {
    // The string is marshalled by the P/Invoke declaration. Whether the name is accepted is
    // reported only through the returned OdResult.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_setSaveFileName(swigCPtr, sFileName);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public string saveFileName() {
    // Fetches the stored name from the native object on every call. Nothing is cached in the
    // wrapper.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_saveFileName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setDimensions(int w, int h) {
    // Width and height are forwarded as is, with no managed check. Whether zero, negative or very
    // large sizes are accepted is decided natively and reported only in the returned OdResult.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_setDimensions(swigCPtr, w, h);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public void dimensions(out int w, out int h) {
    // Both out values are filled by the native call in a single round trip, so width and height
    // come from the same read.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_dimensions(swigCPtr, out w, out h);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPredefinedPresetsFirst(bool bPredefinedPresetsFirst) {
    // Passes the flag straight to the native object. Like the other bool settings, it is not held
    // in the wrapper.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_setPredefinedPresetsFirst(swigCPtr, bPredefinedPresetsFirst);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool predefinedPresetsFirst() {
    // Reads the flag back from the native object each time it is called.
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_predefinedPresetsFirst(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHighInfoLevel(bool bHighInfoLevel) {
    // Forwards the flag. The setter has no result code, so it reports failures only through the
    // pending-exception check.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_setHighInfoLevel(swigCPtr, bHighInfoLevel);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool highInfoLevel() {
    // Reads the native flag on every call.
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_highInfoLevel(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setExposureType(OdGiMrExposureType_ type) {
    // The enum is sent as an int, and the native verdict is returned as an OdResult. Out-of-range
    // values are not filtered in managed code.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_setExposureType(swigCPtr, (int)type);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdGiMrExposureType_ exposureType() {
    // The int from native code is cast back to the enum, so an unnamed value is returned as a raw
    // number.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_exposureType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdGiMrExposureType_)ret;
  }

  public string dimensionName() {
    // Only a getter exists here. The returned string comes from the native object on every call.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_dimensionName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Reads this object's fields from a DWG filer. The explicit entry point is used when a
    // subclass overrides dwgInFields, so that base calls from the override reach native code. A
    // null filer sends a zero pointer, and the read outcome is returned as an OdResult.
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_dwgInFieldsSwigExplicitOdDbRenderGlobal(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Writes the fields to the filer with the same choice of explicit or virtual entry point. It
    // returns void, so write errors appear only through the pending-exception check.
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_dwgOutFieldsSwigExplicitOdDbRenderGlobal(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // The DXF counterpart of dwgInFields, with the explicit entry point chosen using
    // swigMethodTypes23.
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_dxfInFieldsSwigExplicitOdDbRenderGlobal(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    // The DXF counterpart of dwgOutFields, using swigMethodTypes24 to decide whether the override
    // path applies.
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_dxfOutFieldsSwigExplicitOdDbRenderGlobal(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer rather than a wrapper, so subclasses can ask for the native
  /// class name of a pointer that no wrapper holds yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
	string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbRenderGlobal createObject() {
    // Creates a new native instance and wraps it with the same flags that cast uses.
    OdDbRenderGlobal ret = Helpers.GetRXObject<OdDbRenderGlobal>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_createObject(), true /* add to root pool*/, true /* do not addRef*/);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for the virtuals that a subclass actually overrides, then registers all
  /// of them with the native object in one call. Overrides that are never connected here are never
  /// reached from native code. An instance of plain OdDbRenderGlobal registers only null delegates.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the swigMethodTypes array with the same index as the delegate, so the
    // overload being detected matches the overload the callback forwards to.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbRenderGlobal_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbRenderGlobal_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbRenderGlobal_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbRenderGlobal_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbRenderGlobal_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbRenderGlobal_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbRenderGlobal_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbRenderGlobal_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbRenderGlobal_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbRenderGlobal_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbRenderGlobal_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbRenderGlobal_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbRenderGlobal_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbRenderGlobal_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbRenderGlobal_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads differ only in their type arrays 15, 16 and 17, so each is
    // detected on its own. A subclass that overrides only the one-argument form gets delegate 17
    // and nothing else.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbRenderGlobal_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbRenderGlobal_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbRenderGlobal_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbRenderGlobal_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbRenderGlobal_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbRenderGlobal_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbRenderGlobal_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbRenderGlobal_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbRenderGlobal_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbRenderGlobal_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbRenderGlobal_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbRenderGlobal_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbRenderGlobal_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbRenderGlobal_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbRenderGlobal_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbRenderGlobal_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbRenderGlobal_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbRenderGlobal_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbRenderGlobal_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbRenderGlobal_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbRenderGlobal_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbRenderGlobal_36(SwigDirectorMethodcopied);
    // The two erased overloads are told apart by arrays 37 and 38. Overriding one does not connect
    // the other.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbRenderGlobal_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbRenderGlobal_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbRenderGlobal_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbRenderGlobal_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbRenderGlobal_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbRenderGlobal_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbRenderGlobal_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbRenderGlobal_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbRenderGlobal_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbRenderGlobal_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbRenderGlobal_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbRenderGlobal_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbRenderGlobal_49(SwigDirectorMethodcopyMeFrom);
    // The getObjectSaveVersion overloads use arrays 50 and 51. Array 50 marks its second parameter
    // as by-reference, so only an override with an out or ref MaintReleaseVer parameter matches
    // it.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbRenderGlobal_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbRenderGlobal_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbRenderGlobal_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbRenderGlobal_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbRenderGlobal_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbRenderGlobal_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbRenderGlobal_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbRenderGlobal_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbRenderGlobal_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbRenderGlobal_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbRenderGlobal_60(SwigDirectorMethodsubGetClassID);
    // Passes all sixty-one delegates in index order. The position of each argument must match the
    // native side's parameter list, and unconnected slots are passed as null.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderGlobal_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Reports whether the method with this exact signature is declared in a subclass of
  /// OdDbRenderGlobal. For example, if Foo derives from OdDbRenderGlobal and overrides isA, then
  /// DeclaringType is Foo and the result is true. For a plain OdDbRenderGlobal, DeclaringType is
  /// OdDbRenderGlobal, and IsSubclassOf returns false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type for exactly this
    // parameter list. A by-reference entry in methodTypes is needed to match a ref or out
    // parameter.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbRenderGlobal));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the native class pointer without AddRef and calls the virtual queryX, which dispatches
    // to the override. If the override returns null, getCPtr turns it into a zero pointer for the
    // native caller.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false /* add to root pool*/, false /* do not addRef*/))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the native pointer of the descriptor that the override reports. A null result
    // becomes a zero pointer.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Every void callback follows this shape: wrap the raw arguments, call the virtual so the
    // override runs, and catch anything it throws. Handlers run from the most specific type to the
    // most general, and each hands the error to native code rather than letting a managed
    // exception unwind through native frames.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      // Both input-exception types, and then any other OdError, are passed to the same helper, so
      // native code receives them as OdError values.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      // Any other exception is sent as the text of ToString(), which includes its type name,
      // message and stack trace.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result of the override is returned to native code as an int.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Wrapped in a lambda because the method must return a value. The throw after each helper call
    // satisfies C# definite-return rules, since the compiler cannot know whether the helper
    // returns.
    return ((System.Func<IntPtr>) (() => {
      try {
        // The id of the override is converted to its native pointer, and that pointer is returned.
        HandleRef ret = OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        // Rethrows after handing the error to native code, so the lambda never falls through
        // without a value.
        throw e;
      } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )).Invoke();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      // The graphics-cache pointer is wrapped without AddRef before it reaches the override.
      setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // A null cache from the override becomes a zero pointer.
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The viewport-draw pointer is wrapped for the override, and the uint flags are returned
    // unchanged.
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false /* add to root pool*/, false /* do not addRef*/));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Forwards the regen flags from the override without conversion.
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      // The owner id is built with true as the second argument, like removeField by id; the other
      // id callbacks pass false.
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodsubOpen(int mode) {
    // The int mode is cast to OdDb_OpenMode for the override, and the result is returned to native
    // code as an int code.
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
    try {
      // Takes no arguments, but still converts any exception the override throws.
      subClose();
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodsubErase(bool erasing) {
    // The erasing flag is passed through as is, and the override's result is returned as an int
    // code.
    return (int)subErase(erasing);
  }

  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      // The replacement object is wrapped without AddRef before the override receives it.
      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      // The three-argument form. The id is wrapped with false, and the two swap flags are passed
      // through unchanged.
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      // The two-argument form, reached only when array 16 matched an override.
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      // The one-argument form, reached only when array 17 matched.
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      // A zero pointer reaches the override as null, not as a wrapper around a null native
      // pointer. The override must allow for null audit info.
      audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    // Wraps the DXF filer and returns the override's OdResult as an int.
    return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false /* add to root pool*/, false /* do not addRef*/));
  }

  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      // Converts exceptions the same way as the other void callbacks.
      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    // Native reads of DWG fields reach the managed override here. The override's result code is
    // returned as an int.
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false /* add to root pool*/, false /* do not addRef*/));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      // The DWG write callback. Errors are converted because there is no result value to carry
      // them.
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    // DXF field reads routed to the override. The result is returned as an int code.
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false /* add to root pool*/, false /* do not addRef*/));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      // DXF field writes routed to the override, with the same exception conversion.
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    // The R12 read variant, wrapped the same way as dxfInFields.
    return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false /* add to root pool*/, false /* do not addRef*/));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      // The R12 write variant.
      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodmergeStyle() {
    // The override's enum result is returned to native code as an int.
    return (int)mergeStyle();
  }

  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    // The app name arrives as a null-terminated UTF-16 string, as set by LPWStr. A null result
    // buffer from the override becomes a zero pointer.
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      // The result-buffer pointer is wrapped without AddRef before the override receives it.
      setXData(Helpers.GetRXObject<OdResBuf>(pRb, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      // The undo filer and the class descriptor are each wrapped without AddRef.
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false /* add to root pool*/, false /* do not addRef*/), Helpers.GetRXObject<OdRxClass>(pClassObj, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      // The reactor id is wrapped with false before it is passed to the override.
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      // Mirrors addPersistentReactor, with the same id wrapping.
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      // The sub-object pointer is wrapped for the override.
      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      // Takes no arguments. Only exceptions need converting.
      xmitPropagateModify();
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The idMap pointer does not point to the mapping itself; it points to packed data holding the
  /// mapping pointer and an update function. The override gets the mapping by ref, so it may
  /// replace it, and the finally block reports any replacement back through that function.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) 
  {
    IntPtr objectArgPtr;
    IntPtr updateFuncPtr;
    // Splits the packed data into the mapping pointer and the function used to report a
    // replacement.
    OdSwigDirectorHelper.director_UnpackData(idMap, out objectArgPtr, out updateFuncPtr);
    // Unlike the other wrapped arguments, the mapping is wrapped with the second flag true, the
    // same flag cast and createObject use.
    OdDbIdMapping objectArg = Helpers.GetRXObject<OdDbIdMapping>(objectArgPtr, false /* add to root pool*/, true /* do not addRef*/);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false /* add to root pool*/, false /* do not addRef*/), ref objectArg);
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
        // Compares the pointer after the call with the one from before. For example, if the
        // override assigns a new mapping, the two pointers differ and the update function receives
        // the new one; if the mapping is untouched, the call is skipped.
        IntPtr objectArgPtrNew = OdDbIdMapping.getCPtr(objectArg).Handle;
        if (objectArgPtr != objectArgPtrNew) {
            OdSwigDirectorHelper.director_callUpdateFunction(updateFuncPtr, objectArgPtrNew);
        }
	// Frees the packed data on every path, including after an exception.
	OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      // Both the source object and the new object are wrapped without AddRef.
      copied(Helpers.GetRXObject<OdDbObject>(pObject, false /* add to root pool*/, false /* do not addRef*/), Helpers.GetRXObject<OdDbObject>(pNewObject, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      // The two-argument erased form, which passes the erasing flag through.
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false /* add to root pool*/, false /* do not addRef*/), erasing);
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      // The one-argument erased form, reached only through delegate 38.
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      // The object pointer is wrapped for the override, and exceptions are converted.
      goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      // Same wrapping and exception conversion as goodbye.
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      // Forwards modification notices to the override.
      modified(Helpers.GetRXObject<OdDbObject>(pObject, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      // Both the object and its sub-object are wrapped without AddRef.
      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false /* add to root pool*/, false /* do not addRef*/), Helpers.GetRXObject<OdDbObject>(pSubObj, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      // Undo notices are forwarded the same way.
      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      // Xdata change notices are forwarded with the same wrapping.
      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      // The object pointer is wrapped before the override is called.
      unappended(Helpers.GetRXObject<OdDbObject>(pObject, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      // The counterpart of unappended, with identical handling.
      reappended(Helpers.GetRXObject<OdDbObject>(pObject, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      // Receives an id rather than an object, wrapped with false.
      objectClosed(new OdDbObjectId(objectId, false));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      // Graphics change notices are forwarded with the same wrapping.
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      // The source is wrapped as a plain OdRxObject, matching array 49.
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false /* add to root pool*/, false /* do not addRef*/));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
    // Calls the overload that has an out MaintReleaseVer, which is the one array 50 detects. The
    // filer is wrapped as OdDbFiler, and the version enum is returned as an int.
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false /* add to root pool*/, false /* do not addRef*/), out pMaintVer);
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    // The filer-only overload. The version enum is returned as an int.
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false /* add to root pool*/, false /* do not addRef*/));
  }

  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    // The int version is cast to DwgVersion and the replacement id is wrapped with false. The
    // object the override returns goes back as its native pointer, or zero for null.
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    // Same as the previous callback, but first casts the format int to OdDb_SaveType, matching the
    // four-entry array 53.
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      // Casts both ints to enums. A zero audit pointer becomes null, as in audit.
      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethoddrawable() {
    // A null drawable from the override becomes a zero pointer.
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    // The name arrives as LPWStr and the field is wrapped without AddRef. The resulting id is
    // returned through the same lambda-and-rethrow shape as id().
    return ((System.Func<IntPtr>) (() => {
      try {
        HandleRef ret = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false /* add to root pool*/, false /* do not addRef*/)));
        return ret.Handle;
      } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )).Invoke();
  }

  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    // The id is wrapped with true, and the override's result code is returned as an int.
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    // The by-name overload returns an id pointer, so it uses the lambda shape to satisfy definite
    // return.
    return ((System.Func<IntPtr>) (() => {
      try {
        HandleRef ret = OdDbObjectId.getCPtr(removeField(fieldName));
        return ret.Handle;
      } catch(OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )).Invoke();
  }

  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    // The class the override reports is returned as a native pointer, or zero for null.
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false /* add to root pool*/, false /* do not addRef*/))).Handle;
  }

  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    // Passes the raw class-id pointer to the override without wrapping it, and returns the result
    // as an int.
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Static signature tables shared by all instances. Array n must list exactly the managed
  /// parameter types of the overload that callback n forwards to. If an entry is wrong, GetMethod
  /// finds a different overload or none at all, and the override is never detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };

  /// <summary>
  /// An empty array selects the parameterless overload.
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

  /// <summary>
  /// Arrays 15 to 17 differ only in length, which is what keeps the three subSwapIdWith overloads
  /// apart.
  /// </summary>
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
  /// MakeByRefType matches the ref OdDbIdMapping parameter that lets appendToOwner replace the
  /// mapping.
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
  /// The by-reference MaintReleaseVer entry matches the out parameter used in the overload call.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };

  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };

  /// <summary>
  /// The by-reference bool matches decomposeForSave's out parameter. Array 53 repeats it after the
  /// added OdDb_SaveType entry.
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
  /// subGetClassID is matched on a raw IntPtr, so the override takes the pointer without any
  /// wrapper.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };

  /// <summary>
  /// Native-facing callback signatures: every wrapper type is replaced by IntPtr and every enum by
  /// int. They are listed in text order of their names (0, 1, 10, 11 and so on), but the number in
  /// the name, not the position, links each type to its field and its connect argument.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbRenderGlobal_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbRenderGlobal_1();
  public delegate void SwigDelegateOdDbRenderGlobal_10(IntPtr ownerId);
  /// <summary>
  /// The int stands in for OdDb_OpenMode, cast back in the subOpen callback.
  /// </summary>
  public delegate int SwigDelegateOdDbRenderGlobal_11(int mode);
  public delegate void SwigDelegateOdDbRenderGlobal_12();
  public delegate int SwigDelegateOdDbRenderGlobal_13(bool erasing);
  public delegate void SwigDelegateOdDbRenderGlobal_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbRenderGlobal_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbRenderGlobal_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbRenderGlobal_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbRenderGlobal_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbRenderGlobal_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbRenderGlobal_2(IntPtr pSource);
  public delegate void SwigDelegateOdDbRenderGlobal_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbRenderGlobal_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbRenderGlobal_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbRenderGlobal_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbRenderGlobal_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbRenderGlobal_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbRenderGlobal_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbRenderGlobal_27();
  /// <summary>
  /// The LPWStr attribute makes the native side pass a UTF-16 string, which reaches the callback as
  /// a managed string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbRenderGlobal_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbRenderGlobal_29(IntPtr pRb);
  public delegate int SwigDelegateOdDbRenderGlobal_3();
  public delegate void SwigDelegateOdDbRenderGlobal_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbRenderGlobal_31(IntPtr objId);
  public delegate void SwigDelegateOdDbRenderGlobal_32(IntPtr objId);
  public delegate void SwigDelegateOdDbRenderGlobal_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbRenderGlobal_34();
  /// <summary>
  /// The third pointer is the packed mapping data that appendToOwner unpacks and frees.
  /// </summary>
  public delegate void SwigDelegateOdDbRenderGlobal_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbRenderGlobal_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbRenderGlobal_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbRenderGlobal_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderGlobal_39(IntPtr pObject);
  public delegate bool SwigDelegateOdDbRenderGlobal_4();
  public delegate void SwigDelegateOdDbRenderGlobal_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderGlobal_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderGlobal_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbRenderGlobal_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderGlobal_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderGlobal_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderGlobal_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderGlobal_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbRenderGlobal_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderGlobal_49(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbRenderGlobal_5();
  /// <summary>
  /// The MaintReleaseVer is passed here by value, while the matching type array marks it as
  /// by-reference.
  /// </summary>
  public delegate int SwigDelegateOdDbRenderGlobal_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbRenderGlobal_51(IntPtr pFiler);
  /// <summary>
  /// exchangeXData is passed by value in this signature, while the override receives it as an out
  /// parameter.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbRenderGlobal_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbRenderGlobal_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbRenderGlobal_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbRenderGlobal_55();
  public delegate IntPtr SwigDelegateOdDbRenderGlobal_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbRenderGlobal_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbRenderGlobal_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbRenderGlobal_59(IntPtr pClass);
  public delegate void SwigDelegateOdDbRenderGlobal_6(IntPtr pNode);
  /// <summary>
  /// The class-id pointer passes through unchanged, and the result returns as an int.
  /// </summary>
  public delegate int SwigDelegateOdDbRenderGlobal_60(IntPtr pClsid);
  public delegate IntPtr SwigDelegateOdDbRenderGlobal_7();
  public delegate uint SwigDelegateOdDbRenderGlobal_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbRenderGlobal_9();
}
}
