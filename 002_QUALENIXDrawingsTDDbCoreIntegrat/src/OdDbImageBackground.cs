/*
 * Wraps a native image-background object so managed code can set and read its image file, fit and
 * aspect flags, tiling, offsets and scales, and can load or save it through DWG and DXF filers.
 * Each public wrapper passes swigCPtr to a TD_DbCoreIntegrated_GlobalsPINVOKE entry and then
 * rethrows any exception left pending by that call. Members a subclass may override first ask
 * SwigDerivedClassHasMethod whether a managed subclass overrides them, and if so call the explicit
 * native entry instead of the virtual one. Calls in the other direction go through
 * SwigDirectorConnect, which builds one delegate per overridden member and hands them all to the
 * native object. Native code then calls the SwigDirectorMethod handlers, which wrap raw pointers,
 * call the managed override and turn exceptions into native errors. Dispose deletes the native
 * object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds two pointers to one native object: swigCPtr for this class's own entries, and the upcast
/// pointer kept by OdDbBackground. The swigDelegate fields, the swigMethodTypes arrays and the
/// SwigDelegate types share one numbering. Delegate N is created only when the overload described
/// by swigMethodTypes N is overridden, and it is passed in position N of director_connect.
/// </summary>
public class OdDbImageBackground : OdDbBackground {
  /// <summary>
  /// Native pointer seen as OdDbImageBackground. It is set once in the constructor and replaced by
  /// a zero handle in Dispose. After that, every wrapper below passes a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates for native-to-managed calls, one per overridable member. They are kept in
  /// fields rather than locals because director_connect gives native code function pointers taken
  /// from them. A delegate that managed code no longer references can be collected by the garbage
  /// collector, which would leave those pointers dangling. Fields for members the subclass does not
  /// override stay null.
  /// </summary>
  private SwigDelegateOdDbImageBackground_0 swigDelegate0;
  private SwigDelegateOdDbImageBackground_1 swigDelegate1;
  private SwigDelegateOdDbImageBackground_2 swigDelegate2;
  private SwigDelegateOdDbImageBackground_3 swigDelegate3;
  private SwigDelegateOdDbImageBackground_4 swigDelegate4;
  private SwigDelegateOdDbImageBackground_5 swigDelegate5;
  private SwigDelegateOdDbImageBackground_6 swigDelegate6;
  private SwigDelegateOdDbImageBackground_7 swigDelegate7;
  private SwigDelegateOdDbImageBackground_8 swigDelegate8;
  private SwigDelegateOdDbImageBackground_9 swigDelegate9;
  private SwigDelegateOdDbImageBackground_10 swigDelegate10;
  private SwigDelegateOdDbImageBackground_11 swigDelegate11;
  private SwigDelegateOdDbImageBackground_12 swigDelegate12;
  private SwigDelegateOdDbImageBackground_13 swigDelegate13;
  private SwigDelegateOdDbImageBackground_14 swigDelegate14;
  private SwigDelegateOdDbImageBackground_15 swigDelegate15;
  private SwigDelegateOdDbImageBackground_16 swigDelegate16;
  private SwigDelegateOdDbImageBackground_17 swigDelegate17;
  private SwigDelegateOdDbImageBackground_18 swigDelegate18;
  private SwigDelegateOdDbImageBackground_19 swigDelegate19;
  private SwigDelegateOdDbImageBackground_20 swigDelegate20;
  private SwigDelegateOdDbImageBackground_21 swigDelegate21;
  private SwigDelegateOdDbImageBackground_22 swigDelegate22;
  private SwigDelegateOdDbImageBackground_23 swigDelegate23;
  private SwigDelegateOdDbImageBackground_24 swigDelegate24;
  private SwigDelegateOdDbImageBackground_25 swigDelegate25;
  private SwigDelegateOdDbImageBackground_26 swigDelegate26;
  private SwigDelegateOdDbImageBackground_27 swigDelegate27;
  private SwigDelegateOdDbImageBackground_28 swigDelegate28;
  private SwigDelegateOdDbImageBackground_29 swigDelegate29;
  private SwigDelegateOdDbImageBackground_30 swigDelegate30;
  private SwigDelegateOdDbImageBackground_31 swigDelegate31;
  private SwigDelegateOdDbImageBackground_32 swigDelegate32;
  private SwigDelegateOdDbImageBackground_33 swigDelegate33;
  private SwigDelegateOdDbImageBackground_34 swigDelegate34;
  private SwigDelegateOdDbImageBackground_35 swigDelegate35;
  private SwigDelegateOdDbImageBackground_36 swigDelegate36;
  private SwigDelegateOdDbImageBackground_37 swigDelegate37;
  private SwigDelegateOdDbImageBackground_38 swigDelegate38;
  private SwigDelegateOdDbImageBackground_39 swigDelegate39;
  private SwigDelegateOdDbImageBackground_40 swigDelegate40;
  private SwigDelegateOdDbImageBackground_41 swigDelegate41;
  private SwigDelegateOdDbImageBackground_42 swigDelegate42;
  private SwigDelegateOdDbImageBackground_43 swigDelegate43;
  private SwigDelegateOdDbImageBackground_44 swigDelegate44;
  private SwigDelegateOdDbImageBackground_45 swigDelegate45;
  private SwigDelegateOdDbImageBackground_46 swigDelegate46;
  private SwigDelegateOdDbImageBackground_47 swigDelegate47;
  private SwigDelegateOdDbImageBackground_48 swigDelegate48;
  private SwigDelegateOdDbImageBackground_49 swigDelegate49;
  private SwigDelegateOdDbImageBackground_50 swigDelegate50;
  private SwigDelegateOdDbImageBackground_51 swigDelegate51;
  private SwigDelegateOdDbImageBackground_52 swigDelegate52;
  private SwigDelegateOdDbImageBackground_53 swigDelegate53;
  private SwigDelegateOdDbImageBackground_54 swigDelegate54;
  private SwigDelegateOdDbImageBackground_55 swigDelegate55;
  private SwigDelegateOdDbImageBackground_56 swigDelegate56;
  private SwigDelegateOdDbImageBackground_57 swigDelegate57;
  private SwigDelegateOdDbImageBackground_58 swigDelegate58;
  private SwigDelegateOdDbImageBackground_59 swigDelegate59;
  private SwigDelegateOdDbImageBackground_60 swigDelegate60;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base wrapper receives the pointer converted by
  /// OdDbImageBackground_SWIGUpcast, because in native code the base part of an object can sit at a
  /// different address than the object itself. This class keeps the unconverted cPtr for its own
  /// entries. cMemoryOwn goes to the base and later decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImageBackground(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native entries the raw handle of an instance. A null instance becomes a zero handle, so
  /// the native side receives a null pointer instead of the call failing with a managed null
  /// reference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImageBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the whole release under lock(this), so two threads disposing at once cannot both see a
  /// live handle and both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is checked here, so a wrapper made over a native object it does not
        // own only forgets its pointer and never deletes the object.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so no later path in this wrapper still
          // sees ownership and deletes a second time.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbImageBackground(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. A second Dispose
        // therefore finds IntPtr.Zero and skips the block. Example: the first call deletes (if
        // owning) and zeroes the handle, and the second call goes straight to base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose is reached on every call, including repeated ones, so OdDbBackground's own
      // cleanup runs regardless of the state of swigCPtr.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps the pointer it returns. A null pObj
  /// travels as a zero pointer through OdRxObject.getCPtr. The GetRXObject flags match those used
  /// by createObject, whereas desc and isA pass false as the second flag.
  /// </summary>
  public static OdDbImageBackground cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbImageBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbImageBackground>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // If an exception was left pending during the native call, it is retrieved and thrown here.
    // Every wrapper below repeats this check right after its native call, so a native failure
    // reaches the caller as a managed exception instead of a silently bad result.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the descriptor of this native class itself, unlike isA, which reports the class of the
  /// instance it is called on. It is static, so it needs no instance or native pointer.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, its base.isA() call lands here. This method then calls
  /// the explicit native entry, which runs the native class's own isA instead of dispatching
  /// virtually through the director back into the override, which would loop. Example: for class
  /// MyBg : OdDbImageBackground overriding isA, SwigDerivedClassHasMethod returns true and the
  /// explicit entry is used. Without an override, the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_isASwigExplicitOdDbImageBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test and entry choice as isA, keyed on the queryX overload whose single
  /// parameter is OdRxClass (swigMethodTypes0). A null protocolClass is passed as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_queryXSwigExplicitOdDbImageBackground(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the file name on the native object. The managed string is marshalled by the P/Invoke
  /// declaration, and imageFilename reads the stored value back. No managed-side check is made on
  /// whether the name is empty or the file exists.
  /// </summary>
  public void setImageFilename(string filename) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_setImageFilename(swigCPtr, filename);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a managed string marshalled from the native value. The result is a separate managed
  /// object, so a later setImageFilename does not change a string the caller already holds.
  /// </summary>
  public string imageFilename() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_imageFilename(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the fit flag. This wrapper stores each flag and number below on its own: no setter here
  /// reads, clears or adjusts any other setting, so combinations such as fit plus tiling are passed
  /// through as given.
  /// </summary>
  public void setFitToScreen(bool bFitToScreen) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_setFitToScreen(swigCPtr, bFitToScreen);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the fit flag stored by setFitToScreen, straight from the native object, with no
  /// managed cache in between.
  /// </summary>
  public bool fitToScreen() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_fitToScreen(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the aspect-ratio flag independently of the fit and tiling flags. This wrapper applies no
  /// rule between them.
  /// </summary>
  public void setMaintainAspectRatio(bool bMaintainAspectRatio) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_setMaintainAspectRatio(swigCPtr, bMaintainAspectRatio);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the aspect-ratio flag from the native object on each call.
  /// </summary>
  public bool maintainAspectRatio() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_maintainAspectRatio(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the tiling flag. Like the other setters, it returns nothing, so a native failure shows up
  /// only as the pending exception thrown below.
  /// </summary>
  public void setUseTiling(bool bUseTiling) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_setUseTiling(swigCPtr, bUseTiling);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the tiling flag from the native object on each call.
  /// </summary>
  public bool useTiling() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_useTiling(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the offset through unchanged. No range, sign or NaN check is made on the managed side.
  /// </summary>
  public void setXOffset(double xOffset) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_setXOffset(swigCPtr, xOffset);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the horizontal offset as a double exactly as the native object reports it.
  /// </summary>
  public double xOffset() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_xOffset(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the vertical offset through unchanged, with the same absence of managed-side checks as
  /// setXOffset.
  /// </summary>
  public void setYOffset(double yOffset) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_setYOffset(swigCPtr, yOffset);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the vertical offset as a double exactly as the native object reports it.
  /// </summary>
  public double yOffset() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_yOffset(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the scale as given. Zero or negative values are not rejected in managed code.
  /// </summary>
  public void setXScale(double xScale) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_setXScale(swigCPtr, xScale);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the horizontal scale read from the native object.
  /// </summary>
  public double xScale() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_xScale(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the vertical scale as given, independently of xScale. Nothing here keeps the two equal
  /// when maintainAspectRatio is set.
  /// </summary>
  public void setYScale(double yScale) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_setYScale(swigCPtr, yScale);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the vertical scale read from the native object.
  /// </summary>
  public double yScale() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_yScale(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer. Dispatch follows isA: a subclass override calling
  /// base reaches the explicit entry (swigMethodTypes21). The native status arrives as an int and
  /// is cast to OdResult without a range check, so an unlisted code yields an unnamed enum value
  /// rather than an exception.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_dwgInFieldsSwigExplicitOdDbImageBackground(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writes the fields to a DWG filer. It returns void, so the only failure signal is the
  /// pending-exception check that follows.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_dwgOutFieldsSwigExplicitOdDbImageBackground(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, with the same override test (swigMethodTypes23) and the same
  /// unchecked int-to-OdResult cast.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_dxfInFieldsSwigExplicitOdDbImageBackground(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields. The explicit entry is chosen when a subclass overrides the
  /// DxfFiler overload (swigMethodTypes24).
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_dxfOutFieldsSwigExplicitOdDbImageBackground(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual here rather than override. Subclasses can override it, and director callback
  /// 3 then routes native drawableType calls to that override. The int from native code is cast to
  /// OdGiDrawable_DrawableType.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType drawableType() {
    int ret = (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_drawableTypeSwigExplicitOdDbImageBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_drawableType(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType)ret;
  }

  /// <summary>
  /// Always calls the single native entry. There is no subclass test, and SwigDirectorConnect
  /// registers no callback for it.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer rather than an instance, so it can be used before any wrapper
  /// exists. It returns the string native code reports for that pointer. Being protected, it is
  /// reachable only from this class and its subclasses.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it, with the same GetRXObject flags that cast uses. A
  /// native failure during creation is thrown below instead of returning a wrapper.
  /// </summary>
  public static OdDbImageBackground createObject() {
    OdDbImageBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbImageBackground>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers managed overrides with the native object. For each overridable overload it asks
  /// whether a subclass overrides that exact signature, and creates a delegate only then, so
  /// members left alone never cross into managed code. Delegates are built only here, so until this
  /// method has run the native side holds none of them. Example: a subclass overriding only
  /// dxfOutFields gets swigDelegate24 set and the other sixty left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImageBackground_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImageBackground_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImageBackground_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImageBackground_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImageBackground_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImageBackground_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImageBackground_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImageBackground_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImageBackground_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImageBackground_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImageBackground_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImageBackground_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImageBackground_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImageBackground_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbImageBackground_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads, each with its own check and delegate (15, 16, 17). They
    // are told apart by the parameter lists in swigMethodTypes15 to 17, so overriding one overload
    // registers only that one.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbImageBackground_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbImageBackground_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbImageBackground_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbImageBackground_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbImageBackground_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbImageBackground_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbImageBackground_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbImageBackground_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbImageBackground_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbImageBackground_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbImageBackground_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbImageBackground_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbImageBackground_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbImageBackground_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbImageBackground_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbImageBackground_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbImageBackground_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbImageBackground_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbImageBackground_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbImageBackground_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbImageBackground_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbImageBackground_36(SwigDirectorMethodcopied);
    // erased has two overloads: with an erasing flag (37) and without one (38). Each is detected
    // and registered separately.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbImageBackground_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbImageBackground_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbImageBackground_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbImageBackground_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbImageBackground_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbImageBackground_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbImageBackground_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbImageBackground_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbImageBackground_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbImageBackground_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbImageBackground_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbImageBackground_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbImageBackground_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion with and without the MaintReleaseVer parameter are separate entries (50
    // and 51), found by their different parameter lists.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbImageBackground_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbImageBackground_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // The two decomposeForSave overloads differ by the leading OdDb_SaveType parameter, so they
    // get separate checks (52 and 53).
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbImageBackground_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbImageBackground_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbImageBackground_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbImageBackground_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbImageBackground_56(SwigDirectorMethodsetField);
    // removeField by object id (57) and by name (58) are separate overloads with separate
    // delegates.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbImageBackground_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbImageBackground_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbImageBackground_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbImageBackground_60(SwigDirectorMethodsubGetClassID);
    // Passes all sixty-one delegates in fixed order. Position N on the native side must match
    // swigDelegateN, so reordering the fields or the arguments would attach callbacks to the wrong
    // members. Null entries mark members that are not overridden.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbImageBackground_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Looks up, on the runtime type, the instance method with this name and exactly these parameter
  /// types, public or not. It reports whether the declaring type of that method is a strict
  /// subclass of OdDbImageBackground. Example: in MyBg overriding dwgInFields, DeclaringType is
  /// MyBg and the result is true. Without the override, DeclaringType is OdDbImageBackground or one
  /// of its bases, and IsSubclassOf gives false, since a type is not its own subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Exact parameter types are what separate overloads. Ref and out parameters match only because
    // the arrays build those entries with MakeByRefType.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImageBackground));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed handler: wraps the incoming class pointer with GetRXObject and calls the
  /// virtual queryX, so a subclass override runs. It then hands back the raw handle of the result.
  /// Unlike the void handlers, it has no catch block.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls the virtual isA and returns the descriptor's raw handle to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void handlers share one shape: wrap the arguments, call the virtual member, and return. Any
  /// exception is caught here and passed to the native side, so it does not propagate out through
  /// the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Converts the enum result to int for the native caller. An override returning any enum value is
  /// passed on as its number.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Returns the override's bool unchanged, with no catch block.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning handlers that need error handling put their body in a local Func. In each
  /// catch, the error is reported to the native side and then rethrown, so the compiler sees no
  /// path that ends without a value and no IntPtr is produced after a failure.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    System.Func<IntPtr> __filter_SwigDirectorMethodid = delegate () {
    try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oe) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(oe);
        throw oe;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(oe);
        throw oe;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(oe);
        throw oe;
    } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }
    };
    // The Func runs once, and its IntPtr is returned as is.
    IntPtr __ret_SwigDirectorMethodid = __filter_SwigDirectorMethodid();
    return __ret_SwigDirectorMethodid;
  }

  /// <summary>
  /// Wraps the cache pointer as OdGsCache and passes it to the virtual setGsNode, using the void
  /// handler error pattern.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer as OdGiViewportDraw and returns the override's uint flags
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's regen-support flags as a plain uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The id wrapper is created with true as its second argument here and in removeField by id,
  /// while the other id handlers pass false. Keep each as it is when editing.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
        setOwnerId(new OdDbObjectId(ownerId, true));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Converts both ways: the mode arrives as int and is cast to OdDb_OpenMode, and the returned
  /// status enum goes back as int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Calls the virtual subClose. Exceptions take the same reporting path as the other void
  /// handlers.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
        subClose();
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Passes the erasing flag through and returns the override's status as int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object pointer as OdDbObject before calling subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Three-argument subSwapIdWith: both swap flags pass through as bools, and otherId is wrapped as
  /// an OdDbObjectId.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Two-argument overload. The override receives only the xdata flag.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// One-argument overload, reached only when swigDelegate17 was registered for it.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// A zero pAuditInfo reaches the override as null rather than as a wrapper around a null pointer,
  /// so overrides have to accept null here.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
        audit((pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Wraps the filer as OdDbDxfFiler and returns the override's status as int. It has no catch
  /// block.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps the DXF filer and calls the virtual dxfOut, reporting any exception through the shared
  /// void-handler path.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// This is how a native load reaches a managed dwgInFields override. The override's base call
  /// goes to the public dwgInFields above, which picks the explicit entry and so does not come back
  /// here.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Native save path into a managed dwgOutFields override. The override's base call uses the
  /// explicit entry, as in dwgInFields.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// DXF load counterpart of the dwgInFields handler, returning the status as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF save counterpart of the dwgOutFields handler.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// R12 variant of the DXF read. It takes the same OdDbDxfFiler wrapper and also returns status as
  /// int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// R12 variant of the DXF write, with the standard exception reporting.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Returns the override's merge style enum as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The regapp name arrives as a wide-character string pointer and is marshalled to a managed
  /// string by the LPWStr attribute. That attribute has to match the one on delegate 28.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result-buffer pointer as OdResBuf and passes it to the virtual setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Wraps the undo filer as OdDbDwgFiler and the class as OdRxClass, then calls the override with
  /// both.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Wraps the reactor id and calls addPersistentReactor. removePersistentReactor below mirrors it.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
        addPersistentReactor(new OdDbObjectId(objId, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Mirror of addPersistentReactor, with the same id wrapping.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
        removePersistentReactor(new OdDbObjectId(objId, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Wraps the changed sub-object and forwards it to recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Parameterless notification forwarded to the virtual xmitPropagateModify.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
        xmitPropagateModify();
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Deep-clone hand-off: the idMap argument is packed and can be replaced by the override, so it
  /// needs unpacking before the call and write-back and release after it.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr nativeObject, nativeVtable;
    // Splits the packed idMap into the native mapping object and a vtable pointer. The vtable
    // pointer is kept for the write-back in finally.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out nativeObject, out nativeVtable);
    OdDbIdMapping vvalue_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(nativeObject, false, true);
    try {
        // idMap is passed by ref, so the override may assign a different mapping object.
        appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref vvalue_idMap);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    } finally {
        // Runs after success and after a caught exception alike. If the override assigned another
        // mapping, its handle differs from nativeObject and the update function writes it back.
        // Example: an override that leaves idMap alone keeps equal handles, so nothing is written.
        IntPtr vvalue_idMap_this = OdDbIdMapping.getCPtr(vvalue_idMap).Handle;
        if (nativeObject != vvalue_idMap_this) { QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(nativeVtable, vvalue_idMap_this); }
        // Frees the packed data on every path, so each call releases exactly once what it
        // unpacked.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the source object and its copy as OdDbObject and passes them to the copied
  /// notification.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// erased with the erasing flag. The flag passes through as a bool.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// erased without the flag. It is reached only through swigDelegate38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Forwards the goodbye notification with the object wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Forwards openedForModify with the object wrapped. Exceptions follow the shared void-handler
  /// path.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Forwards the modified notification with the object wrapped.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Wraps both the object and its changed sub-object before calling subObjModified.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Forwards modifyUndone with the object wrapped.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Forwards modifiedXData with the object wrapped.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Forwards unappended with the object wrapped.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Forwards reappended, the counterpart of unappended, with the object wrapped.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Receives an object id, not an object pointer, and wraps it with false as the second argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
        objectClosed(new OdDbObjectId(objectId, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Forwards modifiedGraphics with the object wrapped.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Wraps the source as OdRxObject and calls copyMeFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Matches the overload whose MaintReleaseVer parameter is by reference (swigMethodTypes50). The
  /// filer is wrapped as OdDbFiler, and the DwgVersion result goes back as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Single-argument overload: the filer is wrapped as OdDbFiler, and the version returns as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Casts ver from int to DwgVersion, wraps replaceId, and returns the raw handle of the object
  /// the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the overload above, with the leading format cast from int to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts format and version from int to their enums. Like audit, it maps a zero pAuditInfo to
  /// null.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
        composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        return;
    } catch (System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        return;
    }
  }

  /// <summary>
  /// Returns the raw handle of the drawable the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as the id handler. The field name arrives as LPWStr, and the
  /// returned object id goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    System.Func<IntPtr> __filter_SwigDirectorMethodsetField = delegate () {
    try {
        return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oe) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(oe);
        throw oe;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(oe);
        throw oe;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(oe);
        throw oe;
    } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }
    };
    IntPtr __ret_SwigDirectorMethodsetField = __filter_SwigDirectorMethodsetField();
    return __ret_SwigDirectorMethodsetField;
  }

  /// <summary>
  /// Removes a field by id and returns the override's status as int. The id wrapper is built with
  /// true as its second argument, as in setOwnerId.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removes a field by name and returns the removed field's id handle, using the Func-and-rethrow
  /// shape.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    System.Func<IntPtr> __filter_SwigDirectorMethodremoveField__SWIG_1 = delegate () {
    try {
        return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput oe) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(oe);
        throw oe;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(oe);
        throw oe;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(oe);
        throw oe;
    } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
    }
    };
    IntPtr __ret_SwigDirectorMethodremoveField__SWIG_1 = __filter_SwigDirectorMethodremoveField__SWIG_1();
    return __ret_SwigDirectorMethodremoveField__SWIG_1;
  }

  /// <summary>
  /// Wraps the class pointer as OdRxClass and returns the handle of the class the override chooses
  /// to save as.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id buffer pointer reaches the override untouched as IntPtr. swigMethodTypes60 lists
  /// IntPtr so that the lookup finds this overload.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. Array N describes the overload behind
  /// swigDelegateN. The arrays are static, so all instances share them, and an empty array matches
  /// a parameterless member.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
  /// MakeByRefType makes the OdDbIdMapping entry match the ref parameter of appendToOwner. A plain
  /// typeof would find no such method.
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
  /// By-reference MaintReleaseVer, so the lookup matches the overload of getObjectSaveVersion that
  /// takes it as out.
  /// </summary>
  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// By-reference bool matches the out exchangeXData parameter of decomposeForSave.
  /// </summary>
  private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static System.Type[] swigMethodTypes55 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string), typeof(OdDbField) };
  private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes60 = new System.Type[] { typeof(IntPtr) };

  /// <summary>
  /// Native-facing signatures of the callbacks: object and id pointers as IntPtr, enums as int,
  /// strings as LPWStr. Each signature must match the function pointer type native code expects in
  /// the same position of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbImageBackground_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbImageBackground_1();
  public delegate void SwigDelegateOdDbImageBackground_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbImageBackground_3();
  public delegate bool SwigDelegateOdDbImageBackground_4();
  public delegate IntPtr SwigDelegateOdDbImageBackground_5();
  public delegate void SwigDelegateOdDbImageBackground_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbImageBackground_7();
  public delegate uint SwigDelegateOdDbImageBackground_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbImageBackground_9();
  public delegate void SwigDelegateOdDbImageBackground_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbImageBackground_11(int mode);
  public delegate void SwigDelegateOdDbImageBackground_12();
  public delegate int SwigDelegateOdDbImageBackground_13(bool erasing);
  public delegate void SwigDelegateOdDbImageBackground_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbImageBackground_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbImageBackground_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbImageBackground_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbImageBackground_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbImageBackground_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImageBackground_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImageBackground_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImageBackground_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImageBackground_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImageBackground_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImageBackground_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImageBackground_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImageBackground_27();
  /// <summary>
  /// The LPWStr attribute here decides how the regapp name is marshalled on every native call. It
  /// must match the attribute on the handler it wraps.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbImageBackground_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbImageBackground_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbImageBackground_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbImageBackground_31(IntPtr objId);
  public delegate void SwigDelegateOdDbImageBackground_32(IntPtr objId);
  public delegate void SwigDelegateOdDbImageBackground_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbImageBackground_34();
  public delegate void SwigDelegateOdDbImageBackground_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbImageBackground_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbImageBackground_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbImageBackground_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbImageBackground_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbImageBackground_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbImageBackground_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbImageBackground_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbImageBackground_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbImageBackground_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbImageBackground_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbImageBackground_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbImageBackground_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbImageBackground_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbImageBackground_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbImageBackground_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbImageBackground_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbImageBackground_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbImageBackground_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbImageBackground_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbImageBackground_55();
  public delegate IntPtr SwigDelegateOdDbImageBackground_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbImageBackground_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbImageBackground_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbImageBackground_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbImageBackground_60(IntPtr pClsid);
}

}
