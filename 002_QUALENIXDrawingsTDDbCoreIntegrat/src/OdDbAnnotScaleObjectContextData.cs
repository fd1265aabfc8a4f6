/*
 * Wraps a native annotation-scale context-data object so managed code can call it, and lets
 * managed subclasses override its virtual methods. Each public method makes a P/Invoke call and
 * then raises any error the native side left pending. When a subclass overrides the method, the
 * call goes instead to an explicit entry point that runs the native implementation. In the other
 * direction, SwigDirectorConnect hands the native object delegates for the overridden virtuals
 * only. Native code calls back through the private SwigDirectorMethod adapters, which wrap raw
 * pointers, call the virtual method and forward managed exceptions. Delegate slot, swigMethodTypes
 * array and method share one index.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDbObjectContextData and keeps its own handle to the same native object. The base
/// class stores the pointer after the upcast conversion, and this class stores the pointer exactly
/// as it was passed in. Both handles are given up in Dispose: this class's first, then the base
/// class's through base.Dispose.
/// </summary>
public class OdDbAnnotScaleObjectContextData : OdDbObjectContextData {
  /// <summary>
  /// Native pointer as given to the constructor, not the upcast one; every P/Invoke call in this
  /// class passes it. Dispose replaces it with a zero handle, and Dispose tests for that zero
  /// handle, so its cleanup runs at most once per wrapper.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Hidden from IntelliSense because it adopts a raw native pointer. cMemoryOwn decides whether
  /// Dispose deletes the native object. The same pointer is passed through the upcast entry point
  /// before the base constructor stores it, so the base and this class each address the object
  /// through their own native type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAnnotScaleObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAnnotScaleObjectContextData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance, so two threads that dispose at once cannot both reach the delete call.
  /// The ownership flag is cleared before the delete, so a second pass through this code sees it
  /// false. The handle is zeroed whether or not this wrapper owned the object. base.Dispose runs
  /// last and still inside the lock, so the base class releases its own upcast handle after this
  /// class is done.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a wrapper built with cMemoryOwn false
        // just drops its pointer and leaves the object alive for whoever owns it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbAnnotScaleObjectContextData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// There is one field per overridable virtual method, with the same index as the delegate type
  /// and the swigMethodTypes array. Native code keeps only a function pointer to each callback, and
  /// the garbage collector does not track such pointers. These fields therefore keep every delegate
  /// reachable for as long as this wrapper lives. A field stays null when the subclass does not
  /// override that method.
  /// </summary>
  SwigDelegateOdDbAnnotScaleObjectContextData_0 swigDelegate0;
  SwigDelegateOdDbAnnotScaleObjectContextData_1 swigDelegate1;
  SwigDelegateOdDbAnnotScaleObjectContextData_2 swigDelegate2;
  SwigDelegateOdDbAnnotScaleObjectContextData_3 swigDelegate3;
  SwigDelegateOdDbAnnotScaleObjectContextData_4 swigDelegate4;
  SwigDelegateOdDbAnnotScaleObjectContextData_5 swigDelegate5;
  SwigDelegateOdDbAnnotScaleObjectContextData_6 swigDelegate6;
  SwigDelegateOdDbAnnotScaleObjectContextData_7 swigDelegate7;
  SwigDelegateOdDbAnnotScaleObjectContextData_8 swigDelegate8;
  SwigDelegateOdDbAnnotScaleObjectContextData_9 swigDelegate9;
  SwigDelegateOdDbAnnotScaleObjectContextData_10 swigDelegate10;
  SwigDelegateOdDbAnnotScaleObjectContextData_11 swigDelegate11;
  SwigDelegateOdDbAnnotScaleObjectContextData_12 swigDelegate12;
  SwigDelegateOdDbAnnotScaleObjectContextData_13 swigDelegate13;
  SwigDelegateOdDbAnnotScaleObjectContextData_14 swigDelegate14;
  SwigDelegateOdDbAnnotScaleObjectContextData_15 swigDelegate15;
  SwigDelegateOdDbAnnotScaleObjectContextData_16 swigDelegate16;
  SwigDelegateOdDbAnnotScaleObjectContextData_17 swigDelegate17;
  SwigDelegateOdDbAnnotScaleObjectContextData_18 swigDelegate18;
  SwigDelegateOdDbAnnotScaleObjectContextData_19 swigDelegate19;
  SwigDelegateOdDbAnnotScaleObjectContextData_20 swigDelegate20;
  SwigDelegateOdDbAnnotScaleObjectContextData_21 swigDelegate21;
  SwigDelegateOdDbAnnotScaleObjectContextData_22 swigDelegate22;
  SwigDelegateOdDbAnnotScaleObjectContextData_23 swigDelegate23;
  SwigDelegateOdDbAnnotScaleObjectContextData_24 swigDelegate24;
  SwigDelegateOdDbAnnotScaleObjectContextData_25 swigDelegate25;
  SwigDelegateOdDbAnnotScaleObjectContextData_26 swigDelegate26;
  SwigDelegateOdDbAnnotScaleObjectContextData_27 swigDelegate27;
  SwigDelegateOdDbAnnotScaleObjectContextData_28 swigDelegate28;
  SwigDelegateOdDbAnnotScaleObjectContextData_29 swigDelegate29;
  SwigDelegateOdDbAnnotScaleObjectContextData_30 swigDelegate30;
  SwigDelegateOdDbAnnotScaleObjectContextData_31 swigDelegate31;
  SwigDelegateOdDbAnnotScaleObjectContextData_32 swigDelegate32;
  SwigDelegateOdDbAnnotScaleObjectContextData_33 swigDelegate33;
  SwigDelegateOdDbAnnotScaleObjectContextData_34 swigDelegate34;
  SwigDelegateOdDbAnnotScaleObjectContextData_35 swigDelegate35;
  SwigDelegateOdDbAnnotScaleObjectContextData_36 swigDelegate36;
  SwigDelegateOdDbAnnotScaleObjectContextData_37 swigDelegate37;
  SwigDelegateOdDbAnnotScaleObjectContextData_38 swigDelegate38;
  SwigDelegateOdDbAnnotScaleObjectContextData_39 swigDelegate39;
  SwigDelegateOdDbAnnotScaleObjectContextData_40 swigDelegate40;
  SwigDelegateOdDbAnnotScaleObjectContextData_41 swigDelegate41;
  SwigDelegateOdDbAnnotScaleObjectContextData_42 swigDelegate42;
  SwigDelegateOdDbAnnotScaleObjectContextData_43 swigDelegate43;
  SwigDelegateOdDbAnnotScaleObjectContextData_44 swigDelegate44;
  SwigDelegateOdDbAnnotScaleObjectContextData_45 swigDelegate45;
  SwigDelegateOdDbAnnotScaleObjectContextData_46 swigDelegate46;
  SwigDelegateOdDbAnnotScaleObjectContextData_47 swigDelegate47;
  SwigDelegateOdDbAnnotScaleObjectContextData_48 swigDelegate48;
  SwigDelegateOdDbAnnotScaleObjectContextData_49 swigDelegate49;
  SwigDelegateOdDbAnnotScaleObjectContextData_50 swigDelegate50;
  SwigDelegateOdDbAnnotScaleObjectContextData_51 swigDelegate51;
  SwigDelegateOdDbAnnotScaleObjectContextData_52 swigDelegate52;
  SwigDelegateOdDbAnnotScaleObjectContextData_53 swigDelegate53;
  SwigDelegateOdDbAnnotScaleObjectContextData_54 swigDelegate54;
  SwigDelegateOdDbAnnotScaleObjectContextData_55 swigDelegate55;
  SwigDelegateOdDbAnnotScaleObjectContextData_56 swigDelegate56;
  SwigDelegateOdDbAnnotScaleObjectContextData_57 swigDelegate57;
  SwigDelegateOdDbAnnotScaleObjectContextData_58 swigDelegate58;
  SwigDelegateOdDbAnnotScaleObjectContextData_59 swigDelegate59;
  SwigDelegateOdDbAnnotScaleObjectContextData_60 swigDelegate60;
  SwigDelegateOdDbAnnotScaleObjectContextData_61 swigDelegate61;
  SwigDelegateOdDbAnnotScaleObjectContextData_62 swigDelegate62;
  SwigDelegateOdDbAnnotScaleObjectContextData_63 swigDelegate63;
  SwigDelegateOdDbAnnotScaleObjectContextData_64 swigDelegate64;
  SwigDelegateOdDbAnnotScaleObjectContextData_65 swigDelegate65;
  SwigDelegateOdDbAnnotScaleObjectContextData_66 swigDelegate66;
  SwigDelegateOdDbAnnotScaleObjectContextData_67 swigDelegate67;
  private object locker = new object();

  /// <summary>
  /// Declared new because it hides the inherited static cast, which returns the base wrapper type.
  /// The native side performs the cast on pObj's pointer, and GetRXObject wraps whatever pointer
  /// comes back as this class. The first flag is true here and in createObject, but false in desc,
  /// isA and queryX.
  /// </summary>
  public static new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAnnotScaleObjectContextData cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAnnotScaleObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAnnotScaleObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw into managed frames, so a failure during the call is stored as a
    // pending exception and raised here. The check has to sit between the call and the return.
    // Otherwise the caller would receive ret with no sign that the call failed.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of this type itself, whatever the instance is; isA is the
  /// per-instance counterpart. Declared new to hide the base class's static desc.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the native entry point by override. Example: a plain instance gets
  /// OdDbAnnotScaleObjectContextData.isA from reflection, and IsSubclassOf on its own type is
  /// false, so the ordinary virtual entry point runs. A subclass ScaleData that overrides isA and
  /// calls base.isA() gets ScaleData.isA, which is a subclass method, so the explicit entry point
  /// runs the native implementation directly. Without that, native dispatch would call back into
  /// ScaleData.isA without end.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_isASwigExplicitOdDbAnnotScaleObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, tested against swigMethodTypes0, the single OdRxClass parameter.
  /// The protocol class is converted with OdRxClass.getCPtr for either entry point. The returned
  /// extension object is wrapped by GetRXObject with both flags false, as isA does.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_queryXSwigExplicitOdDbAnnotScaleObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test uses swigMethodTypes63, an empty array, so only a parameterless context
  /// method in a subclass counts as an override. The wrapped result is typed as OdDbObjectContext.
  /// </summary>
  public override OdDbObjectContext context() {
    OdDbObjectContext ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(SwigDerivedClassHasMethod("context", swigMethodTypes63) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_contextSwigExplicitOdDbAnnotScaleObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_context(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the pending-exception check is the only sign of failure. swigMethodTypes65
  /// lists the single OdDbObjectContext parameter and must stay at the same index as delegate 65.
  /// Otherwise an override would be detected against the wrong signature, and the call would take
  /// the wrong entry point.
  /// </summary>
  public override void setContext(OdDbObjectContext arg0) {
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_setContextSwigExplicitOdDbAnnotScaleObjectContextData(swigCPtr, OdDbObjectContext.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_setContext(swigCPtr, OdDbObjectContext.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual here rather than override, so it is the method this class adds for subclasses
  /// to override. The native call writes the scale into arg0, and its integer status is cast to
  /// OdResult for the caller. The test uses swigMethodTypes67, a by-reference double, because
  /// reflection sees an out parameter as a by-reference type; a plain typeof(double) would never
  /// match.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getScale(out double arg0) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("getScale", swigMethodTypes67) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_getScaleSwigExplicitOdDbAnnotScaleObjectContextData(swigCPtr, out arg0) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_getScale(swigCPtr, out arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads this object's DXF fields from pFiler, choosing the entry point with swigMethodTypes23.
  /// The native integer status is cast to OdResult, so its numeric values must line up with the
  /// enum.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_dxfInFieldsSwigExplicitOdDbAnnotScaleObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the fields through pFiler, with the override test at index 24. Unlike dxfInFields it
  /// returns no status, so a failure surfaces only as the pending exception raised on the next
  /// line.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_dxfOutFieldsSwigExplicitOdDbAnnotScaleObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and taking a raw pointer, so it needs no wrapper instance. It returns the class name
  /// the native side reports for ptr.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it. It passes the same GetRXObject flags as cast, both
  /// true. A pending native error is raised before any wrapper is handed back.
  /// </summary>
  public static QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAnnotScaleObjectContextData createObject() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAnnotScaleObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAnnotScaleObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers managed callbacks with the native object. Each test asks whether the runtime type
  /// overrides a method with exactly the parameter list in the matching swigMethodTypes array, and
  /// only then creates a delegate. Example: a subclass that overrides only getScale ends with
  /// swigDelegate67 set and the other sixty-seven fields null. All sixty-eight values, nulls
  /// included, are still passed on.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAnnotScaleObjectContextData_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAnnotScaleObjectContextData_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAnnotScaleObjectContextData_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAnnotScaleObjectContextData_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAnnotScaleObjectContextData_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAnnotScaleObjectContextData_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAnnotScaleObjectContextData_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAnnotScaleObjectContextData_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAnnotScaleObjectContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAnnotScaleObjectContextData_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAnnotScaleObjectContextData_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAnnotScaleObjectContextData_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAnnotScaleObjectContextData_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAnnotScaleObjectContextData_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAnnotScaleObjectContextData_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads under one name. Arrays 15, 16 and 17 hold three, two and
    // one parameter types, so reflection tells them apart, and each overload is bound to its own
    // __SWIG_n adapter.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAnnotScaleObjectContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAnnotScaleObjectContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAnnotScaleObjectContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAnnotScaleObjectContextData_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAnnotScaleObjectContextData_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAnnotScaleObjectContextData_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAnnotScaleObjectContextData_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAnnotScaleObjectContextData_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAnnotScaleObjectContextData_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAnnotScaleObjectContextData_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAnnotScaleObjectContextData_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAnnotScaleObjectContextData_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAnnotScaleObjectContextData_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAnnotScaleObjectContextData_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAnnotScaleObjectContextData_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAnnotScaleObjectContextData_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAnnotScaleObjectContextData_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAnnotScaleObjectContextData_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAnnotScaleObjectContextData_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAnnotScaleObjectContextData_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAnnotScaleObjectContextData_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAnnotScaleObjectContextData_36(SwigDirectorMethodcopied);
    // The two erased overloads are told apart by swigMethodTypes37, which holds an object and a
    // bool, and swigMethodTypes38, which holds only the object.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAnnotScaleObjectContextData_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAnnotScaleObjectContextData_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAnnotScaleObjectContextData_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAnnotScaleObjectContextData_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAnnotScaleObjectContextData_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAnnotScaleObjectContextData_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAnnotScaleObjectContextData_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAnnotScaleObjectContextData_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAnnotScaleObjectContextData_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAnnotScaleObjectContextData_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAnnotScaleObjectContextData_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAnnotScaleObjectContextData_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAnnotScaleObjectContextData_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion and decomposeForSave each have two overloads. Arrays 50 and 52/53
    // contain by-reference types, so they match only overloads whose signatures have those ref or
    // out parameters.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAnnotScaleObjectContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAnnotScaleObjectContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAnnotScaleObjectContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAnnotScaleObjectContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAnnotScaleObjectContextData_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAnnotScaleObjectContextData_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAnnotScaleObjectContextData_56(SwigDirectorMethodsetField);
    // removeField is overloaded by id (types 57) and by name (types 58). The two slots bind to
    // adapters with different return types, int and IntPtr.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAnnotScaleObjectContextData_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAnnotScaleObjectContextData_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAnnotScaleObjectContextData_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAnnotScaleObjectContextData_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAnnotScaleObjectContextData_61(SwigDirectorMethoddwgInContextData);
    if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAnnotScaleObjectContextData_62(SwigDirectorMethoddwgOutContextData);
    if (SwigDerivedClassHasMethod("context", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAnnotScaleObjectContextData_63(SwigDirectorMethodcontext);
    if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAnnotScaleObjectContextData_64(SwigDirectorMethodmatchesContext);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAnnotScaleObjectContextData_65(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAnnotScaleObjectContextData_66(SwigDirectorMethodsetContextToNull);
    // getScale is the last slot, and it is the only one for a method this class declares as
    // virtual rather than overrides.
    if (SwigDerivedClassHasMethod("getScale", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAnnotScaleObjectContextData_67(SwigDirectorMethodgetScale);

    // The native side receives the delegates by position, so slot n must be swigDelegate n.
    // Inserting, removing or reordering an argument here without matching changes on the native
    // side would bind callbacks to the wrong virtual methods.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotScaleObjectContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, public or not,
  /// instance only. It reports an override when the declaring type lies strictly below this class.
  /// Example: for ScaleData overriding getScale, the lookup returns ScaleData.getScale, whose
  /// declaring type ScaleData is a subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict: it returns false when DeclaringType is
    // OdDbAnnotScaleObjectContextData itself, or an ancestor when the method is only inherited. So
    // a method that was never overridden below this class counts as no override.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAnnotScaleObjectContextData));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this only when a subclass overrides queryX. It wraps the raw protocol class
  /// pointer and calls the virtual queryX, which reaches the override, then returns the raw pointer
  /// from the result's HandleRef. If the override calls base.queryX, the explicit entry point is
  /// used, so control does not come back here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA())).Handle;
  }

  /// <summary>
  /// Every void adapter below follows this pattern: wrap the arguments, call the virtual, and
  /// translate exceptions. OdEdEmptyInput, OdEdOtherInput and OdError each go to
  /// throw_native_OdError with their own type. Any other exception is reduced to its ToString text
  /// for throw_native_exception_string. The catch of Exception has to stay last, since C# rejects a
  /// specific catch placed after it.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int for the native caller, so it keeps the numeric value the
  /// override produced.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Returns the override's bool unchanged; there is no conversion and no catch block.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// When an adapter must return a value and also forward exceptions, its body is wrapped in a
  /// Func&lt;IntPtr&gt; invoked at once. Each catch forwards the error and then rethrows. That way
  /// every path of the lambda either returns or throws, as C# requires of a lambda with a return
  /// type.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        // The id returned by the override is reduced to the raw pointer held in its OdDbStub
        // HandleRef.
        IntPtr ptr_ret = (QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id())).Handle;
        return ptr_ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the raw cache pointer as an OdGsCache with both GetRXObject flags false before calling
  /// setGsNode. Exceptions are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache object the override hands back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return (QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode())).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped as OdGiViewportDraw, and the uint flags come back
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's flags with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the OdDbObjectId with true as its second argument, as removeField__SWIG_0 also does.
  /// The subSwapIdWith, reactor and objectClosed adapters pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native mode integer is cast to OdDb_OpenMode, and the result back to int. Both enums
  /// therefore rely on numeric values that match the native ones.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes no arguments; only the exception forwarding distinguishes it from a direct call.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erasing is passed through as given, and the status is cast to int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object pointer as OdDbObject before handing it to subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Three-argument form: the other object's id is wrapped, and both swap flags pass through
  /// unchanged.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument form of the same swap, bound to slot 16.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument form, bound to slot 17; the C# overload that takes only an OdDbObjectId is the
  /// one called.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pAuditInfo becomes a null argument rather than a wrapper around a null pointer, so an
  /// override can test for null. composeForLoad treats its audit pointer the same way.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The filer is wrapped as OdDbDxfFiler, and the override's result enum is returned as an integer
  /// status.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void counterpart of dxfIn; errors reach native code only through the forwarding helpers.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as dxfIn, but the filer is wrapped as OdDbDwgFiler.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps the DWG filer and forwards exceptions as in copyFrom.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached only when a subclass overrides dxfInFields. If that override calls base.dxfInFields,
  /// the base takes the explicit entry point and does not come back here.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Callback for dxfOutFields; it is paired with the public method through index 24 in both the
  /// delegate and the type array.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The R12 variants have their own slots, 25 and 26, with the same DXF filer wrapping.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's merge style cast to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives as a UTF-16 string through LPWStr marshalling and reaches the override as a
  /// .NET string. The returned OdResBuf is reduced to its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return (OdResBuf.getCPtr(xData(regappName))).Handle;
  }

  /// <summary>
  /// Wraps the result buffer pointer as OdResBuf before setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both pointers are wrapped, the undo filer as OdDbDwgFiler and the class as OdRxClass, and
  /// passed in that order.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor's id is wrapped with false as the second OdDbObjectId argument.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of addPersistentReactor, with the same id wrapping.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments and only forwards exceptions.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id map arrives as packed data rather than a plain object pointer. It is unpacked into the
  /// native mapping pointer and a second value used to report a replacement. The mapping is wrapped
  /// and passed by ref. If the override assigns a different mapping to idMap, the finally block
  /// reports the new pointer back. Example: if the override leaves idMap alone, idMap_new equals
  /// idMap_native and nothing is reported.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr idMap_native, idMap_unused;
    // The unpacking has to happen before the try, so both outputs exist in the finally block even
    // when the override throws.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_native, out idMap_unused);
    // Unlike the other wrappers here, the mapping is wrapped with true as the third flag.
    OdDbIdMapping idMap_local = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap_native, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_local);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Runs after the exception forwarding as well, so a replaced mapping is still reported when
      // the override fails.
      IntPtr idMap_new = (OdDbIdMapping.getCPtr(idMap_local)).Handle;
      if (idMap_native != idMap_new) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_unused, idMap_new);
      }
      // The packed data is freed exactly once on every path, after the comparison that reads
      // idMap_native.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// The adapters from here to modifiedGraphics take one or two object pointers, wrap each as
  /// OdDbObject with both flags false, and call the same-named virtual. They forward errors just as
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument erased, bound to slot 37; erasing passes through unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument erased, bound to slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the object and the sub-object in native order; swapping them would hand the override
  /// the wrong roles.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike its neighbours, it receives an object id rather than an object pointer, and wraps it
  /// with false as the second argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the source as a plain OdRxObject, the same as copyFrom, since the parameter type is not
  /// narrowed.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer as OdDbFiler and casts the returned version enum to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Single-argument overload, with the same filer wrapping and int conversion.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The version integer is cast to DwgVersion and replaceId is wrapped. The pointer of the object
  /// the override returns goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return (OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData))).Handle;
  }

  /// <summary>
  /// Adds the save format, cast to OdDb_SaveType ahead of the version. Otherwise it matches the
  /// three-argument overload.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return (OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData))).Handle;
  }

  /// <summary>
  /// Casts format and version to their enums; a zero audit pointer becomes null, as in audit.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the OdGiDrawable the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return (QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable())).Handle;
  }

  /// <summary>
  /// The field name arrives as a UTF-16 string and the field pointer is wrapped as OdDbField. The
  /// id of the stored field is returned as a raw pointer, using the same lambda pattern as id.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new Func<IntPtr>(() => {
      try {
        IntPtr ptr_ret = (OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)))).Handle;
        return ptr_ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the field id with true as the second argument and returns the status as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removal by name returns an id, not a status, so it needs the lambda pattern that lets a
  /// value-returning adapter forward exceptions.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return new Func<IntPtr>(() => {
      try {
        IntPtr ptr_ret = (OdDbObjectId.getCPtr(removeField(fieldName))).Handle;
        return ptr_ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the class pointer, calls saveAsClass, and returns the raw pointer of the class the
  /// override picks.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false)))).Handle;
  }

  /// <summary>
  /// pClsid passes through as a raw IntPtr with no wrapping, matching swigMethodTypes60, which
  /// lists System.IntPtr.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Wraps the DWG filer for the override, which reads the context-data portion, and returns the
  /// status as int.
  /// </summary>
  private int SwigDirectorMethoddwgInContextData(IntPtr arg0) {
    return (int)dwgInContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
  }

  /// <summary>
  /// Write-side counterpart of dwgInContextData, with exceptions forwarded.
  /// </summary>
  private void SwigDirectorMethoddwgOutContextData(IntPtr arg0) {
    try {
      dwgOutContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the context the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodcontext() {
    return OdDbObjectContext.getCPtr(context()).Handle;
  }

  /// <summary>
  /// Wraps the candidate context and returns the override's bool directly.
  /// </summary>
  private bool SwigDirectorMethodmatchesContext(IntPtr arg0) {
    return matchesContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
  }

  /// <summary>
  /// Callback for setContext, which is connected to this adapter through index 65 in the delegate
  /// and the type array.
  /// </summary>
  private void SwigDirectorMethodsetContext(IntPtr arg0) {
    try {
      setContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments and forwards exceptions from setContextToNull as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetContextToNull() {
    try {
      setContextToNull();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the OdResult from getScale to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodgetScale(double arg0) {
    return (int)getScale(out arg0);
  }

  /// <summary>
  /// Callback signatures, in the same index order as the fields and the type arrays. Objects cross
  /// as IntPtr, enums as int, and strings as UTF-16 through LPWStr. Each adapter above must match
  /// its delegate's signature exactly, or constructing the delegate in SwigDirectorConnect will not
  /// compile.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAnnotScaleObjectContextData_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAnnotScaleObjectContextData_1();
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAnnotScaleObjectContextData_3();
  public delegate bool SwigDelegateOdDbAnnotScaleObjectContextData_4();
  public delegate IntPtr SwigDelegateOdDbAnnotScaleObjectContextData_5();
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAnnotScaleObjectContextData_7();
  public delegate uint SwigDelegateOdDbAnnotScaleObjectContextData_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAnnotScaleObjectContextData_9();
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAnnotScaleObjectContextData_11(int mode);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_12();
  public delegate int SwigDelegateOdDbAnnotScaleObjectContextData_13(bool erasing);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAnnotScaleObjectContextData_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAnnotScaleObjectContextData_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAnnotScaleObjectContextData_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAnnotScaleObjectContextData_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAnnotScaleObjectContextData_27();
  /// <summary>
  /// Declares the string as LPWStr, so the native side must pass a wide-character string; the
  /// adapter uses the same marshalling.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAnnotScaleObjectContextData_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_34();
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbAnnotScaleObjectContextData_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAnnotScaleObjectContextData_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAnnotScaleObjectContextData_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAnnotScaleObjectContextData_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbAnnotScaleObjectContextData_55();
  public delegate IntPtr SwigDelegateOdDbAnnotScaleObjectContextData_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAnnotScaleObjectContextData_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAnnotScaleObjectContextData_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAnnotScaleObjectContextData_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbAnnotScaleObjectContextData_60(IntPtr pClsid);
  public delegate int SwigDelegateOdDbAnnotScaleObjectContextData_61(IntPtr arg0);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_62(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDbAnnotScaleObjectContextData_63();
  public delegate bool SwigDelegateOdDbAnnotScaleObjectContextData_64(IntPtr arg0);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_65(IntPtr arg0);
  public delegate void SwigDelegateOdDbAnnotScaleObjectContextData_66();
  public delegate int SwigDelegateOdDbAnnotScaleObjectContextData_67(double arg0);

  /// <summary>
  /// Exact parameter lists for the override test in SwigDerivedClassHasMethod, one per slot. An
  /// empty array matches only a parameterless method, and the element order must follow the C#
  /// declaration. These lists name the managed types the overrides take, not the raw types the
  /// delegates carry.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(System.Boolean) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Arrays 15 to 17 differ only in length, and that difference alone picks the right subSwapIdWith
  /// overload during the lookup.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(System.Boolean), typeof(System.Boolean) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(System.Boolean) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(System.String) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// The ref OdDbIdMapping parameter is reflected as a by-reference type. Without MakeByRefType, a
  /// subclass's appendToOwner override would never be detected.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(System.Boolean) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// The out MaintReleaseVer parameter also needs MakeByRefType, and so do the out bool in arrays
  /// 52 and 53.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(System.Boolean).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(System.Boolean).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(System.String), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(System.String) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Lists System.IntPtr because subGetClassID takes the raw pointer itself rather than a wrapper.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(System.IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes63 = new Type[] {  };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContext) };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContext) };
  private static Type[] swigMethodTypes66 = new Type[] {  };
  /// <summary>
  /// Matches the out double in getScale. The public getScale and SwigDirectorConnect both use this
  /// array, so the override test there and the callback registration agree.
  /// </summary>
  private static Type[] swigMethodTypes67 = new Type[] { typeof(double).MakeByRefType() };
}
}
