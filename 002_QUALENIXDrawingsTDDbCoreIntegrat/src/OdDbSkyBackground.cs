/*
 * Wraps a native sky background object so managed code can create it, cast to it, ask for its
 * runtime class, link it to a sun by object id, and read or write its fields through DWG and DXF
 * filers. Each public call passes the native pointer in swigCPtr to an interop entry point, then
 * rethrows any exception the native side left pending. Calls also run the other way.
 * SwigDirectorConnect gives the native object one delegate per virtual that a derived class
 * overrides. Each SwigDirectorMethod turns raw pointers into wrappers, calls the managed virtual
 * and converts the result back. SwigDerivedClassHasMethod decides which delegates exist and
 * whether a managed call uses the plain or the explicit native entry point.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of one native object. A derived class can override the virtuals listed in
/// SwigDirectorConnect and have native code call those overrides through the delegates built there.
/// </summary>
public class OdDbSkyBackground : OdDbBackground {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base wrapper was given the upcast
  /// pointer instead. Dispose resets this field to a zero handle, and every later call then passes
  /// a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each of the delegate fields below keeps its delegate reachable by the garbage collector for as
  /// long as the wrapper lives, because native code holds only a function pointer to it. Field n,
  /// delegate type n, swigMethodTypes n and the nth argument of director_connect all describe the
  /// same virtual, so they must stay aligned.
  /// </summary>
  private SwigDelegateOdDbSkyBackground_0 swigDelegate0;
  private SwigDelegateOdDbSkyBackground_1 swigDelegate1;
  private SwigDelegateOdDbSkyBackground_2 swigDelegate2;
  /// <summary>
  /// Delegate 3 carries drawableType. That method is declared virtual in this class, so this class
  /// is where a derived override of it gets detected.
  /// </summary>
  private SwigDelegateOdDbSkyBackground_3 swigDelegate3;
  private SwigDelegateOdDbSkyBackground_4 swigDelegate4;
  private SwigDelegateOdDbSkyBackground_5 swigDelegate5;
  private SwigDelegateOdDbSkyBackground_6 swigDelegate6;
  private SwigDelegateOdDbSkyBackground_7 swigDelegate7;
  private SwigDelegateOdDbSkyBackground_8 swigDelegate8;
  private SwigDelegateOdDbSkyBackground_9 swigDelegate9;
  private SwigDelegateOdDbSkyBackground_10 swigDelegate10;
  private SwigDelegateOdDbSkyBackground_11 swigDelegate11;
  private SwigDelegateOdDbSkyBackground_12 swigDelegate12;
  private SwigDelegateOdDbSkyBackground_13 swigDelegate13;
  private SwigDelegateOdDbSkyBackground_14 swigDelegate14;
  private SwigDelegateOdDbSkyBackground_15 swigDelegate15;
  private SwigDelegateOdDbSkyBackground_16 swigDelegate16;
  private SwigDelegateOdDbSkyBackground_17 swigDelegate17;
  private SwigDelegateOdDbSkyBackground_18 swigDelegate18;
  private SwigDelegateOdDbSkyBackground_19 swigDelegate19;
  private SwigDelegateOdDbSkyBackground_20 swigDelegate20;
  /// <summary>
  /// Delegate 21 carries dwgInFields. When it is connected, a native read of the object's DWG
  /// fields reaches the derived override through SwigDirectorMethoddwgInFields.
  /// </summary>
  private SwigDelegateOdDbSkyBackground_21 swigDelegate21;
  private SwigDelegateOdDbSkyBackground_22 swigDelegate22;
  private SwigDelegateOdDbSkyBackground_23 swigDelegate23;
  private SwigDelegateOdDbSkyBackground_24 swigDelegate24;
  private SwigDelegateOdDbSkyBackground_25 swigDelegate25;
  private SwigDelegateOdDbSkyBackground_26 swigDelegate26;
  private SwigDelegateOdDbSkyBackground_27 swigDelegate27;
  private SwigDelegateOdDbSkyBackground_28 swigDelegate28;
  private SwigDelegateOdDbSkyBackground_29 swigDelegate29;
  private SwigDelegateOdDbSkyBackground_30 swigDelegate30;
  private SwigDelegateOdDbSkyBackground_31 swigDelegate31;
  private SwigDelegateOdDbSkyBackground_32 swigDelegate32;
  private SwigDelegateOdDbSkyBackground_33 swigDelegate33;
  private SwigDelegateOdDbSkyBackground_34 swigDelegate34;
  /// <summary>
  /// Delegate 35 carries appendToOwner. Its id map argument is packed and must be unpacked and
  /// freed by SwigDirectorMethodappendToOwner.
  /// </summary>
  private SwigDelegateOdDbSkyBackground_35 swigDelegate35;
  private SwigDelegateOdDbSkyBackground_36 swigDelegate36;
  private SwigDelegateOdDbSkyBackground_37 swigDelegate37;
  private SwigDelegateOdDbSkyBackground_38 swigDelegate38;
  private SwigDelegateOdDbSkyBackground_39 swigDelegate39;
  private SwigDelegateOdDbSkyBackground_40 swigDelegate40;
  private SwigDelegateOdDbSkyBackground_41 swigDelegate41;
  private SwigDelegateOdDbSkyBackground_42 swigDelegate42;
  private SwigDelegateOdDbSkyBackground_43 swigDelegate43;
  private SwigDelegateOdDbSkyBackground_44 swigDelegate44;
  private SwigDelegateOdDbSkyBackground_45 swigDelegate45;
  private SwigDelegateOdDbSkyBackground_46 swigDelegate46;
  private SwigDelegateOdDbSkyBackground_47 swigDelegate47;
  private SwigDelegateOdDbSkyBackground_48 swigDelegate48;
  private SwigDelegateOdDbSkyBackground_49 swigDelegate49;
  private SwigDelegateOdDbSkyBackground_50 swigDelegate50;
  private SwigDelegateOdDbSkyBackground_51 swigDelegate51;
  private SwigDelegateOdDbSkyBackground_52 swigDelegate52;
  private SwigDelegateOdDbSkyBackground_53 swigDelegate53;
  private SwigDelegateOdDbSkyBackground_54 swigDelegate54;
  private SwigDelegateOdDbSkyBackground_55 swigDelegate55;
  private SwigDelegateOdDbSkyBackground_56 swigDelegate56;
  private SwigDelegateOdDbSkyBackground_57 swigDelegate57;
  private SwigDelegateOdDbSkyBackground_58 swigDelegate58;
  private SwigDelegateOdDbSkyBackground_59 swigDelegate59;
  /// <summary>
  /// Delegate 60 is the last one. The argument list of director_connect ends with it, so a new
  /// virtual would need a new index after 60 in every parallel list.
  /// </summary>
  private SwigDelegateOdDbSkyBackground_60 swigDelegate60;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base constructor receives the pointer after
  /// OdDbSkyBackground_SWIGUpcast, because a C++ upcast can change the address. cMemoryOwn is
  /// passed on to the base and is later read by Dispose as swigCMemOwn to decide whether the native
  /// object is deleted.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbSkyBackground(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer as given, not upcast, for this class's own entry points. The HandleRef
    // also ties the pointer to this wrapper, so the wrapper stays alive during a platform call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static, so it also accepts a null wrapper. In that case it returns a zero handle, and native
  /// code receives a null pointer. The new modifier hides the base version, so an OdDbSkyBackground
  /// argument yields this class's pointer and not the upcast one.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(OdDbSkyBackground obj) {
    if (obj != null)
    return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Releases the native object at most once, then always lets the base release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the wrapper stops two threads disposing the same wrapper from both passing the
    // checks below.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. The flag is cleared before the delete, so a second
        // Dispose on this object will not call delete_OdDbSkyBackground again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbSkyBackground(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object. Any later call then
        // passes a null pointer instead of an address that may already be freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, also when the handle was already zero, so the base wrapper always
      // gets the chance to clean up its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast any runtime object to a sky background and wraps the result. Both
  /// flags passed to GetRXObject are true here, while desc and isA pass false for the first one.
  /// </summary>
  public new static OdDbSkyBackground cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbSkyBackground ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSkyBackground>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // The native call cannot throw across the interop boundary, so it records an error in
      // SWIGPendingException. This check, after every native call in the file, turns that record
      // into a managed exception before the result is used.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of the native sky background type. It is static and needs no
  /// instance, unlike isA, which reports the class of the actual object.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a derived class overrides isA, this body runs only as that override's base call. The
  /// explicit entry point then reaches the native implementation directly instead of going through
  /// the virtual, which would route back into the managed override through delegate 1 and never
  /// end. Without an override, the plain virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
      (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_isASwigExplicitOdDbSkyBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_isA(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as isA, using swigMethodTypes0 to find an override with an OdRxClass
  /// parameter. protocolClass is passed down as its native pointer, and the returned native object
  /// is wrapped as an OdRxObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(
      (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_queryXSwigExplicitOdDbSkyBackground(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   /// <summary>
   /// Stores the link only in the native object, since the wrapper keeps no copy. sunId reads it
   /// back from there.
   /// </summary>
   public void setSunId( OdDbObjectId sunId ) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_setSunId(swigCPtr, OdDbObjectId.getCPtr(sunId));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

   /// <summary>
   /// Wraps the id that native code returns in a new OdDbObjectId on every call. Two calls
   /// therefore yield two distinct wrapper instances, even when they hold the same id.
   /// </summary>
   public OdDbObjectId sunId() {
      OdDbObjectId ret =  new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_sunId(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer. The native result comes back as an int and is
  /// cast to OdResult. As with isA, the explicit entry point is chosen when a derived class
  /// overrides this method, so a base call from that override does not loop back into it.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_dwgInFieldsSwigExplicitOdDbSkyBackground(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writes this object's fields to a DWG filer. There is no result to convert, only the
  /// pending-exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_dwgOutFieldsSwigExplicitOdDbSkyBackground(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DXF counterpart of dwgInFields, with the same choice between explicit and plain entry
  /// points and the same int to OdResult cast.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_dxfInFieldsSwigExplicitOdDbSkyBackground(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The DXF counterpart of dwgOutFields. It uses swigMethodTypes24 to detect an override that
  /// takes an OdDbDxfFiler.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_dxfOutFieldsSwigExplicitOdDbSkyBackground(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual here rather than override, so a derived class can override it and be reached
  /// through delegate 3. The native enum value arrives as an int and is cast to
  /// OdGiDrawable_DrawableType.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType drawableType() {
      int ret = SwigDerivedClassHasMethod("drawableType", swigMethodTypes3) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_drawableTypeSwigExplicitOdDbSkyBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_drawableType(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType)ret;
  }

  /// <summary>
  /// Always calls the plain native entry point and never checks for a derived override. No director
  /// delegate exists for it among indices 0 to 60, so native code never calls a managed override of
  /// this method.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
      uint ret =  TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer instead of a wrapper, so it can ask for the native class name
  /// of an object before any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName( System.IntPtr ptr ) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
 }

   /// <summary>
   /// Creates a new native sky background object and wraps it, using the same pair of true flags
   /// that cast passes to GetRXObject.
   /// </summary>
   public static OdDbSkyBackground createObject() {
      OdDbSkyBackground ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSkyBackground>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual a derived class overrides and leaves the other fields
  /// null. It then hands all 61 fields to the native object at once. For a plain OdDbSkyBackground
  /// every check fails, so every argument passed is null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the matching swigMethodTypes array, so the reflection lookup finds the
    // overload with exactly those parameter types.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbSkyBackground_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbSkyBackground_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbSkyBackground_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbSkyBackground_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbSkyBackground_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbSkyBackground_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbSkyBackground_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbSkyBackground_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbSkyBackground_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbSkyBackground_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbSkyBackground_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbSkyBackground_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbSkyBackground_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbSkyBackground_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbSkyBackground_14(SwigDirectorMethodsubHandOverTo);
    // Three subSwapIdWith overloads share one name. They are told apart only by swigMethodTypes15,
    // 16 and 17, and each gets its own delegate type and director method.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbSkyBackground_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbSkyBackground_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbSkyBackground_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbSkyBackground_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbSkyBackground_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbSkyBackground_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbSkyBackground_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbSkyBackground_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbSkyBackground_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbSkyBackground_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbSkyBackground_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbSkyBackground_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbSkyBackground_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbSkyBackground_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbSkyBackground_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbSkyBackground_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbSkyBackground_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbSkyBackground_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbSkyBackground_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbSkyBackground_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbSkyBackground_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbSkyBackground_36(SwigDirectorMethodcopied);
    // The two erased overloads differ by the extra bool. swigMethodTypes37 matches (OdDbObject,
    // bool), and swigMethodTypes38 matches the one-argument form.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbSkyBackground_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbSkyBackground_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbSkyBackground_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbSkyBackground_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbSkyBackground_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbSkyBackground_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbSkyBackground_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbSkyBackground_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbSkyBackground_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbSkyBackground_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbSkyBackground_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbSkyBackground_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbSkyBackground_49(SwigDirectorMethodcopyMeFrom);
    // The first getObjectSaveVersion overload is matched with a by-ref MaintReleaseVer in
    // swigMethodTypes50, and the second with the filer alone.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbSkyBackground_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbSkyBackground_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbSkyBackground_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbSkyBackground_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbSkyBackground_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbSkyBackground_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbSkyBackground_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbSkyBackground_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbSkyBackground_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbSkyBackground_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbSkyBackground_60(SwigDirectorMethodsubGetClassID);
    // Argument order is the contract with the native side. Position n must hold swigDelegate n, so
    // reordering either list would attach callbacks to the wrong virtuals.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSkyBackground_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Returns true only when the method with these exact parameter types is declared in a strict
  /// subclass of OdDbSkyBackground. Take a class Derived that overrides dwgInFields(OdDbDwgFiler):
  /// GetType gives Derived, GetMethod finds Derived.dwgInFields, and its DeclaringType Derived is a
  /// subclass, so the result is true. On a plain OdDbSkyBackground the declaring type is
  /// OdDbSkyBackground, and IsSubclassOf is false for the class itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included, so protected overrides are found as well. A method that only an
    // ancestor declares gives that ancestor as DeclaringType, so the result is false.
    return this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbSkyBackground));
  }

  /// <summary>
  /// Called by native code when a derived class overrides queryX. It wraps the incoming class
  /// pointer, calls the virtual, which dispatches to the override, and returns the raw handle of
  /// the object the override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor the override reports, so native code sees the class
  /// that the managed override chose.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps the source pointer and calls the copyFrom override. The catch blocks stop a managed
  /// exception from unwinding through native frames. Each known error is handed to
  /// throw_native_OdError, and any other exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Converts the override's enum result to the int the native callback expects.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Returns the override's answer unchanged, because a bool needs no conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Returns a value, so every path must end in a return or a throw. After handing the error to the
  /// native side, each catch rethrows to satisfy the compiler.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
  try {
    // The id that the override returns is handed back as the raw handle of its OdDbStub wrapper.
    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (Exception e) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
  }

  /// <summary>
  /// Wraps the incoming node pointer as an OdGsCache before calling the override, with the same
  /// exception handling as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Returns the handle of whatever OdGsCache wrapper the override gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw pointer. The uint flags that the override returns go back to native
  /// code unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Wraps the owner id pointer in an OdDbObjectId before calling setOwnerId. Exceptions are handed
  /// to the native side as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// The open mode arrives as an int and is cast to OdDb_OpenMode for the override. The enum result
  /// is cast back to int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes no arguments and returns nothing. Its only work besides the call is converting
  /// exceptions for the native side.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Passes the erasing flag through unchanged and returns the override's enum result as an int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the pointer of the object that takes over as an OdDbObject for subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// The three-argument form of subSwapIdWith. Both swap flags go through unchanged, and the other
  /// object's id is wrapped from its pointer.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// The two-argument form. It calls the managed overload without swapExtDict, so that overload
  /// decides the value.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// The one-argument form, which passes only the other object's id.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// A zero pointer becomes null, so the override receives null and not a wrapper around a null
  /// pointer. Any other pointer is wrapped as OdDbAuditInfo.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      // Here the audit info is wrapped with a direct constructor call, not through GetRXObject as
      // the filers and objects are.
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Returns dxfIn's enum result as an int. There is no try block, unlike the void callbacks.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
  }

  /// <summary>
  /// Wraps the DXF filer and calls dxfOut. Exceptions are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Completes the loop described at dwgInFields. Native code calls this delegate, the virtual
  /// reaches the derived override, and the override's base call picks the explicit entry point, so
  /// it ends in native code.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
  }

  /// <summary>
  /// Same route as dwgInFields, but for writing, and with no result to return.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// The DXF read callback. The filer is wrapped as OdDbDxfFiler, and the result goes back as an
  /// int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
  }

  /// <summary>
  /// The DXF write callback. It converts exceptions as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// The R12 variant of the DXF read callback. It takes the same filer type and returns the result
  /// as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
  }

  /// <summary>
  /// The R12 variant of the DXF write callback.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Returns the override's merge style enum as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// Native code passes the application name as a UTF-16 wide string, marshalled by the LPWStr
  /// attribute. The returned OdResBuf is handed back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result buffer pointer before calling setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Wraps both the undo filer and the class object before calling applyPartialUndo.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Wraps the reactor's id pointer before calling addPersistentReactor.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// The counterpart to addPersistentReactor, with the same wrapping and the same exception
  /// handling.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Wraps the sub-object whose change is reported and calls recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Takes no arguments and returns nothing. It only calls xmitPropagateModify and converts any
  /// exception.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// The only callback with a by-reference argument. Native code packs the id map pointer together
  /// with an update function, and this method unpacks them so the override can both use the map and
  /// replace it.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr swigInitial_idMap, swigUpdate_idMap;
    // Splits the packed value into the current map pointer and the function that writes a new
    // pointer back to the caller.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigInitial_idMap, out swigUpdate_idMap);
    // Wraps the current map so the override receives it through ref.
    OdDbIdMapping idMap_local = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(swigInitial_idMap, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false), ref idMap_local);
      // The return still runs the finally block, so the write-back and the freeing happen on
      // success as well as after an exception.
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
        // Compares the wrapper's handle after the call with the pointer that came in. If the
        // override assigned a mapping with a different handle, the update function receives the
        // new pointer. If the override left the map alone, the handles match and nothing is
        // written back.
        IntPtr idMap_resultptr = OdDbIdMapping.getCPtr(idMap_local).Handle;
        if (swigInitial_idMap != idMap_resultptr) {
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigUpdate_idMap, idMap_resultptr);
        }
      // The packed data is always freed, and only after any write-back, because the write-back
      // uses swigUpdate_idMap from that data.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the original and the new object before calling copied.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Calls the two-argument erased overload with the erasing flag passed through unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), erasing);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Calls the one-argument erased overload.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Wraps the object before calling goodbye, with the same exception handling as the other
  /// notifications.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Wraps the object opened for modification before calling openedForModify.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Wraps the object before calling modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Wraps the object and the changed sub-object before calling subObjModified.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Wraps the object whose modification was undone before calling modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Wraps the object before calling modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Wraps the object before calling unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Wraps the object before calling reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Receives an id, not an object, and wraps it as an OdDbObjectId.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Wraps the object before calling modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Wraps the source as a plain OdRxObject, as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Wraps the filer as the general OdDbFiler type and returns the override's enum result as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false), out pMaintVer);
  }

  /// <summary>
  /// The filer-only overload. It returns the save version as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false));
  }

  /// <summary>
  /// The version arrives as an int and is cast to DwgVersion. The object the override returns goes
  /// back as its raw OdDbObject handle.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the previous overload, except that a leading format int is first cast to
  /// OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Both ints are cast to enums. A zero audit pointer becomes null, as in the audit callback.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          } catch (Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          }
  }

  /// <summary>
  /// Returns the handle of the OdGiDrawable that the override gives back.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// The field name arrives as a UTF-16 wide string. The returned id goes back as a handle, and
  /// each catch rethrows after handing the error over, because this method must return a value.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
  try {
    return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false))).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (Exception e) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
  }

  /// <summary>
  /// Removes a field by id and returns the override's result as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removes a field by name, returns the resulting id as a handle, and rethrows after each catch
  /// like setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
  try {
    return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    throw ex;
  } catch (Exception e) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
  }

  /// <summary>
  /// Wraps the given class and returns the handle of the class descriptor the override chooses to
  /// save as.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false))).Handle;
  }

  /// <summary>
  /// The class id pointer goes to the override unwrapped, as a raw IntPtr. The result comes back as
  /// an int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Each delegate type matches the native callback for its index. Objects cross as IntPtr, enums
  /// as int and strings as wide strings, so no managed wrapper type appears in any signature.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbSkyBackground_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbSkyBackground_1();
  public delegate void SwigDelegateOdDbSkyBackground_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbSkyBackground_3();
  public delegate bool SwigDelegateOdDbSkyBackground_4();
  public delegate IntPtr SwigDelegateOdDbSkyBackground_5();
  public delegate void SwigDelegateOdDbSkyBackground_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbSkyBackground_7();
  public delegate uint SwigDelegateOdDbSkyBackground_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbSkyBackground_9();
  public delegate void SwigDelegateOdDbSkyBackground_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbSkyBackground_11(int mode);
  public delegate void SwigDelegateOdDbSkyBackground_12();
  public delegate int SwigDelegateOdDbSkyBackground_13(bool erasing);
  public delegate void SwigDelegateOdDbSkyBackground_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbSkyBackground_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbSkyBackground_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbSkyBackground_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbSkyBackground_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbSkyBackground_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSkyBackground_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSkyBackground_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSkyBackground_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSkyBackground_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSkyBackground_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSkyBackground_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSkyBackground_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSkyBackground_27();
  /// <summary>
  /// The LPWStr attribute on the delegate parameter makes the marshaller read the native argument
  /// as a UTF-16 string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbSkyBackground_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbSkyBackground_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbSkyBackground_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbSkyBackground_31(IntPtr objId);
  public delegate void SwigDelegateOdDbSkyBackground_32(IntPtr objId);
  public delegate void SwigDelegateOdDbSkyBackground_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbSkyBackground_34();
  /// <summary>
  /// The packed id map that SwigDirectorMethodappendToOwner unpacks crosses here as one IntPtr.
  /// </summary>
  public delegate void SwigDelegateOdDbSkyBackground_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbSkyBackground_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbSkyBackground_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbSkyBackground_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbSkyBackground_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbSkyBackground_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbSkyBackground_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbSkyBackground_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbSkyBackground_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbSkyBackground_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbSkyBackground_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbSkyBackground_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbSkyBackground_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbSkyBackground_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbSkyBackground_49(IntPtr pSource);
  /// <summary>
  /// MaintReleaseVer crosses by value in this signature.
  /// </summary>
  public delegate int SwigDelegateOdDbSkyBackground_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbSkyBackground_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbSkyBackground_52(int ver, IntPtr replaceId, bool exchangeXData);
  /// <summary>
  /// Carries four arguments: the save format and version as ints, the replacement id as a pointer,
  /// and the exchange flag.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbSkyBackground_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbSkyBackground_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbSkyBackground_55();
  public delegate IntPtr SwigDelegateOdDbSkyBackground_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbSkyBackground_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbSkyBackground_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbSkyBackground_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbSkyBackground_60(IntPtr pClsid);

  /// <summary>
  /// Static parameter-type lists that SwigDerivedClassHasMethod hands to GetMethod. A list must
  /// match the managed override's parameters exactly, or the lookup will not find that override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty list matches only the parameterless overload of the named method.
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
  /// MakeByRefType is needed because appendToOwner takes its mapping by ref. A plain OdDbIdMapping
  /// type would not match that parameter.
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
  /// The by-ref MaintReleaseVer matches the out parameter of the first getObjectSaveVersion
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The by-ref bool matches the out exchangeXData parameter of decomposeForSave.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// subGetClassID takes a raw IntPtr, so that is the type the override must declare.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
}
}
