/*
 * Wraps a native camera object so managed code can use it. Each call passes the stored native
 * pointer to an OdPrcModule_GlobalsPINVOKE entry point, then rethrows any exception the native
 * side left pending. The camera values (location, lookAt, up, xFov, yFov, aspectRatio, zNear,
 * zFar, zoomFactor, orthographic) pass straight through to native code. When a subclass is
 * constructed, SwigDirectorConnect uses reflection to find its overrides and hands delegates for
 * them to native code, which calls back through the SwigDirectorMethod adapters. Dispose deletes
 * the native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Managed handle for a native camera. Virtual methods that a subclass overrides are reached from
/// native code through delegates registered at construction.
/// </summary>
public class OdPrcCamera : OdPrcReferencedBase {
  /// <summary>
  /// Holds the pointer exactly as it was passed to the constructor, not the upcast one given to the
  /// base class. Every native call in this class uses it, and Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by OdPrcCamera_SWIGUpcast, while this class
  /// keeps the unconverted pointer. cMemoryOwn decides whether Dispose will delete the native
  /// object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcCamera(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcCamera_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle instead of throwing, so callers can pass a missing camera
  /// to native code as a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcCamera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes a lock on this object so two threads disposing at once cannot both reach the delete
  /// call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a second Dispose finds it false and
        // never deletes the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcCamera(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the native object, which makes
        // later calls in Dispose skip the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs every time, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  private object locker = new object();

  /// <summary>
  /// Creates a fresh native camera that this wrapper owns (the second argument is true). It is
  /// protected, so it is reached only from subclasses; public creation goes through createObject.
  /// </summary>
  protected OdPrcCamera() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcCamera(), true) {
    // Native failures are recorded on the native side rather than thrown across the boundary, so
    // the pending exception is checked before any further setup.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it passes swigCPtr to
    // OdPrcCamera_director_connect.
    SwigDirectorConnect();
    // Passes this wrapper, which now holds the connected delegates, to the kernel's
    // DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// When a subclass overrides prcType, the explicit entry point is called so that a base.prcType()
  /// call inside the override reaches the native implementation instead of coming back into the
  /// override through the director. Otherwise the ordinary virtual entry point is used.
  /// </summary>
  public override uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15)) ? OdPrcModule_GlobalsPINVOKE.OdPrcCamera_prcTypeSwigExplicitOdPrcCamera(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCamera_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to convert pObj to a camera pointer, then wraps the result. It passes true as
  /// the first GetRXObject flag, where desc, isA and queryX pass false.
  /// </summary>
  public static OdPrcCamera cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcCamera ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCamera>(OdPrcModule_GlobalsPINVOKE.OdPrcCamera_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. The native class descriptor is wrapped with the first flag
  /// set to false.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcCamera_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as prcType, here with the parameterless signature in
  /// swigMethodTypes1.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcCamera_isASwigExplicitOdPrcCamera(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCamera_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol class is sent as its native handle; a null protocolClass becomes a zero handle
  /// through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcCamera_queryXSwigExplicitOdPrcCamera(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcCamera_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native camera and wraps it with the same flags as cast. Unlike the protected
  /// constructor, it connects no director callbacks.
  /// </summary>
  public static OdPrcCamera createObject() {
    OdPrcCamera ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCamera>(OdPrcModule_GlobalsPINVOKE.OdPrcCamera_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through the given filer. The explicit entry point is chosen only when a subclass
  /// overrides prcOut(OdPrcCompressedFiler).
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcCamera_prcOutSwigExplicitOdPrcCamera(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcCamera_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads through the filer, choosing the entry point the same way prcOut does, keyed on
  /// swigMethodTypes14.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcCamera_prcInSwigExplicitOdPrcCamera(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcCamera_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The point wrapper is built with false as its second argument, the ownership flag in this
  /// class's own constructor, so disposing the returned point does not delete the native storage.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d location() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(OdPrcModule_GlobalsPINVOKE.OdPrcCamera_location__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d lookAt() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(OdPrcModule_GlobalsPINVOKE.OdPrcCamera_lookAt__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the up vector with the same non-owning wrapper as location and lookAt.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d up() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(OdPrcModule_GlobalsPINVOKE.OdPrcCamera_up__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setters pass the value straight through with no range check in managed code. Any rejection
  /// comes back as a pending native exception, raised on the next line.
  /// </summary>
  public void setYFov(double yFov) {
    OdPrcModule_GlobalsPINVOKE.OdPrcCamera_setYFov(swigCPtr, yFov);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double yFov() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcCamera_yFov(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAspectRatio(double aspect_ratio) {
    OdPrcModule_GlobalsPINVOKE.OdPrcCamera_setAspectRatio(swigCPtr, aspect_ratio);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double aspectRatio() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcCamera_aspectRatio(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setZNear(double zNear) {
    OdPrcModule_GlobalsPINVOKE.OdPrcCamera_setZNear(swigCPtr, zNear);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double zNear() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcCamera_zNear(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setZFar(double zFar) {
    OdPrcModule_GlobalsPINVOKE.OdPrcCamera_setZFar(swigCPtr, zFar);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double zFar() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcCamera_zFar(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setZoomFactor(double zoom_factor) {
    OdPrcModule_GlobalsPINVOKE.OdPrcCamera_setZoomFactor(swigCPtr, zoom_factor);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double zoomFactor() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcCamera_zoomFactor(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setXFov and setYFov are separate native calls. No relation between them or with aspectRatio is
  /// enforced on the managed side.
  /// </summary>
  public void setXFov(double xFov) {
    OdPrcModule_GlobalsPINVOKE.OdPrcCamera_setXFov(swigCPtr, xFov);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double xFov() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcCamera_xFov(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Switches the orthographic flag in native code. The getter below reads it back the same way.
  /// </summary>
  public void setOrthographic(bool orthographic) {
    OdPrcModule_GlobalsPINVOKE.OdPrcCamera_setOrthographic(swigCPtr, orthographic);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool orthographic() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcCamera_orthographic(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and protected, taking a raw pointer instead of an instance. It returns whatever class
  /// name native code reports for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcCamera_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate N matches the method named at index N in SwigDirectorConnect and the signature in
  /// swigMethodTypesN. For example, 13 and 14 both take a stream pointer, for prcOut and prcIn.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcCamera_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcCamera_1();
  public delegate void SwigDelegateOdPrcCamera_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcCamera_3();
  public delegate bool SwigDelegateOdPrcCamera_4();
  public delegate IntPtr SwigDelegateOdPrcCamera_5();
  public delegate void SwigDelegateOdPrcCamera_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcCamera_7();
  public delegate uint SwigDelegateOdPrcCamera_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcCamera_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcCamera_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcCamera_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcCamera_12();
  public delegate void SwigDelegateOdPrcCamera_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcCamera_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcCamera_15();

  /// <summary>
  /// Each delegate is kept in a field so it stays reachable for as long as this wrapper does,
  /// because native code holds only a function pointer to it. A field stays null when the matching
  /// method is not overridden.
  /// </summary>
  private SwigDelegateOdPrcCamera_0 swigDelegate0;
  private SwigDelegateOdPrcCamera_1 swigDelegate1;
  private SwigDelegateOdPrcCamera_2 swigDelegate2;
  private SwigDelegateOdPrcCamera_3 swigDelegate3;
  private SwigDelegateOdPrcCamera_4 swigDelegate4;
  private SwigDelegateOdPrcCamera_5 swigDelegate5;
  private SwigDelegateOdPrcCamera_6 swigDelegate6;
  private SwigDelegateOdPrcCamera_7 swigDelegate7;
  private SwigDelegateOdPrcCamera_8 swigDelegate8;
  private SwigDelegateOdPrcCamera_9 swigDelegate9;
  private SwigDelegateOdPrcCamera_10 swigDelegate10;
  private SwigDelegateOdPrcCamera_11 swigDelegate11;
  private SwigDelegateOdPrcCamera_12 swigDelegate12;
  private SwigDelegateOdPrcCamera_13 swigDelegate13;
  private SwigDelegateOdPrcCamera_14 swigDelegate14;
  private SwigDelegateOdPrcCamera_15 swigDelegate15;

  /// <summary>
  /// For each of the 16 virtual methods, creates a callback only if a subclass overrides it. All 16
  /// fields, null or not, are then handed to native code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcCamera_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcCamera_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcCamera_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcCamera_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcCamera_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcCamera_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcCamera_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcCamera_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcCamera_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcCamera_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcCamera_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcCamera_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcCamera_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcCamera_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcCamera_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcCamera_15(SwigDirectorMethodprcType);
    // The argument order must match delegate indices 0 to 15, because native code tells the
    // callbacks apart by position.
    OdPrcModule_GlobalsPINVOKE.OdPrcCamera_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types, searching public and non-public
  /// instance members of the runtime type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method is declared below OdPrcCamera. For a plain OdPrcCamera,
    // DeclaringType is OdPrcCamera and IsSubclassOf(OdPrcCamera) is false. For class MyCam :
    // OdPrcCamera overriding prcType, DeclaringType is MyCam and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcCamera));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming pointer with both flags false, calls the managed
  /// override, and returns the raw handle of the result. It has no try/catch, so an exception
  /// thrown here is not converted for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    IntPtr Result = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return Result;
  }

  /// <summary>
  /// Returns the handle of the override's class descriptor; a null result becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    IntPtr Result = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return Result;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions must not leave a callback unconverted, so each kind is passed to native code.
    // Catch clauses match first-fit, so OdEdEmptyInput and OdEdOtherInput go to
    // throw_native_OdError as themselves before the general OdError clause, and anything else is
    // forwarded as its ToString text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the override's drawableType result to int for the native signature in
  /// SwigDelegateOdPrcCamera_3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int Result = (int)drawableType();
    return Result;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool Result = isPersistent();
    return Result;
  }

  /// <summary>
  /// Wrapped in a Func so the catch blocks can sit inside an expression that must yield a value.
  /// Every catch path ends in throw, because the lambda has to return or throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr Result = new Func<IntPtr>(()=>
    {
      try {
        // The override's result is passed back as the raw handle of its OdDbStub; a null result
        // gives a zero pointer.
        HandleRef cPtr_ = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return cPtr_.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        // The rethrow after forwarding to native code is needed so that this path does not fall
        // through without a return value.
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
    return Result;
  }

  /// <summary>
  /// Wraps the cache pointer without ownership and forwards any exception the same way the copyFrom
  /// adapter does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the override's cache object, or zero when it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    IntPtr Result = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    return Result;
  }

  /// <summary>
  /// Like the other value-returning adapters, it passes exceptions on without catching them, unlike
  /// the void adapters.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    uint Result = subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
    return Result;
  }

  /// <summary>
  /// Wraps the draw context with both flags false and returns the override's bool result unchanged.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    bool Result = subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
    return Result;
  }

  /// <summary>
  /// Catches and forwards exceptions in the same order as the other void adapters.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the same OdGiViewportDraw wrapping as subViewportDraw but returns the override's uint
  /// flags.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint Result = subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return Result;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint Result = subRegenSupportFlags();
    return Result;
  }

  /// <summary>
  /// Calls prcOut virtually, so the subclass override runs. A base.prcOut call inside that override
  /// then takes the explicit native path chosen in prcOut.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors the prcOut adapter for reading. Exceptions are caught in the same specific-to-general
  /// order.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's prcType value unchanged to native code.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    uint Result = prcType();
    return Result;
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to pick one exact overload. An empty
  /// array matches only the parameterless form of the named method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  /// <summary>
  /// Lists 10 and 11 hold the same type; they are told apart only by the method names paired with
  /// them, subViewportDraw and subViewportDrawLogicalFlags.
  /// </summary>
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  /// <summary>
  /// Lists 13 and 14 both hold OdPrcCompressedFiler and are used both by the director setup and by
  /// the prcOut and prcIn wrappers when they choose an entry point.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
}

}
