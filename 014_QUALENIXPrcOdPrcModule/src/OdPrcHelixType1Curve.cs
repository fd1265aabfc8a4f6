/*
 * Wraps a native helix curve object so managed code can create one, read and set its start point,
 * orientation flag, axis vectors and three 1D laws, and serialize it through a compressed filer.
 * Each wrapper holds a handle to the native object, and every native call is followed by a check
 * that rethrows any error the native side left pending. Managed subclasses can override some
 * virtual methods. The protected constructor finds those overrides by reflection and registers
 * delegates, so native code can call back into them. Overridable wrappers then pick between two
 * native entry points, depending on whether the runtime type overrides that method.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Prc.OdPrcModule {
public class OdPrcHelixType1Curve : OdPrcCurve3d {
  /// <summary>
  /// Handle to the full native object at its own address. The base class is given the upcast
  /// pointer instead. Dispose resets this handle to zero once the native side has been released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each of these eleven fields keeps its callback delegate reachable for the lifetime of this
  /// wrapper, because the native side receives only the function pointers. A field stays null when
  /// the runtime type does not override the matching method.
  /// </summary>
  private SwigDelegateOdPrcHelixType1Curve_0 swigDelegate0;
  private SwigDelegateOdPrcHelixType1Curve_1 swigDelegate1;
  private SwigDelegateOdPrcHelixType1Curve_2 swigDelegate2;
  private SwigDelegateOdPrcHelixType1Curve_3 swigDelegate3;
  private SwigDelegateOdPrcHelixType1Curve_4 swigDelegate4;
  private SwigDelegateOdPrcHelixType1Curve_5 swigDelegate5;
  private SwigDelegateOdPrcHelixType1Curve_6 swigDelegate6;
  private SwigDelegateOdPrcHelixType1Curve_7 swigDelegate7;
  private SwigDelegateOdPrcHelixType1Curve_8 swigDelegate8;
  private SwigDelegateOdPrcHelixType1Curve_9 swigDelegate9;
  private SwigDelegateOdPrcHelixType1Curve_10 swigDelegate10;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose will delete the native
  /// object. The pointer is upcast before it reaches the base class, because the base may sit at a
  /// different address within the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcHelixType1Curve(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight through to native
  /// calls that accept an empty pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcHelixType1Curve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance keeps two concurrent Dispose calls from both seeing a live handle and
  /// both deleting the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // On a second call the handle is already zero, so nothing is deleted twice and only the base
      // Dispose runs again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so the object is released at
        // most once even if the delete throws.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcHelixType1Curve(swigCPtr);
        }
        // The handle is cleared even when this wrapper never owned the object, so later calls do
        // not use a pointer that may dangle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class still runs its own cleanup on its upcast handle after this class has
      // released the derived one.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns. The constructor is protected, so only a
  /// managed subclass can create an object this way. createObject is the public route.
  /// </summary>
  protected OdPrcHelixType1Curve() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcHelixType1Curve(), true) {
    // The native constructor may have failed. The error is raised before any callback delegates
    // are registered for a half-built object.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registration has to happen here, after the handle exists, because SwigDirectorConnect passes
    // swigCPtr to the native side.
    SwigDirectorConnect();
    // Passes this instance to the delegate holder right after its callbacks have been connected.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public virtual uint prcType() {
    // If a subclass overrides prcType, the explicit native entry is called, which avoids
    // dispatching back through the callback into the override. Otherwise the ordinary virtual
    // native entry is used.
    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes10) ? OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_prcTypeSwigExplicitOdPrcHelixType1Curve(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps whatever pointer comes back.
  /// getCPtr turns a null pObj into a zero handle before the native call.
  /// </summary>
  public new static OdPrcHelixType1Curve cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcHelixType1Curve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcHelixType1Curve>(OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. Returns the runtime class descriptor for this type, not for any particular instance,
  /// so it needs no handle.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same dispatch rule as prcType. A subclass that overrides isA gets the explicit
  /// native entry, and the native result is wrapped as a class descriptor.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_isASwigExplicitOdPrcHelixType1Curve(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is passed as a raw handle, and null becomes a zero handle. Dispatch follows the
  /// same override test, using the single-parameter signature in swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_queryXSwigExplicitOdPrcHelixType1Curve(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public factory. Unlike the protected constructor, it obtains its native pointer from the
  /// native createObject and registers no managed callbacks.
  /// </summary>
  public new static OdPrcHelixType1Curve createObject() {
    OdPrcHelixType1Curve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcHelixType1Curve>(OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the curve to the stream. A subclass override of prcOut makes this call the explicit
  /// native writer, so native code does not loop back into the override.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_prcOutSwigExplicitOdPrcHelixType1Curve(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirror of prcOut for reading. The override test uses swigMethodTypes4, which has the same
  /// parameter list as prcOut's, so the method name alone tells the two apart.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_prcInSwigExplicitOdPrcHelixType1Curve(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned point wrapper is built with ownership set to false, so disposing it does not
  /// delete the native point it refers to. setstart writes this value.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d start() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_start__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a plain flag on the native curve. The native call returns no status, so failures show up
  /// only as a pending exception.
  /// </summary>
  public void setTrigonometricOrientation(bool trigonometric_orientation) {
    OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_setTrigonometricOrientation(swigCPtr, trigonometric_orientation);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool trigonometricOrientation() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_trigonometricOrientation(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status code comes back as an int and is cast to OdResult. Callers should check it,
  /// because a rejected vector does not throw on its own.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setUnitZ(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d value) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_setUnitZ(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like start, the returned vector wrapper does not own its native memory.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d unitZ() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_unitZ(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setUnitU(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d value) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_setUnitU(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d unitU() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_unitU(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The law object goes to the native side by handle. A null law becomes a zero handle, and any
  /// rejection is reported through the returned OdResult.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setRadiusLaw(OdPrcMath1d value) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_setRadiusLaw(swigCPtr, OdPrcMath1d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads back the radius law set by setRadiusLaw and wraps it. The zLaw and thetaLaw getters
  /// below follow the same pattern.
  /// </summary>
  public OdPrcMath1d radiusLaw() {
    OdPrcMath1d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1d>(OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_radiusLaw(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setZLaw(OdPrcMath1d value) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_setZLaw(swigCPtr, OdPrcMath1d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcMath1d zLaw() {
    OdPrcMath1d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1d>(OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_zLaw(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setThetaLaw(OdPrcMath1d value) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_setThetaLaw(swigCPtr, OdPrcMath1d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcMath1d thetaLaw() {
    OdPrcMath1d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1d>(OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_thetaLaw(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and protected. It takes a raw pointer rather than a wrapper, so it can ask the native
  /// side for an object's class name before any managed wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter paired with start(). Unlike the vector and law setters, it returns no status code.
  /// </summary>
  public void setstart(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_setstart(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds one callback delegate for each overridable method that the runtime type overrides, then
  /// hands all eleven to the native object in one call. For a plain instance of this class every
  /// test is false, and eleven nulls are passed.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcHelixType1Curve_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcHelixType1Curve_1(SwigDirectorMethodisA);
    // copyFrom, is3d, getOdGeCurve and setFromOdGeCurve get callbacks here even though this class
    // does not wrap them. They are inherited overridable methods.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcHelixType1Curve_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcHelixType1Curve_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcHelixType1Curve_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcHelixType1Curve_5(SwigDirectorMethodis3d);
    // getOdGeCurve and setFromOdGeCurve each have two overloads. Each overload gets its own
    // delegate, told apart by its entry in the parameter type arrays.
    if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcHelixType1Curve_6(SwigDirectorMethodgetOdGeCurve__SWIG_0);
    if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcHelixType1Curve_7(SwigDirectorMethodgetOdGeCurve__SWIG_1);
    if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcHelixType1Curve_8(SwigDirectorMethodsetFromOdGeCurve__SWIG_0);
    if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcHelixType1Curve_9(SwigDirectorMethodsetFromOdGeCurve__SWIG_1);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcHelixType1Curve_10(SwigDirectorMethodprcType);
    // Argument order must match the native connect function, which takes delegates 0 to 10 in this
    // order.
    OdPrcModule_GlobalsPINVOKE.OdPrcHelixType1Curve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter list, including non-public
  /// instance members. It returns true only when the declaring class is a strict subclass of this
  /// one. Example: for a direct instance, prcType is declared here and IsSubclassOf gives false.
  /// For a subclass that overrides prcType, the declaring type is that subclass and the result is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcHelixType1Curve));
  }

  /// <summary>
  /// Called from native code with a raw class pointer. It wraps that pointer, runs the managed
  /// queryX override and returns the raw handle of the result. Like isA, is3d, getOdGeCurve,
  /// setFromOdGeCurve and prcType, it has no exception translation.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native entry for a managed copyFrom override. Any exception is turned into a native error
  /// rather than allowed to cross the native boundary.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping and exception translation as the copyFrom callback, applied to the managed
  /// prcOut override with the stream pointer from native code.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same pattern for prcIn, which the native reader calls while it reads the stream.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodis3d() {
    return is3d();
  }

  /// <summary>
  /// Overload with a tolerance. The tolerance wrapper does not own its native memory. The curve
  /// pointer is wrapped first, then the override fills tempGeCurve through its out parameter, and
  /// the finally block reads the handle of whatever curve the override produced.
  /// </summary>
  private int SwigDirectorMethodgetOdGeCurve__SWIG_0(IntPtr pGeCurve, IntPtr tol) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d tempGeCurve = new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pGeCurve, true);
    try {
      return (int)getOdGeCurve(out tempGeCurve, new QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(tol, false));
    } finally {
      pGeCurve = QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(tempGeCurve).Handle;
    }
  }

  /// <summary>
  /// Same steps as the overload above, without a tolerance argument.
  /// </summary>
  private int SwigDirectorMethodgetOdGeCurve__SWIG_1(IntPtr pGeCurve) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d tempGeCurve = new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pGeCurve, true);
    try {
      return (int)getOdGeCurve(out tempGeCurve);
    } finally {
      pGeCurve = QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(tempGeCurve).Handle;
    }
  }

  /// <summary>
  /// Wraps the incoming native curve and tolerance without taking ownership, runs the managed
  /// setFromOdGeCurve override and returns its result as an int for the native side.
  /// </summary>
  private int SwigDirectorMethodsetFromOdGeCurve__SWIG_0(IntPtr geCurve, IntPtr tol) {
    return (int)setFromOdGeCurve(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geCurve, false, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(tol, false));
  }

  private int SwigDirectorMethodsetFromOdGeCurve__SWIG_1(IntPtr geCurve) {
    return (int)setFromOdGeCurve(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geCurve, false, false));
  }

  /// <summary>
  /// Native entry for a managed prcType override. Returns its value unchanged.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Delegate signatures for the native callbacks. Pointer arguments arrive as IntPtr, and the
  /// number in each name matches a swigDelegate field and a swigMethodTypes array.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcHelixType1Curve_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcHelixType1Curve_1();
  public delegate void SwigDelegateOdPrcHelixType1Curve_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcHelixType1Curve_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcHelixType1Curve_4(IntPtr pStream);
  public delegate bool SwigDelegateOdPrcHelixType1Curve_5();
  public delegate int SwigDelegateOdPrcHelixType1Curve_6(IntPtr pGeCurve, IntPtr tol);
  public delegate int SwigDelegateOdPrcHelixType1Curve_7(IntPtr pGeCurve);
  public delegate int SwigDelegateOdPrcHelixType1Curve_8(IntPtr geCurve, IntPtr tol);
  public delegate int SwigDelegateOdPrcHelixType1Curve_9(IntPtr geCurve);
  public delegate uint SwigDelegateOdPrcHelixType1Curve_10();

  /// <summary>
  /// Parameter lists used by the reflection lookup to pick the right overload. Array n describes
  /// the method behind delegate n, and an empty array means a method with no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] { };
  /// <summary>
  /// getOdGeCurve takes an out parameter. The lookup must therefore use the by-ref curve type, or
  /// no overload would match.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType(), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeTol) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType() };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeTol) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d) };
  private static Type[] swigMethodTypes10 = new Type[] { };
}
}
