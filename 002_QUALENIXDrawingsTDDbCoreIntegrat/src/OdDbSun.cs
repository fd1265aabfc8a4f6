/*
 * Exposes a native object holding sun settings (on/off state, intensity, colour, shadow and sky
 * parameters, date and time, daylight saving, azimuth, altitude and direction) to managed code.
 * The public wrappers pass the stored native pointer to entry points in
 * TD_DbCoreIntegrated_GlobalsPINVOKE, then throw any exception the native side left pending. Calls
 * can also run the other way. When a managed subclass overrides a virtual method,
 * SwigDerivedClassHasMethod detects it by reflection, and the base wrapper then calls the explicit
 * native entry instead of the virtual one. SwigDirectorConnect gives native code delegates for the
 * overridden methods, so native virtual calls land in the SwigDirectorMethod callbacks, which
 * convert pointers to wrappers and back and forward exceptions as native errors. The pointer in
 * swigCPtr is shared by all of this, and Dispose clears it, deleting the native object only when
 * the wrapper owns it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDbObject but keeps its own copy of the native pointer. Every native call made
/// from an instance method in this class passes swigCPtr rather than the pointer held by the base.
/// Subclasses may override the virtual accessors; whether such an override exists is worked out per
/// call by reflection, not stored.
/// </summary>
public class OdDbSun : OdDbObject {
  /// <summary>
  /// Native pointer as this class sees it, paired with this wrapper so the wrapper cannot be
  /// collected while a P/Invoke call taking the HandleRef is running. Dispose replaces it with a
  /// zero handle, so calls made through a disposed wrapper pass a zero pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn goes to the base constructor, and Dispose later
  /// reads swigCMemOwn to decide whether to delete the native object. The base receives the pointer
  /// only after OdDbSun_SWIGUpcast converts it to the base type, and a converted pointer can differ
  /// from cPtr under native multiple inheritance. That is why cPtr is kept separately for this
  /// class's own entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbSun(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a native entry point the pointer to pass for obj. A null wrapper becomes a zero handle
  /// instead of throwing, so a null argument reaches native code as a null pointer rather than
  /// causing a NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSun obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The handle check makes a repeated call skip the
  /// native part, and swigCMemOwn is cleared before delete_OdDbSun, so ownership is acted on only
  /// once. A wrapper made with cMemoryOwn false only drops its pointer and never deletes. The base
  /// Dispose runs on every call, repeated ones included, so the base can release its own state
  /// whatever happened above.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or was built around a null pointer;
      // in both cases nothing native is touched.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbSun(swigCPtr);
        }
        // The pointer is reset whether or not this wrapper owned the object, so later calls
        // through the wrapper pass zero rather than a pointer whose target may have been deleted
        // elsewhere.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes pObj's native pointer to OdDbSun_cast and wraps the returned pointer with
  /// Helpers.GetRXObject&lt;OdDbSun&gt;. Both flags are true here, whereas desc, isA and the other
  /// accessors returning RX objects pass false as the first one.
  /// </summary>
  public static OdDbSun cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
		OdDbSun ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSun>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
		// Native code cannot throw a managed exception across the P/Invoke boundary, so an error
		// raised during the call is stored in SWIGPendingException. Checking Pending immediately
		// after the call and throwing Retrieve() raises it in the caller before the result is used
		// or returned. The public and protected wrappers below repeat this check after each native
		// call.
		if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Static lookup of the class descriptor through OdDbSun_desc, needing no instance. isA instead
  /// asks a particular object, which for a managed subclass may answer through its override.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
		QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_desc(), false, true);
		if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// When the runtime type is a managed subclass that declares its own isA, this body is reached
  /// only through base.isA() from that override. In that case it calls the explicit entry point,
  /// which runs the native class's own implementation. The plain virtual OdDbSun_isA would, with a
  /// director connected, route back into the managed override and recurse. For a plain OdDbSun the
  /// check is false and the virtual entry is used. Each overridable wrapper below makes the same
  /// choice, with its own name and swigMethodTypes array.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
		QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_isASwigExplicitOdDbSun(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_isA(swigCPtr)), false, true);
		if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Same override branch as isA. The protocolClass wrapper is reduced to its native pointer, and
  /// the object the native side returns is wrapped again through GetRXObject with the same flags as
  /// isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
		QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_queryXSwigExplicitOdDbSun(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
		if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// The native entry returns an integer, which is cast to OdGiDrawable_DrawableType here. The
  /// matching director callback casts the enum back to int, so both directions use the same numeric
  /// values.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType drawableType() {
		QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType ret = (QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType)(SwigDerivedClassHasMethod("drawableType", swigMethodTypes3) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_drawableTypeSwigExplicitOdDbSun(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_drawableType(swigCPtr));
		if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Reads this object's fields through pFiler. The native integer result is cast to OdResult, so
  /// failure can show up either as a result code or as the pending exception thrown after the call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
		QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_dwgInFieldsSwigExplicitOdDbSun(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
		if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Write-side counterpart of dwgInFields. It returns nothing, so the pending-exception check is
  /// its only way to report a native failure.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_dwgOutFieldsSwigExplicitOdDbSun(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as dwgInFields, but with a dxf filer; the returned OdResult is the native result
  /// cast from its integer form.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
		QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_dxfInFieldsSwigExplicitOdDbSun(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
		if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Write-side counterpart of dxfInFields; as with dwgOutFields, errors surface only through the
  /// pending-exception check.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_dxfOutFieldsSwigExplicitOdDbSun(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the drawable for this object, wrapped through GetRXObject in the same way as the isA
  /// result. The override branch uses swigMethodTypes55, the empty parameter list.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable drawable() {
		QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>((SwigDerivedClassHasMethod("drawable", swigMethodTypes55) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_drawableSwigExplicitOdDbSun(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_drawable(swigCPtr)), false, true);
		if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Virtual so that managed subclasses can replace it. Once SwigDirectorConnect has registered
  /// such an override, native callers reach it through SwigDirectorMethodisOn instead of the native
  /// implementation.
  /// </summary>
  public virtual bool isOn() {
    bool ret = (SwigDerivedClassHasMethod("isOn", swigMethodTypes61) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_isOnSwigExplicitOdDbSun(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_isOn(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the on/off flag natively; isOn reads it back. The override check looks for exactly one
  /// bool parameter, so an overload taking other parameter types is not counted as an override of
  /// this method.
  /// </summary>
  public virtual void setOn(bool value) {
    if (SwigDerivedClassHasMethod("setOn", swigMethodTypes62)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setOnSwigExplicitOdDbSun(swigCPtr, value); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setOn(swigCPtr, value);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native intensity as a double. No conversion or range check takes place on this
  /// side.
  /// </summary>
  public virtual double intensity() {
    double ret = (SwigDerivedClassHasMethod("intensity", swigMethodTypes63) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_intensitySwigExplicitOdDbSun(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_intensity(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the value straight through. This wrapper enforces no range, so any limit on intensity
  /// would come from the native implementation.
  /// </summary>
  public virtual void setIntensity(double intensity) {
    if (SwigDerivedClassHasMethod("setIntensity", swigMethodTypes64)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setIntensitySwigExplicitOdDbSun(swigCPtr, intensity); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setIntensity(swigCPtr, intensity);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new OdCmColor wrapper around the returned native pointer on every call, so two calls
  /// give two distinct managed objects even if they describe the same colour.
  /// </summary>
  public virtual OdCmColor sunColor() {
    OdCmColor ret = new OdCmColor((SwigDerivedClassHasMethod("sunColor", swigMethodTypes65) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_sunColorSwigExplicitOdDbSun(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_sunColor(swigCPtr)), false);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only color's native pointer, taken through OdCmColor.getCPtr, is handed over. The managed
  /// color object is not stored by this wrapper, so later changes to it are not tracked here.
  /// </summary>
  public virtual void setSunColor(OdCmColor color) {
    if (SwigDerivedClassHasMethod("setSunColor", swigMethodTypes66)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setSunColorSwigExplicitOdDbSun(swigCPtr, OdCmColor.getCPtr(color)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setSunColor(swigCPtr, OdCmColor.getCPtr(color));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like sunColor, this makes a fresh OdGiShadowParameters wrapper on each call, built around the
  /// pointer the native side returns, with false as the second constructor argument.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiShadowParameters shadowParameters() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiShadowParameters ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGiShadowParameters((SwigDerivedClassHasMethod("shadowParameters", swigMethodTypes67) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_shadowParametersSwigExplicitOdDbSun(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_shadowParameters(swigCPtr)), false);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter is named params_ because params is a reserved word in C#. The native side
  /// receives only the pointer taken from OdGiShadowParameters.getCPtr.
  /// </summary>
  public virtual void setShadowParameters(QUALENIX.Kernel.TD_RootIntegrated.OdGiShadowParameters params_) {
    if (SwigDerivedClassHasMethod("setShadowParameters", swigMethodTypes68)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setShadowParametersSwigExplicitOdDbSun(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiShadowParameters.getCPtr(params_)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setShadowParameters(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiShadowParameters.getCPtr(params_));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the date and time held by the native object from datetime's native pointer. dateTime
  /// reads the value back.
  /// </summary>
  public virtual void setDateTime(OdDbDate datetime) {
    if (SwigDerivedClassHasMethod("setDateTime", swigMethodTypes69)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setDateTimeSwigExplicitOdDbSun(swigCPtr, OdDbDate.getCPtr(datetime)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setDateTime(swigCPtr, OdDbDate.getCPtr(datetime));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native date and time into a new OdDbDate wrapper, made on each call in the same way
  /// as sunColor.
  /// </summary>
  public virtual OdDbDate dateTime() {
    OdDbDate ret = new OdDbDate((SwigDerivedClassHasMethod("dateTime", swigMethodTypes70) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_dateTimeSwigExplicitOdDbSun(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_dateTime(swigCPtr)), false);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the daylight-saving flag. This wrapper does not itself change dateTime when the flag
  /// changes; any effect happens on the native side.
  /// </summary>
  public virtual void setDayLightSavingsOn(bool value) {
    if (SwigDerivedClassHasMethod("setDayLightSavingsOn", swigMethodTypes71)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setDayLightSavingsOnSwigExplicitOdDbSun(swigCPtr, value); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setDayLightSavingsOn(swigCPtr, value);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the flag written by setDayLightSavingsOn, using the same override branch as the
  /// other accessors.
  /// </summary>
  public virtual bool isDayLightSavingsOn() {
    bool ret = (SwigDerivedClassHasMethod("isDayLightSavingsOn", swigMethodTypes72) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_isDayLightSavingsOnSwigExplicitOdDbSun(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_isDayLightSavingsOn(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the void setters, this one returns an OdResult, which lets the native side report a
  /// value it does not accept. This wrapper does not turn that code into an exception, so callers
  /// must check it.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setAzimuth(double azimuth) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("setAzimuth", swigMethodTypes73) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setAzimuthSwigExplicitOdDbSun(swigCPtr, azimuth) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setAzimuth(swigCPtr, azimuth));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored azimuth as a double, in whatever unit the native side keeps; no conversion
  /// happens here.
  /// </summary>
  public virtual double azimuth() {
    double ret = (SwigDerivedClassHasMethod("azimuth", swigMethodTypes74) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_azimuthSwigExplicitOdDbSun(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_azimuth(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same contract as setAzimuth: the result code is the only refusal signal this wrapper passes
  /// on.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setAltitude(double altitude) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("setAltitude", swigMethodTypes75) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setAltitudeSwigExplicitOdDbSun(swigCPtr, altitude) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setAltitude(swigCPtr, altitude));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads back the altitude as a double, without conversion, like azimuth.
  /// </summary>
  public virtual double altitude() {
    double ret = (SwigDerivedClassHasMethod("altitude", swigMethodTypes76) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_altitudeSwigExplicitOdDbSun(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_altitude(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the direction as a new OdGeVector3d wrapper around the native pointer. Azimuth,
  /// altitude and this vector are separate native accessors, and this wrapper computes no link
  /// between them.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d sunDirection() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d((SwigDerivedClassHasMethod("sunDirection", swigMethodTypes77) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_sunDirectionSwigExplicitOdDbSun(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_sunDirection(swigCPtr)), false);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes sundir's native pointer. The managed vector is not kept, so changing it after the call
  /// does not affect the stored direction.
  /// </summary>
  public virtual void setSunDirection(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d sundir) {
    if (SwigDerivedClassHasMethod("setSunDirection", swigMethodTypes78)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setSunDirectionSwigExplicitOdDbSun(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(sundir)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setSunDirection(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(sundir));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the sky parameters object's pointer to the native side. The counterpart skyParameters
  /// takes the same type.
  /// </summary>
  public virtual void setSkyParameters(QUALENIX.Kernel.TD_RootIntegrated.OdGiSkyParameters params_) {
    if (SwigDerivedClassHasMethod("setSkyParameters", swigMethodTypes79)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setSkyParametersSwigExplicitOdDbSun(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSkyParameters.getCPtr(params_)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_setSkyParameters(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSkyParameters.getCPtr(params_));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a parameters object and returns nothing, so any values it yields can come back only
  /// through params_ itself. The caller supplies the object.
  /// </summary>
  public virtual void skyParameters(QUALENIX.Kernel.TD_RootIntegrated.OdGiSkyParameters params_) {
    if (SwigDerivedClassHasMethod("skyParameters", swigMethodTypes80)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_skyParametersSwigExplicitOdDbSun(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSkyParameters.getCPtr(params_)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_skyParameters(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSkyParameters.getCPtr(params_));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static conversion of obj through OdDbSun_castByClassName, wrapped like cast with both flags
  /// true. Its name-based check runs on the native side.
  /// </summary>
  public static OdDbSun castByClassName(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject obj) {
		OdDbSun ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSun>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_castByClassName(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(obj)), true, true);
		if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Same wrapping as castByClassName, but calls the native safeCastByClassName entry. The
  /// difference between the two lies in native code.
  /// </summary>
  public static OdDbSun safeCastByClassName(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject obj) {
		OdDbSun ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSun>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_safeCastByClassName(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(obj)), true, true);
		if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Static factory that needs no existing object. The new native object's pointer is wrapped
  /// through GetRXObject&lt;OdDbSun&gt; with both flags true, like createObject.
  /// </summary>
  public static OdDbSun safeCreateByClassName() {
		OdDbSun ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSun>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_safeCreateByClassName(), true, true);
		if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Unlike the virtual wrappers, this has no override check: OdDbSun_SubSetAttributes is always
  /// called directly. There is no director slot for it in SwigDirectorConnect, so native callers do
  /// not reach a managed override of it. The result is the native uint unchanged.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
		uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
		if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Static helper that asks the native side for the class name of the object at ptr, without
  /// wrapping that object. Any string conversion is handled by the P/Invoke declaration.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
		string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_getRealClassName(ptr);
		if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  public static OdDbSun createObject() {
		OdDbSun ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSun>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_createObject(), true, true);
		if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Signatures native code uses to call back into managed overrides. Delegate number N matches
  /// swigMethodTypesN, SwigDirectorMethod for the Nth method and the Nth delegate argument of
  /// OdDbSun_director_connect. Object arguments arrive as IntPtr and enum values as int; the
  /// callbacks convert both. Slots 61 to 80 match the virtual sun accessors this class adds.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbSun_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbSun_1();
  public delegate void SwigDelegateOdDbSun_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbSun_3();
  public delegate bool SwigDelegateOdDbSun_4();
  public delegate IntPtr SwigDelegateOdDbSun_5();
  public delegate void SwigDelegateOdDbSun_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbSun_7();
  public delegate uint SwigDelegateOdDbSun_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbSun_9();
  public delegate void SwigDelegateOdDbSun_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbSun_11(int mode);
  public delegate void SwigDelegateOdDbSun_12();
  public delegate int SwigDelegateOdDbSun_13(bool erasing);
  public delegate void SwigDelegateOdDbSun_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbSun_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbSun_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbSun_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbSun_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbSun_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSun_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSun_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSun_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSun_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSun_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSun_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSun_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSun_27();
  /// <summary>
  /// The string crosses as a null-terminated UTF-16 pointer (LPWStr). The callback
  /// SwigDirectorMethodxData carries the same attribute, and the two must stay in step.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbSun_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName);
  public delegate void SwigDelegateOdDbSun_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbSun_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbSun_31(IntPtr objId);
  public delegate void SwigDelegateOdDbSun_32(IntPtr objId);
  public delegate void SwigDelegateOdDbSun_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbSun_34();
  public delegate void SwigDelegateOdDbSun_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbSun_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbSun_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbSun_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbSun_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbSun_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbSun_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbSun_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbSun_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbSun_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbSun_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbSun_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbSun_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbSun_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbSun_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbSun_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbSun_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbSun_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbSun_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbSun_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbSun_55();
  public delegate IntPtr SwigDelegateOdDbSun_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbSun_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbSun_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName);
  public delegate IntPtr SwigDelegateOdDbSun_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbSun_60(IntPtr pClsid);
  public delegate bool SwigDelegateOdDbSun_61();
  public delegate void SwigDelegateOdDbSun_62(bool value);
  public delegate double SwigDelegateOdDbSun_63();
  public delegate void SwigDelegateOdDbSun_64(double intensity);
  public delegate IntPtr SwigDelegateOdDbSun_65();
  public delegate void SwigDelegateOdDbSun_66(IntPtr color);
  public delegate IntPtr SwigDelegateOdDbSun_67();
  public delegate void SwigDelegateOdDbSun_68(IntPtr params_);
  public delegate void SwigDelegateOdDbSun_69(IntPtr datetime);
  public delegate IntPtr SwigDelegateOdDbSun_70();
  public delegate void SwigDelegateOdDbSun_71(bool value);
  public delegate bool SwigDelegateOdDbSun_72();
  public delegate int SwigDelegateOdDbSun_73(double azimuth);
  public delegate double SwigDelegateOdDbSun_74();
  public delegate int SwigDelegateOdDbSun_75(double altitude);
  public delegate double SwigDelegateOdDbSun_76();
  public delegate IntPtr SwigDelegateOdDbSun_77();
  public delegate void SwigDelegateOdDbSun_78(IntPtr sundir);
  public delegate void SwigDelegateOdDbSun_79(IntPtr params_);
  public delegate void SwigDelegateOdDbSun_80(IntPtr params_);

  /// <summary>
  /// Kept as instance fields so that each delegate stays reachable for as long as this wrapper
  /// lives. Native code holds only a function pointer, which does not keep a delegate alive, and a
  /// collected delegate would leave native code calling into released memory. A field stays null
  /// when no override was found for its method.
  /// </summary>
  private SwigDelegateOdDbSun_0 swigDelegate0;
  private SwigDelegateOdDbSun_1 swigDelegate1;
  private SwigDelegateOdDbSun_2 swigDelegate2;
  private SwigDelegateOdDbSun_3 swigDelegate3;
  private SwigDelegateOdDbSun_4 swigDelegate4;
  private SwigDelegateOdDbSun_5 swigDelegate5;
  private SwigDelegateOdDbSun_6 swigDelegate6;
  private SwigDelegateOdDbSun_7 swigDelegate7;
  private SwigDelegateOdDbSun_8 swigDelegate8;
  private SwigDelegateOdDbSun_9 swigDelegate9;
  private SwigDelegateOdDbSun_10 swigDelegate10;
  private SwigDelegateOdDbSun_11 swigDelegate11;
  private SwigDelegateOdDbSun_12 swigDelegate12;
  private SwigDelegateOdDbSun_13 swigDelegate13;
  private SwigDelegateOdDbSun_14 swigDelegate14;
  private SwigDelegateOdDbSun_15 swigDelegate15;
  private SwigDelegateOdDbSun_16 swigDelegate16;
  private SwigDelegateOdDbSun_17 swigDelegate17;
  private SwigDelegateOdDbSun_18 swigDelegate18;
  private SwigDelegateOdDbSun_19 swigDelegate19;
  private SwigDelegateOdDbSun_20 swigDelegate20;
  private SwigDelegateOdDbSun_21 swigDelegate21;
  private SwigDelegateOdDbSun_22 swigDelegate22;
  private SwigDelegateOdDbSun_23 swigDelegate23;
  private SwigDelegateOdDbSun_24 swigDelegate24;
  private SwigDelegateOdDbSun_25 swigDelegate25;
  private SwigDelegateOdDbSun_26 swigDelegate26;
  private SwigDelegateOdDbSun_27 swigDelegate27;
  private SwigDelegateOdDbSun_28 swigDelegate28;
  private SwigDelegateOdDbSun_29 swigDelegate29;
  private SwigDelegateOdDbSun_30 swigDelegate30;
  private SwigDelegateOdDbSun_31 swigDelegate31;
  private SwigDelegateOdDbSun_32 swigDelegate32;
  private SwigDelegateOdDbSun_33 swigDelegate33;
  private SwigDelegateOdDbSun_34 swigDelegate34;
  private SwigDelegateOdDbSun_35 swigDelegate35;
  private SwigDelegateOdDbSun_36 swigDelegate36;
  private SwigDelegateOdDbSun_37 swigDelegate37;
  private SwigDelegateOdDbSun_38 swigDelegate38;
  private SwigDelegateOdDbSun_39 swigDelegate39;
  private SwigDelegateOdDbSun_40 swigDelegate40;
  private SwigDelegateOdDbSun_41 swigDelegate41;
  private SwigDelegateOdDbSun_42 swigDelegate42;
  private SwigDelegateOdDbSun_43 swigDelegate43;
  private SwigDelegateOdDbSun_44 swigDelegate44;
  private SwigDelegateOdDbSun_45 swigDelegate45;
  private SwigDelegateOdDbSun_46 swigDelegate46;
  private SwigDelegateOdDbSun_47 swigDelegate47;
  private SwigDelegateOdDbSun_48 swigDelegate48;
  private SwigDelegateOdDbSun_49 swigDelegate49;
  private SwigDelegateOdDbSun_50 swigDelegate50;
  private SwigDelegateOdDbSun_51 swigDelegate51;
  private SwigDelegateOdDbSun_52 swigDelegate52;
  private SwigDelegateOdDbSun_53 swigDelegate53;
  private SwigDelegateOdDbSun_54 swigDelegate54;
  private SwigDelegateOdDbSun_55 swigDelegate55;
  private SwigDelegateOdDbSun_56 swigDelegate56;
  private SwigDelegateOdDbSun_57 swigDelegate57;
  private SwigDelegateOdDbSun_58 swigDelegate58;
  private SwigDelegateOdDbSun_59 swigDelegate59;
  private SwigDelegateOdDbSun_60 swigDelegate60;
  private SwigDelegateOdDbSun_61 swigDelegate61;
  private SwigDelegateOdDbSun_62 swigDelegate62;
  private SwigDelegateOdDbSun_63 swigDelegate63;
  private SwigDelegateOdDbSun_64 swigDelegate64;
  private SwigDelegateOdDbSun_65 swigDelegate65;
  private SwigDelegateOdDbSun_66 swigDelegate66;
  private SwigDelegateOdDbSun_67 swigDelegate67;
  private SwigDelegateOdDbSun_68 swigDelegate68;
  private SwigDelegateOdDbSun_69 swigDelegate69;
  private SwigDelegateOdDbSun_70 swigDelegate70;
  private SwigDelegateOdDbSun_71 swigDelegate71;
  private SwigDelegateOdDbSun_72 swigDelegate72;
  private SwigDelegateOdDbSun_73 swigDelegate73;
  private SwigDelegateOdDbSun_74 swigDelegate74;
  private SwigDelegateOdDbSun_75 swigDelegate75;
  private SwigDelegateOdDbSun_76 swigDelegate76;
  private SwigDelegateOdDbSun_77 swigDelegate77;
  private SwigDelegateOdDbSun_78 swigDelegate78;
  private SwigDelegateOdDbSun_79 swigDelegate79;
  private SwigDelegateOdDbSun_80 swigDelegate80;

  /// <summary>
  /// Creates callbacks only for methods that a subclass actually overrides, then passes all 81
  /// slots to native code in one call, with null for the rest. The override checks are evaluated
  /// once, at the time of the call, so that moment decides which native virtual calls come back to
  /// managed code. It uses swigCPtr, so the native object must already exist.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbSun_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbSun_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbSun_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbSun_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbSun_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbSun_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbSun_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbSun_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbSun_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbSun_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbSun_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbSun_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbSun_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbSun_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbSun_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads, and each gets its own slot, checked against its own
    // parameter list in swigMethodTypes15, 16 and 17. A subclass overriding only one overload
    // connects only that slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbSun_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbSun_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbSun_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbSun_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbSun_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbSun_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbSun_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbSun_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbSun_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbSun_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbSun_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbSun_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbSun_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbSun_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbSun_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbSun_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbSun_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbSun_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbSun_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbSun_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbSun_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbSun_36(SwigDirectorMethodcopied);
    // The two erased overloads are told apart by their parameter arrays 37 and 38, in the same way
    // as subSwapIdWith.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbSun_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbSun_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbSun_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbSun_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbSun_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbSun_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbSun_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbSun_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbSun_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbSun_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbSun_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbSun_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbSun_49(SwigDirectorMethodcopyMeFrom);
    // The two getObjectSaveVersion overloads differ by the by-ref MaintReleaseVer in
    // swigMethodTypes50, which is absent from swigMethodTypes51.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbSun_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbSun_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbSun_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbSun_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbSun_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbSun_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbSun_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbSun_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbSun_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbSun_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbSun_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("isOn", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbSun_61(SwigDirectorMethodisOn);
    if (SwigDerivedClassHasMethod("setOn", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbSun_62(SwigDirectorMethodsetOn);
    if (SwigDerivedClassHasMethod("intensity", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbSun_63(SwigDirectorMethodintensity);
    if (SwigDerivedClassHasMethod("setIntensity", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbSun_64(SwigDirectorMethodsetIntensity);
    if (SwigDerivedClassHasMethod("sunColor", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbSun_65(SwigDirectorMethodsunColor);
    if (SwigDerivedClassHasMethod("setSunColor", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbSun_66(SwigDirectorMethodsetSunColor);
    if (SwigDerivedClassHasMethod("shadowParameters", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbSun_67(SwigDirectorMethodshadowParameters);
    if (SwigDerivedClassHasMethod("setShadowParameters", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbSun_68(SwigDirectorMethodsetShadowParameters);
    if (SwigDerivedClassHasMethod("setDateTime", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbSun_69(SwigDirectorMethodsetDateTime);
    if (SwigDerivedClassHasMethod("dateTime", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbSun_70(SwigDirectorMethoddateTime);
    if (SwigDerivedClassHasMethod("setDayLightSavingsOn", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbSun_71(SwigDirectorMethodsetDayLightSavingsOn);
    if (SwigDerivedClassHasMethod("isDayLightSavingsOn", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbSun_72(SwigDirectorMethodisDayLightSavingsOn);
    if (SwigDerivedClassHasMethod("setAzimuth", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbSun_73(SwigDirectorMethodsetAzimuth);
    if (SwigDerivedClassHasMethod("azimuth", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbSun_74(SwigDirectorMethodazimuth);
    if (SwigDerivedClassHasMethod("setAltitude", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbSun_75(SwigDirectorMethodsetAltitude);
    if (SwigDerivedClassHasMethod("altitude", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbSun_76(SwigDirectorMethodaltitude);
    if (SwigDerivedClassHasMethod("sunDirection", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbSun_77(SwigDirectorMethodsunDirection);
    if (SwigDerivedClassHasMethod("setSunDirection", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbSun_78(SwigDirectorMethodsetSunDirection);
    if (SwigDerivedClassHasMethod("setSkyParameters", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbSun_79(SwigDirectorMethodsetSkyParameters);
    if (SwigDerivedClassHasMethod("skyParameters", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbSun_80(SwigDirectorMethodskyParameters);

    // A single native call connects every slot. A null delegate is marshalled as a null function
    // pointer.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSun_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80);
  }

  /// <summary>
  /// Looks up the method with exactly these parameter types on the runtime type, public or not,
  /// instance only, and reports whether the declaring type is a strict subclass of OdDbSun.
  /// Example: for MySun : OdDbSun overriding isOn, GetMethod returns MySun.isOn and
  /// MySun.IsSubclassOf(OdDbSun) is true. For a plain OdDbSun the declaring type is OdDbSun itself,
  /// and IsSubclassOf returns false for the same type. For copyFrom, which is not declared in
  /// OdDbSun, a base type above it is found, which is also false. The lookup is repeated on every
  /// call and is not cached.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbSun));
    return hasDerivedMethod;
  }

  /// <summary>
  /// This runs only when a subclass override was found, because its delegate is created only then.
  /// The raw protocolClass pointer is wrapped, the override runs through normal virtual dispatch,
  /// and the returned object's pointer goes back as a raw Handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor the override reports. No conversion beyond taking
  /// the pointer is needed.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not unwind through native frames, so every exception is caught here
  /// and passed to TD_DbCoreIntegrated_Globals. OdEdEmptyInput, OdEdOtherInput and OdError go to
  /// throw_native_OdError. Any other exception goes to throw_native_exception_string, so only its
  /// ToString() text crosses over and not its managed type. The void callbacks below use the same
  /// handlers in the same order.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's enum result goes back as int, the reverse of the cast made in drawableType.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// This callback returns a value, so after forwarding the exception it rethrows e. A
  /// value-returning method must return or throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  /// <summary>
  /// Wraps the native cache pointer as OdGsCache for the override, with the same exception
  /// forwarding as copyFrom.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object the override gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped for the override, and the uint flags it returns pass back
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
}

  /// <summary>
  /// The OdDbObjectId wrapper here is built with true as its second constructor argument. The other
  /// id-taking callbacks, such as subSwapIdWith and objectClosed, pass false.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The open mode crosses as int and is cast to OdDb_OpenMode for the override; the result is cast
  /// back to int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erasing passes through unchanged, and the override's result code is returned as int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// otherId is wrapped as OdDbObjectId with false. The two bools pass through as they are, so the
  /// override receives the caller's choices directly.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes null instead of a wrapper around zero, so the override can test for a
  /// missing audit info with a simple null check.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer for the override and returns its result code as int. The dwg and R12 variants
  /// below follow the same pattern.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Write-side dxf callback; a void method, so exceptions are forwarded and not rethrown.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same as the dxfIn callback, but with a dwg filer.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// R12 variant of the dxf field reader, wrapped in the same way as SwigDirectorMethoddxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The application name arrives as an LPWStr string. The resulting buffer goes back as the handle
  /// of the OdResBuf the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both pointers, the undo filer and the class descriptor, before calling the override,
  /// with the usual exception forwarding.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is wrapped with false, like the other id callbacks apart from setOwnerId and
  /// removeField by id.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// idMap arrives packed, so the override can replace the mapping through its ref parameter and
  /// native code can still learn of the replacement. The packed value is split, the original
  /// pointer is wrapped and passed by ref, and afterwards the handles are compared to decide
  /// whether to report a new map.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr idMap_orig;
    IntPtr idMap_callback;
    // Splits the packed argument into the original mapping pointer and a callback used to report a
    // replacement.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_orig, out idMap_callback);
    // Unlike the other callbacks, this passes true as the third GetRXObject flag when wrapping the
    // map.
    OdDbIdMapping idMap_local = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap_orig, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_local);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Runs even when the override threw and the exception was forwarded, so a replaced map is
      // still reported and the packed data is still released. If the override assigns a different
      // OdDbIdMapping, its handle differs from idMap_orig and the update callback receives the new
      // pointer. If it leaves idMap alone, the handles match and nothing is sent.
      IntPtr swigOut_idMap = OdDbIdMapping.getCPtr(idMap_local).Handle;
      if (idMap_orig != swigOut_idMap)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_callback, swigOut_idMap);
      // Released once per callback, and only after the comparison above has finished using
      // idMap_callback.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
}

  /// <summary>
  /// Both pointers, the source and the new copy, are wrapped as OdDbObject before the override is
  /// notified.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// First erased overload: the erasing flag is passed through beside the wrapped object.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Second erased overload, with the object only; its delegate slot is separate from the
  /// two-argument form.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Notification callback: wraps pObject and forwards exceptions in the same way as the other void
  /// callbacks.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The closed object's id is wrapped with false as the second argument before the override runs.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Like copyFrom, this wraps the source as a plain OdRxObject, leaving any narrower type check to
  /// the override.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer and returns the override's version result as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
}

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The version arrives as int and is cast to DwgVersion. The object the override returns goes
  /// back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
}

  /// <summary>
  /// Same as the previous overload, with an added save format cast from int to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
}

  /// <summary>
  /// Format and version are cast from int, and a zero audit pointer becomes null, as in the audit
  /// callback.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Returns the handle of the field id the override produces. It rethrows after forwarding because
  /// every path of a value-returning method must end in a return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    try {
      return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  /// <summary>
  /// This id is wrapped with true, like setOwnerId. The override's result code is returned as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Overload keyed by name. The string arrives as LPWStr, and the removed field's id handle is
  /// returned with the same rethrow pattern as setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    try {
      return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  /// <summary>
  /// The class pointer is wrapped for the override, and the descriptor it chooses goes back as a
  /// raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id pointer is passed unchanged as IntPtr, which matches swigMethodTypes60; the
  /// result code goes back as int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Value callbacks like this one return the override's result unchanged, because bool and double
  /// cross the boundary without conversion.
  /// </summary>
  private bool SwigDirectorMethodisOn() {
    return isOn();
}

  /// <summary>
  /// Forwards the new state to the override. Exceptions are caught and sent to native code instead
  /// of unwinding through it.
  /// </summary>
  private void SwigDirectorMethodsetOn(bool value) {
    try {
      setOn(value);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the overriding intensity as is; no range is applied here either.
  /// </summary>
  private double SwigDirectorMethodintensity() {
    return intensity();
}

  /// <summary>
  /// Calls the managed override with the raw double, using the same exception forwarding as setOn.
  /// </summary>
  private void SwigDirectorMethodsetIntensity(double intensity) {
    try {
      setIntensity(intensity);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Hands back the pointer inside the OdCmColor the override returns. Because the callback returns
  /// a value, it rethrows after forwarding an exception.
  /// </summary>
  private IntPtr SwigDirectorMethodsunColor() {
    try {
      return OdCmColor.getCPtr(sunColor()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  /// <summary>
  /// Wraps the native colour pointer for the override with false, the same flag sunColor uses when
  /// wrapping returned colours.
  /// </summary>
  private void SwigDirectorMethodsetSunColor(IntPtr color) {
    try {
      setSunColor(new OdCmColor(color, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the shadow parameters from the override, with the rethrow used by
  /// value-returning callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodshadowParameters() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiShadowParameters.getCPtr(shadowParameters()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  /// <summary>
  /// Wraps the incoming pointer in a new OdGiShadowParameters wrapper for the override to read.
  /// </summary>
  private void SwigDirectorMethodsetShadowParameters(IntPtr params_) {
    try {
      setShadowParameters(new QUALENIX.Kernel.TD_RootIntegrated.OdGiShadowParameters(params_, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native date pointer is wrapped with false before setDateTime runs, mirroring dateTime.
  /// </summary>
  private void SwigDirectorMethodsetDateTime(IntPtr datetime) {
    try {
      setDateTime(new OdDbDate(datetime, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the OdDbDate produced by the override; exceptions are forwarded and then
  /// rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethoddateTime() {
    try {
      return OdDbDate.getCPtr(dateTime()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  /// <summary>
  /// Passes the bool flag to the override; there is nothing to convert.
  /// </summary>
  private void SwigDirectorMethodsetDayLightSavingsOn(bool value) {
    try {
      setDayLightSavingsOn(value);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDayLightSavingsOn() {
    return isDayLightSavingsOn();
}

  /// <summary>
  /// The override's OdResult is returned as int, so a refusal from a managed override reaches
  /// native callers as the same code.
  /// </summary>
  private int SwigDirectorMethodsetAzimuth(double azimuth) {
    return (int)setAzimuth(azimuth);
  }

  private double SwigDirectorMethodazimuth() {
    return azimuth();
}

  /// <summary>
  /// Same as the setAzimuth callback, but for altitude.
  /// </summary>
  private int SwigDirectorMethodsetAltitude(double altitude) {
    return (int)setAltitude(altitude);
  }

  private double SwigDirectorMethodaltitude() {
    return altitude();
}

  /// <summary>
  /// Returns the handle inside the OdGeVector3d the override produces, with the usual forwarding
  /// and rethrow.
  /// </summary>
  private IntPtr SwigDirectorMethodsunDirection() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(sunDirection()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

  /// <summary>
  /// Wraps the direction pointer as OdGeVector3d with false before calling the override.
  /// </summary>
  private void SwigDirectorMethodsetSunDirection(IntPtr sundir) {
    try {
      setSunDirection(new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(sundir, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming sky parameters pointer for setSkyParameters.
  /// </summary>
  private void SwigDirectorMethodsetSkyParameters(IntPtr params_) {
    try {
      setSkyParameters(new QUALENIX.Kernel.TD_RootIntegrated.OdGiSkyParameters(params_, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override receives a wrapper around the caller's parameters object. Since the method
  /// returns nothing, its results can only be written through that object.
  /// </summary>
  private void SwigDirectorMethodskyParameters(IntPtr params_) {
    try {
      skyParameters(new QUALENIX.Kernel.TD_RootIntegrated.OdGiSkyParameters(params_, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Exact parameter lists for the reflection lookups; array N pairs with delegate N. They are
  /// static, so they are built once for the class rather than per object.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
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
  /// <summary>
  /// These three arrays keep the subSwapIdWith overloads apart by their parameter counts.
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
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType stands for the ref OdDbIdMapping parameter of appendToOwner; a by-value type
  /// here would not match a method whose parameter is ref.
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
  /// The by-ref MaintReleaseVer matches the out parameter in the two-argument getObjectSaveVersion
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The by-ref bool stands for the out exchangeXData parameter of decomposeForSave, and the next
  /// array does the same for the overload with a save type.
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
  /// subGetClassID takes a raw IntPtr in managed code too, so IntPtr is the type to match.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[] {  };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes63 = new Type[] {  };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes65 = new Type[] {  };
  private static Type[] swigMethodTypes66 = new Type[] { typeof(OdCmColor) };
  private static Type[] swigMethodTypes67 = new Type[] {  };
  private static Type[] swigMethodTypes68 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiShadowParameters) };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbDate) };
  private static Type[] swigMethodTypes70 = new Type[] {  };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes72 = new Type[] {  };
  private static Type[] swigMethodTypes73 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes74 = new Type[] {  };
  private static Type[] swigMethodTypes75 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes76 = new Type[] {  };
  private static Type[] swigMethodTypes77 = new Type[] {  };
  private static Type[] swigMethodTypes78 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes79 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiSkyParameters) };
  /// <summary>
  /// skyParameters has the same parameter type as setSkyParameters in array 79, so the method name
  /// alone tells the two lookups apart.
  /// </summary>
  private static Type[] swigMethodTypes80 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiSkyParameters) };
}

}
