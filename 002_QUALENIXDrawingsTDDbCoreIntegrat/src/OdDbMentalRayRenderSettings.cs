/*
 * Wraps a native render-settings object so managed code can read and change its sampling, shadow,
 * ray-trace, global-illumination, final-gathering, diagnostic, export, tiling, memory and
 * luminance options, and can file, compare and draw it. Each forwarding method passes the
 * wrapper's native handle to a matching entry in TD_DbCoreIntegrated_GlobalsPINVOKE, converts
 * enums to and from int, and then rethrows any exception the native side has left pending. The
 * constructor and Dispose decide who owns the native object. Virtual members use reflection to
 * detect a managed override and then call an explicit native entry. The director members build
 * delegates for overridden methods so that native virtual calls can reach them, turning managed
 * exceptions into native errors.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of one native render-settings object. It keeps its own typed handle in swigCPtr,
/// while the base class keeps a separately upcast handle to the same native object, and every
/// member of this class works through swigCPtr.
/// </summary>
public class OdDbMentalRayRenderSettings : OdDbRenderSettings {
  /// <summary>
  /// Takes the raw native pointer and an ownership flag. The base constructor receives the pointer
  /// converted by the upcast entry, because the base part of the native object may sit at a
  /// different address from the derived one. The ownership flag goes to the base, and Dispose later
  /// reads it as swigCMemOwn to decide whether to delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbMentalRayRenderSettings(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stored after the base constructor has run, so this class's calls use the unconverted pointer
    // that the native entries for this type expect.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that callers can pass a null wrapper. Native entries such as IsEqual then receive a
  /// zero pointer instead of the call failing with a managed null dereference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbMentalRayRenderSettings obj) {
    // For a null wrapper the HandleRef has no owning object and IntPtr.Zero as its handle;
    // otherwise the stored handle is returned as it is, not copied.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object only if this wrapper owns it, then lets the base release its own
  /// handle. Repeated calls are harmless, because the second call finds a zero handle and goes
  /// straight to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks on the wrapper itself so that two threads disposing the same instance cannot both pass
    // the handle check and delete the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the native delete. If delete re-enters Dispose on this
        // wrapper, the nested call sees no ownership and skips a second delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes through the typed handle, so the native destructor for this exact class runs.
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbMentalRayRenderSettings(swigCPtr);
        }
        // Cleared whether or not the wrapper owned the object. Any later forwarding call on a
        // disposed wrapper then hands the native side a zero pointer instead of the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock and after this class's handle is gone, so the base disposes its
      // upcast handle last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast any object to this class and wraps the result. The native entry
  /// decides what a failed cast returns. Unlike desc and isA, this call passes true for the Attach
  /// flag, matching createObject.
  /// </summary>
  public static OdDbMentalRayRenderSettings cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbMentalRayRenderSettings ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbMentalRayRenderSettings>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), /*callOwnerDelete.Attach*/true, /*hasRawPtr*/true);
    // Every forwarding method repeats this check. The native wrapper records an error in
    // SWIGPendingException instead of unwinding through managed frames, and here it is pulled out
    // and thrown, so the caller gets an exception and never sees ret.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static entry that returns the native class descriptor for this type. It is wrapped with Attach
  /// set to false, unlike the objects returned by cast and createObject.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_desc(), /*callOwnerDelete.Attach*/false, /*hasRawPtr*/true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor. If a managed subclass overrides isA, the explicit entry
  /// runs this class's own native isA instead of a virtual dispatch, so a base.isA() call from
  /// inside the override does not come back into the override and loop.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // The reflection check runs on every call, not once per instance, so its cost is paid each
    // time isA is invoked.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_isASwigExplicitOdDbMentalRayRenderSettings(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_isA(swigCPtr)), /*callOwnerDelete.Attach*/false, /*hasRawPtr*/true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension for the given class, picking the explicit or the virtual native
  /// entry in the same way as isA. A null protocolClass reaches the native side as a zero pointer
  /// through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The returned object is wrapped with Attach set to false, as in isA and desc.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_queryXSwigExplicitOdDbMentalRayRenderSettings(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), /*callOwnerDelete.Attach*/false, /*hasRawPtr*/true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the minimum and maximum sample values as they are; the managed side does no range check
  /// or ordering check between them. The native int result is cast to OdResult and returned, so any
  /// status the native side reports shows up there, while a pending native exception still takes
  /// precedence.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setSampling(int min, int max) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setSampling(swigCPtr, min, max);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Getter for the pair set by setSampling. Both out values are written by the native call
  /// directly, and an exception thrown afterwards leaves them already assigned.
  /// </summary>
  public void sampling(out int min, out int max) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_sampling(swigCPtr, out min, out max);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The filter enum is passed as its underlying int, and width and height go through unchanged as
  /// doubles. The returned OdResult carries whatever status the native setter reports.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setSamplingFilter(QUALENIX.Kernel.TD_RootIntegrated.OdGiMrFilter_ filter, double width, double height) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setSamplingFilter(swigCPtr, (int)filter, width, height);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the filter type and its two dimensions in one native call. The native side writes the
  /// enum through the out parameter directly, with no int conversion on this side.
  /// </summary>
  public void SamplingFilter(out QUALENIX.Kernel.TD_RootIntegrated.OdGiMrFilter_ filter, out double width, out double height) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_SamplingFilter(swigCPtr, out filter, out width, out height);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the contrast colour as four floats in red, green, blue, alpha order. The order must
  /// match the getter below, because the native entry receives them by position.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setSamplingContrastColor(float red, float green, float blue, float alpha) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setSamplingContrastColor(swigCPtr, red, green, blue, alpha);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the four contrast components in the same order that setSamplingContrastColor takes
  /// them.
  /// </summary>
  public void samplingContrastColor(out float red, out float green, out float blue, out float alpha) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_samplingContrastColor(swigCPtr, out red, out green, out blue, out alpha);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike most setters here, this one returns nothing, so the pending-exception check is the only
  /// way a native failure reaches the caller.
  /// </summary>
  public void setShadowMode(QUALENIX.Kernel.TD_RootIntegrated.OdGiMrShadowMode_ shadowMode) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setShadowMode(swigCPtr, (int)shadowMode);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast back to OdGiMrShadowMode_ without validation, so a value outside the
  /// enum's declared members passes through as an undeclared enum value.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGiMrShadowMode_ shadowMode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiMrShadowMode_ ret = (QUALENIX.Kernel.TD_RootIntegrated.OdGiMrShadowMode_)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_shadowMode(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boolean switch with no result code; the value is marshalled as a bool to the native entry.
  /// </summary>
  public void setShadowMapsEnabled(bool shadowMapsEnabled) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setShadowMapsEnabled(swigCPtr, shadowMapsEnabled);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the flag stored by setShadowMapsEnabled.
  /// </summary>
  public bool shadowMapsEnabled() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_shadowMapsEnabled(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns ray tracing on or off. The depth limits set by setRayTraceDepth are stored separately
  /// and are not cleared by this switch on the managed side.
  /// </summary>
  public void setRayTracingEnabled(bool rayTracingEnabled) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setRayTracingEnabled(swigCPtr, rayTracingEnabled);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the flag stored by setRayTracingEnabled.
  /// </summary>
  public bool rayTracingEnabled() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_rayTracingEnabled(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes three depth limits in reflection, refraction, sum order and returns the native status.
  /// Any relation required between the sum and the other two is enforced only on the native side,
  /// if at all.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setRayTraceDepth(int reflection, int refraction, int sum) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setRayTraceDepth(swigCPtr, reflection, refraction, sum);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the three depths in the same positional order that setRayTraceDepth takes them.
  /// </summary>
  public void rayTraceDepth(out int reflection, out int refraction, out int sum) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_rayTraceDepth(swigCPtr, out reflection, out refraction, out sum);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Boolean switch with no result code.
  /// </summary>
  public void setGlobalIlluminationEnabled(bool globalIlluminationEnabled) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setGlobalIlluminationEnabled(swigCPtr, globalIlluminationEnabled);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the flag stored by setGlobalIlluminationEnabled.
  /// </summary>
  public bool globalIlluminationEnabled() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_globalIlluminationEnabled(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Although the parameter is named numPhotons, this forwards to the sample-count entry and pairs
  /// with giSampleCount, not with setGIPhotonsPerLight.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setGISampleCount(int numPhotons) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setGISampleCount(swigCPtr, numPhotons);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the count stored through setGISampleCount.
  /// </summary>
  public int giSampleCount() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_giSampleCount(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Switches the use of the radius set by setGISampleRadius; the radius value itself is kept
  /// separately.
  /// </summary>
  public void setGISampleRadiusEnabled(bool giSampleRadiusEnabled) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setGISampleRadiusEnabled(swigCPtr, giSampleRadiusEnabled);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the flag stored by setGISampleRadiusEnabled.
  /// </summary>
  public bool giSampleRadiusEnabled() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_giSampleRadiusEnabled(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the radius as a double and returns the native status.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setGISampleRadius(double radius) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setGISampleRadius(swigCPtr, radius);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the radius even when giSampleRadiusEnabled is false, since the two values are stored
  /// apart.
  /// </summary>
  public double giSampleRadius() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_giSampleRadius(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets photons per light. Its parameter shares the name numPhotons with setGISampleCount, but it
  /// goes to a different native entry.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setGIPhotonsPerLight(int numPhotons) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setGIPhotonsPerLight(swigCPtr, numPhotons);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the value stored through setGIPhotonsPerLight.
  /// </summary>
  public int giPhotonsPerLight() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_giPhotonsPerLight(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same three-part reflection, refraction, sum shape as setRayTraceDepth, but stored as a
  /// separate setting for photon tracing.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setPhotonTraceDepth(int reflection, int refraction, int sum) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setPhotonTraceDepth(swigCPtr, reflection, refraction, sum);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the three photon depths in setter order.
  /// </summary>
  public void photonTraceDepth(out int reflection, out int refraction, out int sum) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_photonTraceDepth(swigCPtr, out reflection, out refraction, out sum);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Boolean switch with no result code.
  /// </summary>
  public void setFinalGatheringEnabled(bool finalGatheringEnabled) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setFinalGatheringEnabled(swigCPtr, finalGatheringEnabled);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the flag stored by setFinalGatheringEnabled.
  /// </summary>
  public bool finalGatheringEnabled() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_finalGatheringEnabled(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ray count and returns the native status.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFGRayCount(int fgRayCount) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setFGRayCount(swigCPtr, fgRayCount);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the count stored through setFGRayCount.
  /// </summary>
  public int fgRayCount() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_fgRayCount(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets three flags at once: whether the minimum and maximum radii are used and whether they are
  /// measured in pixels. The getter is named fgSampleRadiusState, not fgRadiusState.
  /// </summary>
  public void setFGRadiusState(bool useMin, bool useMax, bool inPixels) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setFGRadiusState(swigCPtr, useMin, useMax, inPixels);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the three flags in the order setFGRadiusState takes them: useMin, useMax, inPixels.
  /// </summary>
  public void fgSampleRadiusState(out bool useMin, out bool useMax, out bool inPixels) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_fgSampleRadiusState(swigCPtr, out useMin, out useMax, out inPixels);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the minimum and maximum radii. Whether the flags from setFGRadiusState apply to them
  /// is decided natively.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFGSampleRadius(double minRadius, double maxRadius) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setFGSampleRadius(swigCPtr, minRadius, maxRadius);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns both radii in setter order, whatever state the use flags are in.
  /// </summary>
  public void fgSampleRadius(out double minRadius, out double maxRadius) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_fgSampleRadius(swigCPtr, out minRadius, out maxRadius);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The multiplier is a float here, while setLightLuminanceScale takes a double. Each width is
  /// kept through marshalling.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setEnergyMultiplier(float energyMultiplier) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setEnergyMultiplier(swigCPtr, energyMultiplier);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the float stored by setEnergyMultiplier.
  /// </summary>
  public float energyMultiplier() {
    float ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_energyMultiplier(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The diagnostic mode enum is sent as int, with no result code returned.
  /// </summary>
  public void setDiagnosticMode(QUALENIX.Kernel.TD_RootIntegrated.OdGiMrDiagnosticMode_ diagnosticMode) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setDiagnosticMode(swigCPtr, (int)diagnosticMode);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast back to OdGiMrDiagnosticMode_ without a range check.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGiMrDiagnosticMode_ diagnosticMode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiMrDiagnosticMode_ ret = (QUALENIX.Kernel.TD_RootIntegrated.OdGiMrDiagnosticMode_)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_diagnosticMode(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the grid mode together with its spacing in one call. The mode enum goes as int and the
  /// spacing as float.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setDiagnosticGridMode(QUALENIX.Kernel.TD_RootIntegrated.OdGiMrDiagnosticGridMode_ diagnosticGridMode, float gridSpace) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setDiagnosticGridMode(swigCPtr, (int)diagnosticGridMode, gridSpace);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the grid mode and the spacing together. The native call writes the enum through the
  /// out parameter directly.
  /// </summary>
  public void diagnosticGridMode(out QUALENIX.Kernel.TD_RootIntegrated.OdGiMrDiagnosticGridMode_ diagnosticGridMode, out float gridSpace) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_diagnosticGridMode(swigCPtr, out diagnosticGridMode, out gridSpace);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The photon diagnostic enum is sent as int.
  /// </summary>
  public void setDiagnosticPhotonMode(QUALENIX.Kernel.TD_RootIntegrated.OdGiMrDiagnosticPhotonMode_ diagnosticPhotonMode) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setDiagnosticPhotonMode(swigCPtr, (int)diagnosticPhotonMode);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native int back to OdGiMrDiagnosticPhotonMode_.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGiMrDiagnosticPhotonMode_ diagnosticPhotonMode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiMrDiagnosticPhotonMode_ ret = (QUALENIX.Kernel.TD_RootIntegrated.OdGiMrDiagnosticPhotonMode_)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_diagnosticPhotonMode(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Despite the name "Mode", this diagnostic setting is a boolean switch.
  /// </summary>
  public void setDiagnosticSamplesMode(bool diagnosticSamplesMode) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setDiagnosticSamplesMode(swigCPtr, diagnosticSamplesMode);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the flag stored by setDiagnosticSamplesMode.
  /// </summary>
  public bool diagnosticSamplesMode() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_diagnosticSamplesMode(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as int, with no result code.
  /// </summary>
  public void setDiagnosticBSPMode(QUALENIX.Kernel.TD_RootIntegrated.OdGiMrDiagnosticBSPMode_ diagnosticBSPMode) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setDiagnosticBSPMode(swigCPtr, (int)diagnosticBSPMode);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native int back to OdGiMrDiagnosticBSPMode_.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGiMrDiagnosticBSPMode_ diagnosticBSPMode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiMrDiagnosticBSPMode_ ret = (QUALENIX.Kernel.TD_RootIntegrated.OdGiMrDiagnosticBSPMode_)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_diagnosticBSPMode(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns export on or off; the file name and the export mode are stored separately.
  /// </summary>
  public void setExportMIEnabled(bool exportMIEnabled) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setExportMIEnabled(swigCPtr, exportMIEnabled);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the flag stored by setExportMIEnabled.
  /// </summary>
  public bool exportMIEnabled() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_exportMIEnabled(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed string is marshalled by the P/Invoke declaration. What a null or empty name does
  /// is decided on the native side, and the status comes back as OdResult.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setExportMIFileName(string filename) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setExportMIFileName(swigCPtr, filename);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native string is marshalled into a new managed string on each call.
  /// </summary>
  public string exportMIFileName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_exportMIFileName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the tile size as int and returns the native status.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setTileSize(int tileSize) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setTileSize(swigCPtr, tileSize);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the size stored through setTileSize.
  /// </summary>
  public int tileSize() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_tileSize(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The tile order enum is sent as int, with no result code.
  /// </summary>
  public void setTileOrder(QUALENIX.Kernel.TD_RootIntegrated.OdGiMrTileOrder_ tileOrder) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setTileOrder(swigCPtr, (int)tileOrder);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native int back to OdGiMrTileOrder_.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGiMrTileOrder_ tileOrder() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiMrTileOrder_ ret = (QUALENIX.Kernel.TD_RootIntegrated.OdGiMrTileOrder_)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_tileOrder(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The limit is a plain int. Its unit is not stated anywhere in this wrapper.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setMemoryLimit(int memoryLimit) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setMemoryLimit(swigCPtr, memoryLimit);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the limit stored through setMemoryLimit.
  /// </summary>
  public int memoryLimit() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_memoryLimit(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike setFinalGatheringEnabled, this setter returns a status, so a mode the native side does
  /// not accept can be reported through OdResult.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFinalGatheringMode(QUALENIX.Kernel.TD_RootIntegrated.OdGiMrFinalGatheringMode_ mode) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setFinalGatheringMode(swigCPtr, (int)mode);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int back to OdGiMrFinalGatheringMode_.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGiMrFinalGatheringMode_ finalGatheringMode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiMrFinalGatheringMode_ ret = (QUALENIX.Kernel.TD_RootIntegrated.OdGiMrFinalGatheringMode_)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_finalGatheringMode(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scale is passed as a double and the native status is returned.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setLightLuminanceScale(double fLuminance) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setLightLuminanceScale(swigCPtr, fLuminance);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the double stored through setLightLuminanceScale.
  /// </summary>
  public double lightLuminanceScale() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_lightLuminanceScale(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The export mode enum is sent as int and a native status is returned, unlike the boolean export
  /// switch.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setExportMIMode(QUALENIX.Kernel.TD_RootIntegrated.OdGiMrExportMIMode_ eExportMIMode) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setExportMIMode(swigCPtr, (int)eExportMIMode);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int back to OdGiMrExportMIMode_.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGiMrExportMIMode_ exportMIMode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiMrExportMIMode_ ret = (QUALENIX.Kernel.TD_RootIntegrated.OdGiMrExportMIMode_)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_exportMIMode(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a multiplier enum declared for this class and sends it as its underlying int.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setShadowSamplingMultiplier(OdDbMentalRayRenderSettings_ShadowSamplingMultiplier multiplier) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_setShadowSamplingMultiplier(swigCPtr, (int)multiplier);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int back to OdDbMentalRayRenderSettings_ShadowSamplingMultiplier.
  /// </summary>
  public OdDbMentalRayRenderSettings_ShadowSamplingMultiplier shadowSamplingMultiplier() {
    OdDbMentalRayRenderSettings_ShadowSamplingMultiplier ret = (OdDbMentalRayRenderSettings_ShadowSamplingMultiplier)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_shadowSamplingMultiplier(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the object's fields from a DWG filer. It uses the same override test as isA, so a
  /// managed override that calls base.dwgInFields runs the native implementation instead of coming
  /// back into itself.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The filer is passed through OdDbDwgFiler.getCPtr, so a null filer reaches the native entry
    // as a zero pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_dwgInFieldsSwigExplicitOdDbMentalRayRenderSettings(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writing counterpart of dwgInFields. It returns nothing, so only the pending-exception check
  /// reports a failure.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_dwgOutFieldsSwigExplicitOdDbMentalRayRenderSettings(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF version of dwgInFields, with the same choice between the explicit and the virtual native
  /// entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_dxfInFieldsSwigExplicitOdDbMentalRayRenderSettings(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DXF version of dwgOutFields.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_dxfOutFieldsSwigExplicitOdDbMentalRayRenderSettings(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Compares the settings by calling the native equality entry on the two handles. A null argument
  /// becomes a zero pointer through getCPtr, and the native side decides the result for it.
  /// </summary>
  public virtual bool IsEqual(OdDbMentalRayRenderSettings settings) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_IsEqual(swigCPtr, OdDbMentalRayRenderSettings.getCPtr(settings));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies the settings to drawable traits and returns the native flag word unchanged as uint. It
  /// has no override test, so it always calls the native virtual entry.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helper that takes a raw pointer, not a wrapper, and returns the native class name of
  /// the object behind it. It does not need an existing managed wrapper for that object.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native factory for a new object. Like cast, it wraps the result with Attach set to true,
  /// unlike the descriptors returned by desc and isA.
  /// </summary>
  public static OdDbMentalRayRenderSettings createObject() {
    OdDbMentalRayRenderSettings ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbMentalRayRenderSettings>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_createObject(), /*callOwnerDelete.Attach*/true, /*hasRawPtr*/true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers managed overrides with the native object. For each of the 61 overridable methods, a
  /// delegate is created only when SwigDerivedClassHasMethod finds an override. The rest stay null,
  /// and the native side then uses its own implementation for them.
  /// </summary>
  private void SwigDirectorConnect() {
    // Index 0 ties together swigMethodTypes0, delegate type _0, field swigDelegate0 and the queryX
    // director method. Every later pair of lines keeps the same index across all four.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbMentalRayRenderSettings_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbMentalRayRenderSettings_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbMentalRayRenderSettings_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbMentalRayRenderSettings_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbMentalRayRenderSettings_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbMentalRayRenderSettings_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbMentalRayRenderSettings_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbMentalRayRenderSettings_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbMentalRayRenderSettings_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbMentalRayRenderSettings_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbMentalRayRenderSettings_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbMentalRayRenderSettings_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbMentalRayRenderSettings_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbMentalRayRenderSettings_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbMentalRayRenderSettings_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads, told apart only by their type arrays 15, 16 and 17, so
    // each one gets its own delegate slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbMentalRayRenderSettings_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbMentalRayRenderSettings_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbMentalRayRenderSettings_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbMentalRayRenderSettings_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbMentalRayRenderSettings_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbMentalRayRenderSettings_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbMentalRayRenderSettings_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbMentalRayRenderSettings_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbMentalRayRenderSettings_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbMentalRayRenderSettings_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbMentalRayRenderSettings_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbMentalRayRenderSettings_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbMentalRayRenderSettings_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbMentalRayRenderSettings_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbMentalRayRenderSettings_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbMentalRayRenderSettings_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbMentalRayRenderSettings_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbMentalRayRenderSettings_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbMentalRayRenderSettings_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbMentalRayRenderSettings_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbMentalRayRenderSettings_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbMentalRayRenderSettings_36(SwigDirectorMethodcopied);
    // The two erased overloads differ by the trailing bool, matching arrays 37 and 38.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbMentalRayRenderSettings_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbMentalRayRenderSettings_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbMentalRayRenderSettings_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbMentalRayRenderSettings_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbMentalRayRenderSettings_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbMentalRayRenderSettings_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbMentalRayRenderSettings_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbMentalRayRenderSettings_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbMentalRayRenderSettings_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbMentalRayRenderSettings_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbMentalRayRenderSettings_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbMentalRayRenderSettings_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbMentalRayRenderSettings_49(SwigDirectorMethodcopyMeFrom);
    // The getObjectSaveVersion overloads use slots 50 and 51. Slot 50's signature includes the
    // by-ref maintenance version.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbMentalRayRenderSettings_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbMentalRayRenderSettings_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbMentalRayRenderSettings_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbMentalRayRenderSettings_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbMentalRayRenderSettings_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbMentalRayRenderSettings_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbMentalRayRenderSettings_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbMentalRayRenderSettings_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbMentalRayRenderSettings_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbMentalRayRenderSettings_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbMentalRayRenderSettings_60(SwigDirectorMethodsubGetClassID);
    // Passes all 61 delegate fields in index order; the native side takes them by position, so the
    // order must not change. The delegates stay referenced from instance fields, so the garbage
    // collector keeps them alive while the native object holds pointers to them.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMentalRayRenderSettings_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a method with exactly the given parameter types.
  /// Reflection reports the most derived declaration, so for a subclass Foo that overrides
  /// dwgOutFields(OdDbDwgFiler), DeclaringType is Foo and the result is true. For a plain instance,
  /// DeclaringType is this class, and IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches both public and non-public instance members, so a protected override is found as
    // well. Passing the type array selects one overload, which keeps the three subSwapIdWith
    // variants apart.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A method declared only in a base class, such as one inherited and not overridden here, also
    // gives false, because that base is not a subclass of this type.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbMentalRayRenderSettings));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when queryX is overridden. The raw protocol pointer is wrapped without
  /// attaching, the managed queryX is called, and the raw handle of its result is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor from the managed isA override, so native code that
  /// asks for the class sees whatever the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. The source pointer is wrapped without attaching, so this wrapper does
  /// not take over the native source. The catch blocks turn any managed exception into a native
  /// error, so none crosses back through the native frame.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      // Errors that are not OdError types cross the boundary only as text from ToString, so their
      // managed type is not kept.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is cast to int, because the delegate signature carries enums as int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Forwards the bool from the managed isPersistent override.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callback for id, which must return a pointer. The body sits in a local Func so that each catch
  /// can report the error natively and then throw e, because every path of a value-returning
  /// delegate has to return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    #pragma warning disable IDE0039  // keeping these methods as local var so that other code can be generated from templates
    Func<IntPtr> swigDirectorCreateException1 = delegate() {
#pragma warning restore IDE0039
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = id();
        // Hands back only the raw handle of the stub wrapper, so the managed wrapper object is not
        // itself passed to native code.
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    ;
    return swigDirectorCreateException1();
  }

  /// <summary>
  /// Callback for setGsNode. The cache pointer is wrapped without attaching, and errors are
  /// reported natively in the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object from the managed gsNode override.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped without attaching and passed to the override, whose uint
  /// flags go straight back to the native side.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
  }

  /// <summary>
  /// Returns the override's uint flags with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds an OdDbObjectId from the raw pointer with true as its second constructor argument
  /// before calling setOwnerId.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The int from the native side is cast to OdDb_OpenMode on the way in, and the result is cast
  /// back to int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Callback for subClose, which has no arguments or result. The only work besides the call is the
  /// same error reporting used by the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the erasing flag through, and the override's result goes back as int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The pointer to the new object is wrapped as an OdDbObject without attaching, so ownership
  /// stays with the native caller.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Overload with both swap flags. The other object's id is built with false as its second
  /// constructor argument and passed to the three-argument subSwapIdWith.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument overload of the swap callback; the managed method it calls is chosen by parameter
  /// count.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Id-only overload of the swap callback.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero audit pointer becomes null, not a wrapper around address zero, so the override can test
  /// for null directly.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The DXF filer is wrapped without attaching, and the override's result is cast to int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
  }

  /// <summary>
  /// Void DXF output callback with the shared error-reporting catches.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for dwgInFields. This runs only when a subclass overrides it, and that override
  /// reaches native code again through the explicit branch of dwgInFields above.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
  }

  /// <summary>
  /// Callback for dwgOutFields, paired with the explicit branch of the managed dwgOutFields.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for dxfInFields, with its result cast to int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
  }

  /// <summary>
  /// Callback for dxfOutFields, with the shared error reporting.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for the R12 DXF reader, with the same wrapping as dxfInFields but a separate managed
  /// method.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
  }

  /// <summary>
  /// Callback for the R12 DXF writer.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result of mergeStyle is returned as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The native wide string is marshalled as LPWStr into the managed regappName, and the handle of
  /// the result buffer is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// The result-buffer pointer is wrapped without attaching before setXData is called.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two pointers are wrapped here, the undo filer and the class object, both without attaching.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor's object id is built from the raw pointer with false as its second constructor
  /// argument.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Removal counterpart of addPersistentReactor, with the same id wrapping.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The sub-object pointer is wrapped as an OdDbObject before recvPropagateModify is called.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback with no arguments that only adds error reporting around xmitPropagateModify.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id map arrives packed. director_UnpackData splits it into the mapping passed to the
  /// override and the original pointer that is needed for write-back. The override takes the
  /// mapping by ref and may replace it.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr cDataIdMapping;
    IntPtr originalIdMapping;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cDataIdMapping, out originalIdMapping);
    // Wrapped with hasRawPtr set to true, unlike the other callback arguments, which pass false.
    OdDbIdMapping newidMapping = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cDataIdMapping, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false), ref newidMapping);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      IntPtr newidMappingCPtr = OdDbIdMapping.getCPtr(newidMapping).Handle;      
      if (cDataIdMapping != newidMappingCPtr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(originalIdMapping, newidMappingCPtr);
      }
      // Frees the packed data on every path. Skipping this on an error path would leave the
      // unpacked block allocated.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the source and the copy are wrapped as OdDbObject without attaching before copied is
  /// called.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Overload of erased with the erasing flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Overload of erased without the flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for goodbye, with the object pointer wrapped without attaching.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for openedForModify.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the object and its sub-object before calling subObjModified.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike the notifications around it, objectClosed receives an id, not an object, so the pointer
  /// is turned into an OdDbObjectId.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for copyMeFrom, with the source wrapped as a general OdRxObject without attaching.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The filer is wrapped without attaching and passed with the maintenance version as an out
  /// argument. The managed version result is cast to int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false), out pMaintVer);
  }

  /// <summary>
  /// Overload of getObjectSaveVersion without the maintenance version.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
  }

  /// <summary>
  /// The native int version is cast to DwgVersion, and the replacement id is built from the raw
  /// pointer. The handle of the returned object is passed back.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the previous overload, with the save format first, cast from int to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Both ints are cast to their enums, and a zero audit pointer becomes null, as in the audit
  /// callback.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e3);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the drawable produced by the override.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// The field name arrives as a wide string. The body uses the same local-Func and rethrow shape
  /// as id, because a pointer must be returned.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    #pragma warning disable IDE0039  // keeping these methods as local var so that other code can be generated from templates
    Func<IntPtr> swigDirectorCreateException2 = delegate() {
#pragma warning restore IDE0039
      try {
        OdDbObjectId ret = setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false));
        // Returns the handle of the id wrapper that the override produced.
        return OdDbObjectId.getCPtr(ret).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    ;
    return swigDirectorCreateException2();
  }

  /// <summary>
  /// Overload of removeField taking an id. The id is built with true as its second argument, and
  /// the result is cast to int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Overload of removeField taking a name, returning an id handle through the same rethrowing Func
  /// as setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    #pragma warning disable IDE0039  // keeping these methods as local var so that other code can be generated from templates
    Func<IntPtr> swigDirectorCreateException3 = delegate() {
#pragma warning restore IDE0039
      try {
        OdDbObjectId ret = removeField(fieldName);
        return OdDbObjectId.getCPtr(ret).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    ;
    return swigDirectorCreateException3();
  }

  /// <summary>
  /// Wraps the class pointer without attaching and returns the handle of the class that saveAsClass
  /// reports.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, /*callOwnerDelete.Attach*/false, /*hasRawPtr*/false))).Handle;
  }

  /// <summary>
  /// The class id pointer goes to the override as a raw IntPtr, because its managed signature takes
  /// IntPtr.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// The delegate types mirror the native callback signatures. Objects and ids travel as IntPtr,
  /// enums as int, and results as int, uint, bool or IntPtr. The number in each name matches the
  /// slot index used in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbMentalRayRenderSettings_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbMentalRayRenderSettings_1();
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbMentalRayRenderSettings_3();
  public delegate bool SwigDelegateOdDbMentalRayRenderSettings_4();
  public delegate IntPtr SwigDelegateOdDbMentalRayRenderSettings_5();
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbMentalRayRenderSettings_7();
  public delegate uint SwigDelegateOdDbMentalRayRenderSettings_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbMentalRayRenderSettings_9();
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbMentalRayRenderSettings_11(int mode);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_12();
  public delegate int SwigDelegateOdDbMentalRayRenderSettings_13(bool erasing);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbMentalRayRenderSettings_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMentalRayRenderSettings_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMentalRayRenderSettings_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMentalRayRenderSettings_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMentalRayRenderSettings_27();
  /// <summary>
  /// The MarshalAs attribute makes the native side pass regappName as a wide string, and the same
  /// holds for the field-name delegates in slots 56 and 58.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbMentalRayRenderSettings_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_31(IntPtr objId);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_32(IntPtr objId);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_34();
  /// <summary>
  /// appendToOwner's id map is passed as one packed pointer, which the director method unpacks.
  /// </summary>
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_49(IntPtr pSource);
  /// <summary>
  /// The maintenance version is declared by value in this delegate, while its type array in slot 50
  /// marks it as by-ref.
  /// </summary>
  public delegate int SwigDelegateOdDbMentalRayRenderSettings_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbMentalRayRenderSettings_51(IntPtr pFiler);
  /// <summary>
  /// The exchangeXData flag travels by value here, while the managed overload takes it as out.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbMentalRayRenderSettings_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbMentalRayRenderSettings_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbMentalRayRenderSettings_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbMentalRayRenderSettings_55();
  public delegate IntPtr SwigDelegateOdDbMentalRayRenderSettings_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbMentalRayRenderSettings_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbMentalRayRenderSettings_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbMentalRayRenderSettings_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbMentalRayRenderSettings_60(IntPtr pClsid);

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to find each overload. The empty
  /// arrays match the parameterless methods, and array N belongs to slot N.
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
  /// <summary>
  /// The managed subOpen takes the OdDb_OpenMode enum, so the lookup must use that type and not
  /// int.
  /// </summary>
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
  /// MakeByRefType matches the ref OdDbIdMapping parameter. Without it the lookup would not find an
  /// appendToOwner override.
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
  /// By-ref type needed to match the out MaintReleaseVer parameter of the two-argument
  /// getObjectSaveVersion.
  /// </summary>
  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The trailing bool is by-ref to match the out exchangeXData parameter of decomposeForSave.
  /// </summary>
  private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  /// <summary>
  /// Four-argument decomposeForSave signature, again with a by-ref trailing bool.
  /// </summary>
  private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static System.Type[] swigMethodTypes55 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string), typeof(OdDbField) };
  private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// subGetClassID is matched on an IntPtr parameter, because its managed form takes the raw class
  /// id pointer.
  /// </summary>
  private static System.Type[] swigMethodTypes60 = new System.Type[] { typeof(IntPtr) };
  /// <summary>
  /// Delegate slots filled by SwigDirectorConnect. A slot stays null when the method has no managed
  /// override, and a filled slot keeps its delegate alive for as long as this wrapper exists.
  /// </summary>
  private SwigDelegateOdDbMentalRayRenderSettings_0 swigDelegate0;
  private SwigDelegateOdDbMentalRayRenderSettings_1 swigDelegate1;
  private SwigDelegateOdDbMentalRayRenderSettings_2 swigDelegate2;
  private SwigDelegateOdDbMentalRayRenderSettings_3 swigDelegate3;
  private SwigDelegateOdDbMentalRayRenderSettings_4 swigDelegate4;
  private SwigDelegateOdDbMentalRayRenderSettings_5 swigDelegate5;
  private SwigDelegateOdDbMentalRayRenderSettings_6 swigDelegate6;
  private SwigDelegateOdDbMentalRayRenderSettings_7 swigDelegate7;
  private SwigDelegateOdDbMentalRayRenderSettings_8 swigDelegate8;
  private SwigDelegateOdDbMentalRayRenderSettings_9 swigDelegate9;
  private SwigDelegateOdDbMentalRayRenderSettings_10 swigDelegate10;
  private SwigDelegateOdDbMentalRayRenderSettings_11 swigDelegate11;
  private SwigDelegateOdDbMentalRayRenderSettings_12 swigDelegate12;
  private SwigDelegateOdDbMentalRayRenderSettings_13 swigDelegate13;
  private SwigDelegateOdDbMentalRayRenderSettings_14 swigDelegate14;
  private SwigDelegateOdDbMentalRayRenderSettings_15 swigDelegate15;
  private SwigDelegateOdDbMentalRayRenderSettings_16 swigDelegate16;
  private SwigDelegateOdDbMentalRayRenderSettings_17 swigDelegate17;
  private SwigDelegateOdDbMentalRayRenderSettings_18 swigDelegate18;
  private SwigDelegateOdDbMentalRayRenderSettings_19 swigDelegate19;
  private SwigDelegateOdDbMentalRayRenderSettings_20 swigDelegate20;
  private SwigDelegateOdDbMentalRayRenderSettings_21 swigDelegate21;
  private SwigDelegateOdDbMentalRayRenderSettings_22 swigDelegate22;
  private SwigDelegateOdDbMentalRayRenderSettings_23 swigDelegate23;
  private SwigDelegateOdDbMentalRayRenderSettings_24 swigDelegate24;
  private SwigDelegateOdDbMentalRayRenderSettings_25 swigDelegate25;
  private SwigDelegateOdDbMentalRayRenderSettings_26 swigDelegate26;
  private SwigDelegateOdDbMentalRayRenderSettings_27 swigDelegate27;
  private SwigDelegateOdDbMentalRayRenderSettings_28 swigDelegate28;
  private SwigDelegateOdDbMentalRayRenderSettings_29 swigDelegate29;
  private SwigDelegateOdDbMentalRayRenderSettings_30 swigDelegate30;
  private SwigDelegateOdDbMentalRayRenderSettings_31 swigDelegate31;
  private SwigDelegateOdDbMentalRayRenderSettings_32 swigDelegate32;
  private SwigDelegateOdDbMentalRayRenderSettings_33 swigDelegate33;
  private SwigDelegateOdDbMentalRayRenderSettings_34 swigDelegate34;
  private SwigDelegateOdDbMentalRayRenderSettings_35 swigDelegate35;
  private SwigDelegateOdDbMentalRayRenderSettings_36 swigDelegate36;
  private SwigDelegateOdDbMentalRayRenderSettings_37 swigDelegate37;
  private SwigDelegateOdDbMentalRayRenderSettings_38 swigDelegate38;
  private SwigDelegateOdDbMentalRayRenderSettings_39 swigDelegate39;
  private SwigDelegateOdDbMentalRayRenderSettings_40 swigDelegate40;
  private SwigDelegateOdDbMentalRayRenderSettings_41 swigDelegate41;
  private SwigDelegateOdDbMentalRayRenderSettings_42 swigDelegate42;
  private SwigDelegateOdDbMentalRayRenderSettings_43 swigDelegate43;
  private SwigDelegateOdDbMentalRayRenderSettings_44 swigDelegate44;
  private SwigDelegateOdDbMentalRayRenderSettings_45 swigDelegate45;
  private SwigDelegateOdDbMentalRayRenderSettings_46 swigDelegate46;
  private SwigDelegateOdDbMentalRayRenderSettings_47 swigDelegate47;
  private SwigDelegateOdDbMentalRayRenderSettings_48 swigDelegate48;
  private SwigDelegateOdDbMentalRayRenderSettings_49 swigDelegate49;
  private SwigDelegateOdDbMentalRayRenderSettings_50 swigDelegate50;
  private SwigDelegateOdDbMentalRayRenderSettings_51 swigDelegate51;
  private SwigDelegateOdDbMentalRayRenderSettings_52 swigDelegate52;
  private SwigDelegateOdDbMentalRayRenderSettings_53 swigDelegate53;
  private SwigDelegateOdDbMentalRayRenderSettings_54 swigDelegate54;
  private SwigDelegateOdDbMentalRayRenderSettings_55 swigDelegate55;
  private SwigDelegateOdDbMentalRayRenderSettings_56 swigDelegate56;
  private SwigDelegateOdDbMentalRayRenderSettings_57 swigDelegate57;
  private SwigDelegateOdDbMentalRayRenderSettings_58 swigDelegate58;
  private SwigDelegateOdDbMentalRayRenderSettings_59 swigDelegate59;
  private SwigDelegateOdDbMentalRayRenderSettings_60 swigDelegate60;

  /// <summary>
  /// This class's own typed native handle, separate from the upcast one held by the base. Dispose
  /// resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
}

}
