/*
 * Wraps a native blend surface object for managed code. Each public member forwards through
 * OdPrcModule_GlobalsPINVOKE to the native object held in swigCPtr, then rethrows any native error
 * recorded during that call. A derived managed class can override queryX, isA, copyFrom, prcOut,
 * prcIn and prcType. The protected constructor detects those overrides by reflection and hands
 * matching callback delegates to the native object, so native calls to those virtuals reach the
 * managed override. Getter and setter pairs expose two bound surfaces, two bound curves, two cliff
 * supporting surfaces, two radii, three sense flags, a center curve and a parameterization type.
 */
namespace QUALENIX.Prc.OdPrcModule {
  using System;
  using System.Runtime.InteropServices;
  using System.Reflection;
  using System.ComponentModel;
  using QUALENIX.Kernel.TD_RootIntegrated;

/**
* \details
* Corresponding C++ library: PrcModule
* <group PrcModule_Windows_Classes>
*/
public class OdPrcBlend02Surface : OdPrcSurface {
  /// <summary>
  /// Native pointer of this object as this class addresses it; the base class keeps the upcast
  /// pointer instead. Dispose zeroes it, and after that every forwarded call passes a null handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to native code in SwigDirectorConnect. They are held in fields so
  /// they stay reachable while native code keeps their function pointers. A field stays null when
  /// the runtime type does not override the matching method.
  /// </summary>
  private OdPrcBlend02Surface.SwigDelegateOdPrcBlend02Surface_0 swigDelegate0;
  private OdPrcBlend02Surface.SwigDelegateOdPrcBlend02Surface_1 swigDelegate1;
  private OdPrcBlend02Surface.SwigDelegateOdPrcBlend02Surface_2 swigDelegate2;
  private OdPrcBlend02Surface.SwigDelegateOdPrcBlend02Surface_3 swigDelegate3;
  private OdPrcBlend02Surface.SwigDelegateOdPrcBlend02Surface_4 swigDelegate4;
  private OdPrcBlend02Surface.SwigDelegateOdPrcBlend02Surface_5 swigDelegate5;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object. The base class receives the pointer converted by the upcast call, while this class
  /// keeps cPtr unchanged for its own calls.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcBlend02Surface(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcBlend02Surface obj) {
    // A null wrapper maps to a zero handle, so passing null to a native setter sends a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so two threads cannot both delete the native object. swigCMemOwn is
  /// cleared before delete_OdPrcBlend02Surface, and the handle is zeroed whether or not this
  /// wrapper owned the object, so a repeated Dispose skips the delete. The base class always gets
  /// to release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcBlend02Surface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// For managed subclasses: creates a new native object owned by this wrapper. The chained
  /// constructor sets swigCPtr first, which SwigDirectorConnect needs. A native failure is rethrown
  /// before any callbacks are connected.
  /// </summary>
  protected OdPrcBlend02Surface() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcBlend02Surface(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcBlend02Surface>(this);
    MemoryTransaction mt = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public virtual uint prcType() {
    uint ret;
    // When a subclass overrides prcType, the explicit native entry runs the native class's own
    // implementation. The plain entry dispatches virtually and, with a director connected, would
    // call back into the managed override, so a base.prcType() call from that override would
    // recurse.
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5)) ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_prcTypeSwigExplicitOdPrcBlend02Surface(swigCPtr);
    else ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_prcType(swigCPtr);
    // Native errors are stored instead of being thrown across the boundary. This check turns a
    // stored error into a managed exception before the result is returned, and every forwarding
    // method repeats it.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcBlend02Surface cast(Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks native code to cast pObj to this type; a null pObj goes over as a zero handle through
    // getCPtr.
    OdPrcBlend02Surface ret = Helpers.GetRXObject<OdPrcBlend02Surface>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_cast(Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so it needs no instance, unlike isA, which queries the object's own class.
    Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Makes the same explicit-versus-virtual choice as prcType, keyed by the empty parameter list
    // in swigMethodTypes1.
    Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_isASwigExplicitOdPrcBlend02Surface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Kernel.TD_RootIntegrated.OdRxObject queryX(Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // protocolClass is passed by handle. swigMethodTypes0 makes the override check look only for a
    // queryX that takes one OdRxClass.
    Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_queryXSwigExplicitOdPrcBlend02Surface(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_queryX(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcBlend02Surface createObject() {
    // Static factory that asks native code for a fresh object and wraps it. The protected
    // constructor, by contrast, is the path that connects subclass callbacks.
    OdPrcBlend02Surface ret = Helpers.GetRXObject<OdPrcBlend02Surface>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes this surface to pStream. It uses the same override check as prcType, so an override
    // that calls base.prcOut reaches the native writer.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_prcOutSwigExplicitOdPrcBlend02Surface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads this surface from pStream and mirrors prcOut in how it chooses the native entry.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_prcInSwigExplicitOdPrcBlend02Surface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcSurface cliffSupportingSurface1() {
    // Each getter wraps the native sub-object pointer in a managed wrapper. The members ending in
    // 0 and 1 form pairs, filled by the matching set methods near the end of the class.
    OdPrcSurface ret = Helpers.GetRXObject<OdPrcSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_cliffSupportingSurface1(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcSurface cliffSupportingSurface0() {
    OdPrcSurface ret = Helpers.GetRXObject<OdPrcSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_cliffSupportingSurface0(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcCurve boundCurve1() {
    OdPrcCurve ret = Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_boundCurve1(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcCurve boundCurve0() {
    OdPrcCurve ret = Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_boundCurve0(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcSurface boundSurface1() {
    OdPrcSurface ret = Helpers.GetRXObject<OdPrcSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_boundSurface1(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcSurface boundSurface0() {
    OdPrcSurface ret = Helpers.GetRXObject<OdPrcSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_boundSurface0(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRadius1(double radius1) {
    // The radius is passed to native code as given, with no range check on this side.
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_setRadius1(swigCPtr, radius1);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double radius1() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_radius1(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRadius0(double radius0) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_setRadius0(swigCPtr, radius0);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double radius0() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_radius0(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The sense flags for bound surface 1, bound surface 0 and the center curve each have a setter
  /// and getter pair, with no managed-side checks.
  /// </summary>
  public void setBoundSurfaceSens1(bool bound_surface_sens1) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_setBoundSurfaceSens1(swigCPtr, bound_surface_sens1);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool boundSurfaceSens1() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_boundSurfaceSens1(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBoundSurfaceSens0(bool bound_surface_sens0) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_setBoundSurfaceSens0(swigCPtr, bound_surface_sens0);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool boundSurfaceSens0() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_boundSurfaceSens0(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCenterCurveSens(bool center_curve_sens) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_setCenterCurveSens(swigCPtr, center_curve_sens);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool centerCurveSens() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_centerCurveSens(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Kernel.TD_RootIntegrated.OdResult setCenterCurve(OdPrcCurve value) {
    // Unlike the void setters, this reports the native outcome by casting the int result to
    // OdResult. A rejected curve therefore shows up in the return value, and it only becomes an
    // exception if native code also recorded an error.
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_setCenterCurve(swigCPtr, OdPrcCurve.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public OdPrcCurve centerCurve() {
    OdPrcCurve ret = Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_centerCurve(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The byte is passed unchecked, so the returned OdResult is the only sign of whether the value
  /// was accepted.
  /// </summary>
  public Kernel.TD_RootIntegrated.OdResult setParameterizationType(byte value) {
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_setParameterizationType(swigCPtr, value);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public byte parameterizationType() {
    byte ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_parameterizationType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer instead of using swigCPtr, so it works on a native object pointer
    // without needing a wrapper instance.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setboundSurface0(OdPrcSurface value) {
    // The bound and cliff setters return nothing, so native errors surface only through the
    // pending-exception check. A null value is sent as a zero handle.
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_setboundSurface0(swigCPtr, OdPrcSurface.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setboundSurface1(OdPrcSurface value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_setboundSurface1(swigCPtr, OdPrcSurface.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setboundCurve0(OdPrcCurve value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_setboundCurve0(swigCPtr, OdPrcCurve.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setboundCurve1(OdPrcCurve value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_setboundCurve1(swigCPtr, OdPrcCurve.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setcliffSupportingSurface0(OdPrcSurface value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_setcliffSupportingSurface0(swigCPtr, OdPrcSurface.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setcliffSupportingSurface1(OdPrcSurface value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_setcliffSupportingSurface1(swigCPtr, OdPrcSurface.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // Builds a delegate only for each method the runtime type overrides, leaves the rest null, and
    // gives native code all six slots in one call. For example, a subclass overriding only prcIn
    // passes a delegate in slot 4 and null in slots 0 to 3 and 5.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcBlend02Surface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcBlend02Surface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcBlend02Surface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcBlend02Surface_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcBlend02Surface_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcBlend02Surface_5(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend02Surface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the instance method by name and exact parameter types, whether public or not. For a
    // plain OdPrcBlend02Surface the declaring type is the class itself, and IsSubclassOf returns
    // false for the same type, so no override is reported. For a subclass that declares prcType,
    // the declaring type is that subclass and the result is true.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcBlend02Surface));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Called from native code. It wraps the incoming pointer, runs the managed queryX (possibly an
    // override) and returns the raw handle of the result. A null result becomes a zero pointer
    // through getCPtr.
    return Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of whatever class descriptor the managed isA yields.
    return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions must not unwind into native frames, so each one is caught and handed to native
    // code. OdEdEmptyInput, OdEdOtherInput and OdError go through throw_native_OdError, and any
    // other exception is passed as its ToString text.
    try {
      copyFrom(Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      // Applies the same exception mapping as SwigDirectorMethodcopyFrom around the managed
      // prcOut.
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      // Applies the same exception mapping as SwigDirectorMethodcopyFrom around the managed prcIn.
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    // Returns the managed result directly, since a uint needs no wrapping.
    return prcType();
  }

  /// <summary>
  /// The delegate signatures match the six native callback slots in order. Object arguments and
  /// results travel as raw IntPtr values and are wrapped on the managed side.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcBlend02Surface_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcBlend02Surface_1();
  public delegate void SwigDelegateOdPrcBlend02Surface_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcBlend02Surface_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcBlend02Surface_4(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcBlend02Surface_5();

  /// <summary>
  /// Parameter type lists for the override lookups, indexed like the delegates: 0 queryX, 1 isA, 2
  /// copyFrom, 3 prcOut, 4 prcIn, 5 prcType. An empty array matches only a parameterless method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[]{  };
}

}
