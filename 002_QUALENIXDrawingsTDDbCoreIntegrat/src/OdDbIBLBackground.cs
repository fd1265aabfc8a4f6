/*
 * Exposes a native IBL background object to managed code through a handle. Most public members
 * forward to a matching entry point in TD_DbCoreIntegrated_GlobalsPINVOKE and then rethrow any
 * error the native side left pending. Before forwarding, each virtual wrapper asks
 * SwigDerivedClassHasMethod, by reflection on the runtime type, whether a managed subclass
 * overrides that method, and picks the explicit or the plain entry point from the answer. In the
 * other direction, SwigDirectorConnect hands the native object one delegate per overridden method.
 * The private SwigDirectorMethod callbacks then wrap raw pointers, run the managed member and
 * report exceptions back across the boundary. The handle field and the inherited ownership flag
 * are the shared state, and Dispose clears both before passing control to the base class.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Subclasses may override the virtual members. Overrides are detected at call time by name and
/// parameter types, and once they are connected, native code that calls the object reaches them as
/// well.
/// </summary>
public class OdDbIBLBackground : OdDbBackground {
  /// <summary>
  /// Handle to the native object as this class addresses it. The base class receives the upcast
  /// pointer instead, so the two levels may hold different addresses for the same object. It
  /// becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn goes to the base and decides whether Dispose
  /// deletes the native object, so a pointer owned elsewhere must come in with false or it would be
  /// deleted twice.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbIBLBackground(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    // The unconverted pointer is kept here because every OdDbIBLBackground_ entry point below
    // takes swigCPtr, not the base-class view built by the upcast.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Static accessor the other wrappers use to pass an instance to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbIBLBackground obj) {
    // A null wrapper maps to a zero handle. For example, setDataFrom(null) sends a null pointer to
    // the native side instead of failing here on a null dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both pass the zero
  /// check and delete twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already finished at this level, and only the base
      // call below runs again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a re-entrant Dispose reached
          // during deletion finds nothing left to own.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbIBLBackground(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. Later calls then send
        // a null pointer rather than a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is called on every Dispose, even when this level had nothing left to free, so it
      // can release its own view of the object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to view pObj as this class, and a null pObj travels as a zero pointer.
  /// The first flag to GetRXObject is true here and in createObject but false in desc and isA. new
  /// hides the base cast, so the static call on this type returns this type.
  /// </summary>
  new public static OdDbIBLBackground cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbIBLBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIBLBackground>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are not thrown through the call. They are recorded and rethrown here, so ret
    // is discarded whenever one is pending. The same check follows every native call in this
    // class.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance. new hides the
  /// inherited static, so OdDbIBLBackground.desc() names this class rather than a base class.
  /// </summary>
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Per-instance class descriptor. If a managed subclass overrides isA and calls base.isA(), the
  /// explicit entry point runs the native implementation directly. The plain one dispatches
  /// virtually and could land back in that same override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_isASwigExplicitOdDbIBLBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Looks up protocolClass on the native object, and a null protocolClass is sent as a zero
  /// pointer. The reflection check runs on every call, so this and the other virtual wrappers pay a
  /// GetMethod lookup each time they are used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_queryXSwigExplicitOdDbIBLBackground(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Same dispatch as the getters. swigMethodTypes61 must list exactly the parameter types of
  /// setEnable, otherwise the reflection lookup does not find the method it is meant to test.
  /// </summary>
  public virtual void setEnable(bool bEnable) {
    if (SwigDerivedClassHasMethod("setEnable", swigMethodTypes61))
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_setEnableSwigExplicitOdDbIBLBackground(swigCPtr, bEnable);
    else
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_setEnable(swigCPtr, bEnable);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Read counterpart of setEnable. It uses type array 62, and the same index numbers its callback
  /// delegate further down.
  /// </summary>
  public virtual bool enable() {
    bool ret = SwigDerivedClassHasMethod("enable", swigMethodTypes62) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_enableSwigExplicitOdDbIBLBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_enable(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// filename is handed to the PINVOKE declaration unchanged, with no trimming, path handling or
  /// validation on the managed side.
  /// </summary>
  public virtual void setIBLImageName(string filename) {
    if (SwigDerivedClassHasMethod("setIBLImageName", swigMethodTypes63))
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_setIBLImageNameSwigExplicitOdDbIBLBackground(swigCPtr, filename);
    else
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_setIBLImageName(swigCPtr, filename);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Returns whatever name the native object, or an override, reports; nothing is checked or
  /// normalised here.
  /// </summary>
  public virtual string IBLImageName() {
    string ret = SwigDerivedClassHasMethod("IBLImageName", swigMethodTypes64) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_IBLImageNameSwigExplicitOdDbIBLBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_IBLImageName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// rotation is passed as a raw double with no range check here. Any wrapping or normalisation is
  /// left to the native implementation or to an override.
  /// </summary>
  public virtual void setRotation(double rotation) {
    if (SwigDerivedClassHasMethod("setRotation", swigMethodTypes65))
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_setRotationSwigExplicitOdDbIBLBackground(swigCPtr, rotation);
    else
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_setRotation(swigCPtr, rotation);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Each method is checked for an override on its own. A subclass that overrides only setRotation
  /// still reads back through the native getter here.
  /// </summary>
  public virtual double rotation() {
    double ret = SwigDerivedClassHasMethod("rotation", swigMethodTypes66) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_rotationSwigExplicitOdDbIBLBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_rotation(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Stores the display flag through the same explicit-or-plain dispatch; bDisplay crosses the
  /// boundary unchanged.
  /// </summary>
  public virtual void setDisplayImage(bool bDisplay) {
    if (SwigDerivedClassHasMethod("setDisplayImage", swigMethodTypes67))
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_setDisplayImageSwigExplicitOdDbIBLBackground(swigCPtr, bDisplay);
    else
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_setDisplayImage(swigCPtr, bDisplay);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Read counterpart of setDisplayImage, dispatched through type array 68.
  /// </summary>
  public virtual bool displayImage() {
    bool ret = SwigDerivedClassHasMethod("displayImage", swigMethodTypes68) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_displayImageSwigExplicitOdDbIBLBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_displayImage(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Only the handle of bgId crosses the boundary. The managed id object stays with the caller and
  /// is neither kept nor disposed here.
  /// </summary>
  public virtual void setSecondaryBackground(OdDbObjectId bgId) {
    if (SwigDerivedClassHasMethod("setSecondaryBackground", swigMethodTypes69))
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_setSecondaryBackgroundSwigExplicitOdDbIBLBackground(swigCPtr, OdDbObjectId.getCPtr(bgId));
    else
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_setSecondaryBackground(swigCPtr, OdDbObjectId.getCPtr(bgId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// The returned pointer is wrapped in a new OdDbObjectId with true as the second argument. The
  /// callbacks below wrap incoming ids with false instead, apart from setOwnerId and the first
  /// removeField.
  /// </summary>
  public virtual OdDbObjectId secondaryBackground() {
    OdDbObjectId ret = new OdDbObjectId(SwigDerivedClassHasMethod("secondaryBackground", swigMethodTypes70) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_secondaryBackgroundSwigExplicitOdDbIBLBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_secondaryBackground(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Pulls the values of another background of the same class into this one. pBkgnd is not stored
  /// or disposed here, and null reaches the native side as a zero pointer through getCPtr.
  /// </summary>
  public virtual void setDataFrom(OdDbIBLBackground pBkgnd) {
    if (SwigDerivedClassHasMethod("setDataFrom", swigMethodTypes71))
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_setDataFromSwigExplicitOdDbIBLBackground(swigCPtr, OdDbIBLBackground.getCPtr(pBkgnd));
    else
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_setDataFrom(swigCPtr, OdDbIBLBackground.getCPtr(pBkgnd));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer. The native result arrives as an int and is cast
  /// straight to OdResult, so any value the native side returns passes through unchecked.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_dwgInFieldsSwigExplicitOdDbIBLBackground(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writes this object's fields to a DWG filer. There is no result code, so a failure can surface
  /// only as a pending exception.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_dwgOutFieldsSwigExplicitOdDbIBLBackground(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    else
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, with the same unchecked int-to-OdResult cast.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_dxfInFieldsSwigExplicitOdDbIBLBackground(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields. Like it, this method reports failure only through the
  /// pending-exception check.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_dxfOutFieldsSwigExplicitOdDbIBLBackground(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    else
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// new together with virtual opens a fresh slot that hides the base drawableType. A call made
  /// through a base-class reference reaches the base member, not this one or its overrides. The int
  /// result is cast to the enum.
  /// </summary>
  new public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType drawableType() {
    int ret = SwigDerivedClassHasMethod("drawableType", swigMethodTypes3) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_drawableTypeSwigExplicitOdDbIBLBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_drawableType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return (QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType)ret;
  }

  /// <summary>
  /// Unlike the wrappers above, there is no override check and no explicit variant, so the native
  /// implementation is always called. The attribute flags come back as a raw uint.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Static helper that takes an untyped pointer and asks the native side for the class name of the
  /// object at that address. new hides the base helper of the same name.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with the same GetRXObject flags as cast.
  /// </summary>
  new public static OdDbIBLBackground createObject() {
    OdDbIBLBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIBLBackground>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Registers managed overrides with the native object. Only methods that a subclass overrides get
  /// a delegate, and the rest stay null when passed on. For example, a subclass overriding just
  /// rotation() sets swigDelegate66 and leaves the other seventy-one slots null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each delegate is kept in a field rather than a local, so the garbage collector leaves it
    // alive for as long as native code holds the function pointer made from it.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbIBLBackground_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbIBLBackground_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbIBLBackground_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbIBLBackground_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbIBLBackground_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbIBLBackground_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbIBLBackground_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbIBLBackground_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbIBLBackground_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbIBLBackground_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbIBLBackground_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbIBLBackground_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbIBLBackground_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbIBLBackground_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbIBLBackground_14(SwigDirectorMethodsubHandOverTo);
    // Three overloads of subSwapIdWith share one name, so only type arrays 15, 16 and 17 tell them
    // apart. Each array is paired with its own callback.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbIBLBackground_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbIBLBackground_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbIBLBackground_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbIBLBackground_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbIBLBackground_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbIBLBackground_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbIBLBackground_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbIBLBackground_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbIBLBackground_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbIBLBackground_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbIBLBackground_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbIBLBackground_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbIBLBackground_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbIBLBackground_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbIBLBackground_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbIBLBackground_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbIBLBackground_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbIBLBackground_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbIBLBackground_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbIBLBackground_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbIBLBackground_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbIBLBackground_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbIBLBackground_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbIBLBackground_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbIBLBackground_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbIBLBackground_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbIBLBackground_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbIBLBackground_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbIBLBackground_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbIBLBackground_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbIBLBackground_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbIBLBackground_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbIBLBackground_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbIBLBackground_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbIBLBackground_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbIBLBackground_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbIBLBackground_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbIBLBackground_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbIBLBackground_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbIBLBackground_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbIBLBackground_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbIBLBackground_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbIBLBackground_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbIBLBackground_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbIBLBackground_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbIBLBackground_60(SwigDirectorMethodsubGetClassID);
    // Indices 61 to 71 cover the methods this class declares itself. The lower indices are
    // inherited members, some of which this class also overrides, such as isA, queryX and the
    // filing methods.
    if (SwigDerivedClassHasMethod("setEnable", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbIBLBackground_61(SwigDirectorMethodsetEnable);
    if (SwigDerivedClassHasMethod("enable", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbIBLBackground_62(SwigDirectorMethodenable);
    if (SwigDerivedClassHasMethod("setIBLImageName", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbIBLBackground_63(SwigDirectorMethodsetIBLImageName);
    if (SwigDerivedClassHasMethod("IBLImageName", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbIBLBackground_64(SwigDirectorMethodIBLImageName);
    if (SwigDerivedClassHasMethod("setRotation", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbIBLBackground_65(SwigDirectorMethodsetRotation);
    if (SwigDerivedClassHasMethod("rotation", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbIBLBackground_66(SwigDirectorMethodrotation);
    if (SwigDerivedClassHasMethod("setDisplayImage", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbIBLBackground_67(SwigDirectorMethodsetDisplayImage);
    if (SwigDerivedClassHasMethod("displayImage", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbIBLBackground_68(SwigDirectorMethoddisplayImage);
    if (SwigDerivedClassHasMethod("setSecondaryBackground", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbIBLBackground_69(SwigDirectorMethodsetSecondaryBackground);
    if (SwigDerivedClassHasMethod("secondaryBackground", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbIBLBackground_70(SwigDirectorMethodsecondaryBackground);
    if (SwigDerivedClassHasMethod("setDataFrom", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbIBLBackground_71(SwigDirectorMethodsetDataFrom);
    // Hands all seventy-two slots to native code in index order. The delegates are positional, so
    // this order has to match the native parameter list exactly.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbIBLBackground_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71);
  }

  /// <summary>
  /// Decides, for one member, whether the runtime type declares an override below this class. Every
  /// virtual wrapper and SwigDirectorConnect rely on the answer.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches by name and exact parameter types on the runtime type, including non-public
    // instance members, so protected overrides are found as well.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdDbIBLBackground itself and for its ancestors, so only a
    // declaration in a derived type gives true. For example, a subclass MyBg overriding rotation()
    // makes GetMethod return MyBg.rotation, which passes. On a plain instance the declaring type
    // is OdDbIBLBackground, and copyFrom resolves to an ancestor, so both give false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbIBLBackground));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge for queryX. It wraps the incoming class pointer, runs the managed
  /// queryX so an override takes effect, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor that the managed isA yields. This callback has no try
  /// block, unlike the void callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks like this one wrap each raw pointer, call the managed member and report any
  /// exception to the native side through the throw_native_ helpers. The catch blocks themselves do
  /// not rethrow.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // OdEdEmptyInput and OdEdOtherInput are listed before OdError, but all three are reported
      // through the same throw_native_OdError call.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other exception is sent as its ToString text, which carries the type name, the message
      // and the stack trace.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Calls the drawableType declared in this class, which hides the base member, and converts the
  /// enum to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the managed isPersistent result straight back as a bool.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks run their body inside an immediately invoked Func. This lets each
  /// catch report the error natively and still end the body with a throw, since a method returning
  /// IntPtr cannot just fall out of a catch.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<IntPtr>)(() => { 
      try {
        // The id is handed back as the raw handle of its OdDbStub wrapper.
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        // The rethrow makes every path through the lambda end in a return or a throw, which an
        // IntPtr-returning body requires.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and passes it to setGsNode, reporting failures natively as in
  /// copyFrom.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever cache object gsNode yields.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer, calls the managed member and returns its uint flags
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the uint flags from subRegenSupportFlags straight through.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The incoming owner id is wrapped with true as its second argument. The subSwapIdWith, reactor
  /// and objectClosed callbacks below pass false instead.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// mode arrives as an int and is cast to OdDb_OpenMode without a range check, and the result code
  /// is cast back to int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// No arguments to convert; only the exception reporting is added around subClose.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Passes erasing through as a bool and returns the result code as an int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object pointer before calling subHandOverTo.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Three-argument overload of subSwapIdWith, matched by swigMethodTypes15. The id wrapper is
  /// created with false.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Two-argument overload of subSwapIdWith, matched by swigMethodTypes16.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// One-argument overload of subSwapIdWith, matched by swigMethodTypes17.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// A zero pointer becomes null rather than an empty wrapper, so an override sees null when the
  /// native side sends no audit info.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps the DXF filer, and the result code goes back as an int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps the DXF filer before calling dxfOut; failures are reported natively.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Returns the dwgInFields result as an int. Because dwgInFields is overridden in this class, a
  /// subclass override is reached only through normal virtual dispatch.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps the DWG filer for dwgOutFields.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Returns the dxfInFields result code as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps the DXF filer for dxfOutFields.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Same shape as dxfInFields but for the _R12 variant, matched by swigMethodTypes25.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void _R12 output counterpart, matched by swigMethodTypes26.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Converts the enum returned by mergeStyle to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives as a wide C string converted by the LPWStr attribute. The result buffer
  /// goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the incoming result-buffer pointer before calling setXData.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps both the undo filer and the class pointer before calling applyPartialUndo.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps the reactor id with false before calling addPersistentReactor.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Mirror of addPersistentReactor, with the same id wrapping.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer before calling recvPropagateModify.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// No arguments; only the exception reporting is added around xmitPropagateModify.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// The only callback with a by-ref argument. The id map may be replaced by the override, and the
  /// replacement has to reach the native caller.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr cppIdMap;
    IntPtr idMapUpdateFunction;
    // idMap is a packed block that carries the native map pointer and a function able to update
    // the caller's reference to it.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cppIdMap, out idMapUpdateFunction);
    // This wrapper is created with the second flag true, unlike the false, false wrappers built
    // for the other arguments.
    OdDbIdMapping swig_takeout_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cppIdMap, false, true);
    try {
      // The map is passed by ref, which matches the MakeByRefType entry in swigMethodTypes35.
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref swig_takeout_idMap);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Read in finally, so the comparison also runs when the override threw.
      HandleRef swig_take_resultOdDbIdMappingCPtr = OdDbIdMapping.getCPtr(swig_takeout_idMap);
      // For example, an override that assigns a new OdDbIdMapping changes the handle, so the
      // update function pushes the new pointer back. Leaving idMap alone keeps the handles equal
      // and skips the update.
      if (cppIdMap != swig_take_resultOdDbIdMappingCPtr.Handle) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapUpdateFunction, swig_take_resultOdDbIdMappingCPtr.Handle);
      }
      // The packed block is freed on both normal and exceptional exit, after any update has used
      // it.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the source and the new object pointers before calling copied.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Two-argument overload of erased, matched by swigMethodTypes37.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// One-argument overload of erased, matched by swigMethodTypes38.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps the object pointer before calling goodbye.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps the object pointer before calling openedForModify.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps the object pointer before calling modified.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps both the object and the sub-object pointers before calling subObjModified.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps the object pointer before calling modifyUndone.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps the object pointer before calling modifiedXData.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps the object pointer before calling unappended.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps the object pointer before calling reappended.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps the closed object's id with false before calling objectClosed.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Wraps the object pointer before calling modifiedGraphics.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Same conversion as copyFrom, but it calls copyMeFrom, matched by swigMethodTypes49.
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
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Calls the overload that takes an out maintenance-release argument, and the save version goes
  /// back as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Overload without the release argument, matched by swigMethodTypes51.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver arrives as an int and is cast to DwgVersion. The replacement object returned by the
  /// override goes back as its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Overload that also takes a save format. format and ver are cast to their enums without range
  /// checks.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// The audit pointer gets the same zero-to-null handling as in audit, and format and version are
  /// cast to their enums.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Returns the raw handle of the drawable that the managed member yields.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// fieldName is a wide C string. The id returned by setField goes back as the handle of its
  /// wrapper, inside the same Func pattern used by id.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return ((System.Func<IntPtr>)(() => { 
      try {
        HandleRef ret = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// The field id is wrapped with true, as in setOwnerId, and the result code goes back as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// String overload of removeField. It returns the removed field's id handle and uses the Func
  /// pattern so errors can be rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return ((System.Func<IntPtr>)(() => { 
      try {
        HandleRef ret = OdDbObjectId.getCPtr(removeField(fieldName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Wraps the incoming class and returns the handle of the class that saveAsClass chooses.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// pClsid is passed through as a raw IntPtr, matching swigMethodTypes60, so the override receives
  /// the native pointer itself.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Native code setting the enable flag reaches a managed setEnable override through this
  /// callback.
  /// </summary>
  private void SwigDirectorMethodsetEnable(bool bEnable) {
    try {
      setEnable(bEnable);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Returns the managed enable result with no exception reporting around it.
  /// </summary>
  private bool SwigDirectorMethodenable() {
    return enable();
  }

  /// <summary>
  /// The filename arrives as a wide C string and is passed to setIBLImageName unchanged.
  /// </summary>
  private void SwigDirectorMethodsetIBLImageName([MarshalAs(UnmanagedType.LPWStr)] string filename) {
    try {
      setIBLImageName(filename);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// The returned name is converted to a wide C string for the native caller by this attribute.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodIBLImageName() {
    return IBLImageName();
  }

  /// <summary>
  /// Forwards the raw double to setRotation with no range check.
  /// </summary>
  private void SwigDirectorMethodsetRotation(double rotation) {
    try {
      setRotation(rotation);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Returns the managed rotation value as is.
  /// </summary>
  private double SwigDirectorMethodrotation() {
    return rotation();
  }

  /// <summary>
  /// Forwards the display flag to setDisplayImage.
  /// </summary>
  private void SwigDirectorMethodsetDisplayImage(bool bDisplay) {
    try {
      setDisplayImage(bDisplay);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Returns the managed displayImage result as is.
  /// </summary>
  private bool SwigDirectorMethoddisplayImage() {
    return displayImage();
  }

  /// <summary>
  /// The incoming id is wrapped with false, unlike the true used by secondaryBackground for ids
  /// coming the other way.
  /// </summary>
  private void SwigDirectorMethodsetSecondaryBackground(IntPtr bgId) {
    try {
      setSecondaryBackground(new OdDbObjectId(bgId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Returns the handle of the managed secondaryBackground result, using the Func pattern so errors
  /// are reported and rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodsecondaryBackground() {
    return ((System.Func<IntPtr>)(() => { 
      try {
        HandleRef ret = OdDbObjectId.getCPtr(secondaryBackground());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Wraps the other background pointer as this class before calling setDataFrom.
  /// </summary>
  private void SwigDirectorMethodsetDataFrom(IntPtr pBkgnd) {
    try {
      setDataFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIBLBackground>(pBkgnd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Delegate types matched to callback slots by index. Object arguments and results travel as
  /// IntPtr, enums as int, and strings as wide C strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbIBLBackground_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbIBLBackground_1();
  public delegate void SwigDelegateOdDbIBLBackground_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbIBLBackground_3();
  public delegate bool SwigDelegateOdDbIBLBackground_4();
  public delegate IntPtr SwigDelegateOdDbIBLBackground_5();
  public delegate void SwigDelegateOdDbIBLBackground_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbIBLBackground_7();
  public delegate uint SwigDelegateOdDbIBLBackground_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbIBLBackground_9();
  public delegate void SwigDelegateOdDbIBLBackground_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbIBLBackground_11(int mode);
  public delegate void SwigDelegateOdDbIBLBackground_12();
  public delegate int SwigDelegateOdDbIBLBackground_13(bool erasing);
  public delegate void SwigDelegateOdDbIBLBackground_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbIBLBackground_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbIBLBackground_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbIBLBackground_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbIBLBackground_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbIBLBackground_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbIBLBackground_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbIBLBackground_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbIBLBackground_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbIBLBackground_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbIBLBackground_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbIBLBackground_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbIBLBackground_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbIBLBackground_27();
  public delegate IntPtr SwigDelegateOdDbIBLBackground_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbIBLBackground_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbIBLBackground_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbIBLBackground_31(IntPtr objId);
  public delegate void SwigDelegateOdDbIBLBackground_32(IntPtr objId);
  public delegate void SwigDelegateOdDbIBLBackground_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbIBLBackground_34();
  public delegate void SwigDelegateOdDbIBLBackground_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbIBLBackground_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbIBLBackground_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbIBLBackground_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbIBLBackground_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbIBLBackground_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbIBLBackground_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbIBLBackground_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbIBLBackground_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbIBLBackground_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbIBLBackground_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbIBLBackground_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbIBLBackground_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbIBLBackground_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbIBLBackground_49(IntPtr pSource);
  /// <summary>
  /// MaintReleaseVer is taken by value here, while the managed overload it feeds takes it as an out
  /// argument.
  /// </summary>
  public delegate int SwigDelegateOdDbIBLBackground_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbIBLBackground_51(IntPtr pFiler);
  /// <summary>
  /// exchangeXData is a plain bool in this delegate, while the managed decomposeForSave receives it
  /// by reference.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbIBLBackground_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbIBLBackground_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbIBLBackground_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbIBLBackground_55();
  public delegate IntPtr SwigDelegateOdDbIBLBackground_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbIBLBackground_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbIBLBackground_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbIBLBackground_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbIBLBackground_60(IntPtr pClsid);
  public delegate void SwigDelegateOdDbIBLBackground_61(bool bEnable);
  public delegate bool SwigDelegateOdDbIBLBackground_62();
  public delegate void SwigDelegateOdDbIBLBackground_63([MarshalAs(UnmanagedType.LPWStr)] string filename);
  /// <summary>
  /// Return-value marshalling for the IBLImageName slot, matching the attribute on its callback.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDbIBLBackground_64();
  public delegate void SwigDelegateOdDbIBLBackground_65(double rotation);
  public delegate double SwigDelegateOdDbIBLBackground_66();
  public delegate void SwigDelegateOdDbIBLBackground_67(bool bDisplay);
  public delegate bool SwigDelegateOdDbIBLBackground_68();
  public delegate void SwigDelegateOdDbIBLBackground_69(IntPtr bgId);
  public delegate IntPtr SwigDelegateOdDbIBLBackground_70();
  public delegate void SwigDelegateOdDbIBLBackground_71(IntPtr pBkgnd);

  /// <summary>
  /// One field per delegate type, filled by SwigDirectorConnect only for overridden methods. The
  /// rest stay null.
  /// </summary>
  private SwigDelegateOdDbIBLBackground_0 swigDelegate0;
  private SwigDelegateOdDbIBLBackground_1 swigDelegate1;
  private SwigDelegateOdDbIBLBackground_2 swigDelegate2;
  private SwigDelegateOdDbIBLBackground_3 swigDelegate3;
  private SwigDelegateOdDbIBLBackground_4 swigDelegate4;
  private SwigDelegateOdDbIBLBackground_5 swigDelegate5;
  private SwigDelegateOdDbIBLBackground_6 swigDelegate6;
  private SwigDelegateOdDbIBLBackground_7 swigDelegate7;
  private SwigDelegateOdDbIBLBackground_8 swigDelegate8;
  private SwigDelegateOdDbIBLBackground_9 swigDelegate9;
  private SwigDelegateOdDbIBLBackground_10 swigDelegate10;
  private SwigDelegateOdDbIBLBackground_11 swigDelegate11;
  private SwigDelegateOdDbIBLBackground_12 swigDelegate12;
  private SwigDelegateOdDbIBLBackground_13 swigDelegate13;
  private SwigDelegateOdDbIBLBackground_14 swigDelegate14;
  private SwigDelegateOdDbIBLBackground_15 swigDelegate15;
  private SwigDelegateOdDbIBLBackground_16 swigDelegate16;
  private SwigDelegateOdDbIBLBackground_17 swigDelegate17;
  private SwigDelegateOdDbIBLBackground_18 swigDelegate18;
  private SwigDelegateOdDbIBLBackground_19 swigDelegate19;
  private SwigDelegateOdDbIBLBackground_20 swigDelegate20;
  private SwigDelegateOdDbIBLBackground_21 swigDelegate21;
  private SwigDelegateOdDbIBLBackground_22 swigDelegate22;
  private SwigDelegateOdDbIBLBackground_23 swigDelegate23;
  private SwigDelegateOdDbIBLBackground_24 swigDelegate24;
  private SwigDelegateOdDbIBLBackground_25 swigDelegate25;
  private SwigDelegateOdDbIBLBackground_26 swigDelegate26;
  private SwigDelegateOdDbIBLBackground_27 swigDelegate27;
  private SwigDelegateOdDbIBLBackground_28 swigDelegate28;
  private SwigDelegateOdDbIBLBackground_29 swigDelegate29;
  private SwigDelegateOdDbIBLBackground_30 swigDelegate30;
  private SwigDelegateOdDbIBLBackground_31 swigDelegate31;
  private SwigDelegateOdDbIBLBackground_32 swigDelegate32;
  private SwigDelegateOdDbIBLBackground_33 swigDelegate33;
  private SwigDelegateOdDbIBLBackground_34 swigDelegate34;
  private SwigDelegateOdDbIBLBackground_35 swigDelegate35;
  private SwigDelegateOdDbIBLBackground_36 swigDelegate36;
  private SwigDelegateOdDbIBLBackground_37 swigDelegate37;
  private SwigDelegateOdDbIBLBackground_38 swigDelegate38;
  private SwigDelegateOdDbIBLBackground_39 swigDelegate39;
  private SwigDelegateOdDbIBLBackground_40 swigDelegate40;
  private SwigDelegateOdDbIBLBackground_41 swigDelegate41;
  private SwigDelegateOdDbIBLBackground_42 swigDelegate42;
  private SwigDelegateOdDbIBLBackground_43 swigDelegate43;
  private SwigDelegateOdDbIBLBackground_44 swigDelegate44;
  private SwigDelegateOdDbIBLBackground_45 swigDelegate45;
  private SwigDelegateOdDbIBLBackground_46 swigDelegate46;
  private SwigDelegateOdDbIBLBackground_47 swigDelegate47;
  private SwigDelegateOdDbIBLBackground_48 swigDelegate48;
  private SwigDelegateOdDbIBLBackground_49 swigDelegate49;
  private SwigDelegateOdDbIBLBackground_50 swigDelegate50;
  private SwigDelegateOdDbIBLBackground_51 swigDelegate51;
  private SwigDelegateOdDbIBLBackground_52 swigDelegate52;
  private SwigDelegateOdDbIBLBackground_53 swigDelegate53;
  private SwigDelegateOdDbIBLBackground_54 swigDelegate54;
  private SwigDelegateOdDbIBLBackground_55 swigDelegate55;
  private SwigDelegateOdDbIBLBackground_56 swigDelegate56;
  private SwigDelegateOdDbIBLBackground_57 swigDelegate57;
  private SwigDelegateOdDbIBLBackground_58 swigDelegate58;
  private SwigDelegateOdDbIBLBackground_59 swigDelegate59;
  private SwigDelegateOdDbIBLBackground_60 swigDelegate60;
  private SwigDelegateOdDbIBLBackground_61 swigDelegate61;
  private SwigDelegateOdDbIBLBackground_62 swigDelegate62;
  private SwigDelegateOdDbIBLBackground_63 swigDelegate63;
  private SwigDelegateOdDbIBLBackground_64 swigDelegate64;
  private SwigDelegateOdDbIBLBackground_65 swigDelegate65;
  private SwigDelegateOdDbIBLBackground_66 swigDelegate66;
  private SwigDelegateOdDbIBLBackground_67 swigDelegate67;
  private SwigDelegateOdDbIBLBackground_68 swigDelegate68;
  private SwigDelegateOdDbIBLBackground_69 swigDelegate69;
  private SwigDelegateOdDbIBLBackground_70 swigDelegate70;
  private SwigDelegateOdDbIBLBackground_71 swigDelegate71;

  private object locker = new object();

  /// <summary>
  /// Parameter type lists for the reflection lookup, one per callback index. Each must match the
  /// managed signature exactly, or the override test looks at the wrong member or at none.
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
  /// MakeByRefType matches the ref OdDbIdMapping parameter of appendToOwner. A plain typeof would
  /// look for a by-value parameter.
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
  /// The by-ref type here matches the out MaintReleaseVer argument of getObjectSaveVersion.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The by-ref bool matches the out exchangeXData argument of decomposeForSave. The next array
  /// adds the save format in front.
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
  /// subGetClassID takes a raw IntPtr, so its lookup type is IntPtr itself rather than a wrapper
  /// class.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(System.IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes62 = new Type[] {  };
  private static Type[] swigMethodTypes63 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes64 = new Type[] {  };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes66 = new Type[] {  };
  private static Type[] swigMethodTypes67 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes68 = new Type[] {  };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes70 = new Type[] {  };
  /// <summary>
  /// setDataFrom takes this same class, so the lookup uses typeof(OdDbIBLBackground).
  /// </summary>
  private static Type[] swigMethodTypes71 = new Type[] { typeof(OdDbIBLBackground) };
}
}
