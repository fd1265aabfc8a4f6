/*
 * Wraps a native PRC scene display parameters object so managed code can read and set its camera,
 * background and default styles, lights, clipping planes, rotation center and active or absolute
 * flags. Each call passes the stored native pointer to an exported native function and then
 * rethrows any exception that native code left pending. A subclass created through the protected
 * constructor gets director callbacks: for every virtual it overrides, a delegate is handed to
 * native code, so native virtual calls run the managed override. Reflection decides which virtuals
 * count as overridden, and the per-index delegate types, delegate fields and parameter type arrays
 * must stay aligned.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
namespace QUALENIX.Prc.OdPrcModule{
using namespace_QUALENIX_Kernel_TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;


/// <summary>
/// The base class receives a pointer upcast to its own native type, while this class keeps the
/// pointer for its exact type, so each level calls native functions with a pointer of the matching
/// type.
/// </summary>
public class OdPrcSceneDisplayParameters : global::QUALENIX.Prc.OdPrcModule.OdPrcReferencedBase {
  /// <summary>
  /// Native pointer for this exact type; every instance call passes it, and Dispose sets it to zero
  /// once the wrapper is released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn sets whether Dispose deletes the native object; the same cPtr is upcast for the
  /// base constructor before it is stored here.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcSceneDisplayParameters(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so setters and casts hand native code a null pointer
  /// instead of throwing in managed code.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcSceneDisplayParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. The ownership flag is cleared before the native delete, so
  /// a second Dispose sees no ownership and cannot delete twice. A non-owning wrapper only drops
  /// its handle. base.Dispose runs in every case, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcSceneDisplayParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used only by subclasses: it creates a new native object owned by this wrapper, rethrows a
  /// native failure before anything else, then connects the director so native virtual calls reach
  /// the subclass overrides, and registers this instance's director delegates with DelegateHolder.
  /// </summary>
  protected OdPrcSceneDisplayParameters() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcSceneDisplayParameters(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcSceneDisplayParameters>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      memManager.GetCurrentTransaction();
  }

  /// <summary>
  /// If a subclass overrides prcType, the explicit native variant runs the native base
  /// implementation directly; calling the plain virtual one would route back through the director
  /// into the override and recurse. Example: a subclass whose override calls base.prcType() reaches
  /// the explicit branch and gets the native value. Without an override the ordinary native virtual
  /// call is used.
  /// </summary>
  public override uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_prcTypeSwigExplicitOdPrcSceneDisplayParameters(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native cast result to GetRXObject; a null pObj becomes a zero handle through
  /// OdRxObject.getCPtr before the native call.
  /// </summary>
  public static OdPrcSceneDisplayParameters cast(namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxObject pObj) {
    OdPrcSceneDisplayParameters ret = namespace_QUALENIX_Kernel_TD_RootIntegrated.Helpers.GetRXObject<OdPrcSceneDisplayParameters>(OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_cast(namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: returns the native class descriptor without needing an instance.
  /// </summary>
  public static namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxClass desc() {
    namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxClass ret = namespace_QUALENIX_Kernel_TD_RootIntegrated.Helpers.GetRXObject<namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as prcType to choose between the explicit and the virtual native
  /// call, then wraps the returned class descriptor.
  /// </summary>
  public override namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxClass isA() {
    namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxClass ret = namespace_QUALENIX_Kernel_TD_RootIntegrated.Helpers.GetRXObject<namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_isASwigExplicitOdPrcSceneDisplayParameters(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA; a null protocolClass reaches native code as a zero handle.
  /// </summary>
  public override namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxObject queryX(namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxClass protocolClass) {
    namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxObject ret = namespace_QUALENIX_Kernel_TD_RootIntegrated.Helpers.GetRXObject<namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_queryXSwigExplicitOdPrcSceneDisplayParameters(swigCPtr, namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_queryX(swigCPtr, namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native factory; unlike the protected constructor it does not connect director callbacks, so
  /// the result is always dispatched as the native type.
  /// </summary>
  public static OdPrcSceneDisplayParameters createObject() {
    OdPrcSceneDisplayParameters ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcSceneDisplayParameters>(OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this object through the filer; an override in a subclass is detected and the explicit
  /// native variant is called so the native base writer runs without re-entering the override.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_prcOutSwigExplicitOdPrcSceneDisplayParameters(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this object from the filer, with the same override check as prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_prcInSwigExplicitOdPrcSceneDisplayParameters(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array wrapper is built with the ownership flag set to false.
  /// </summary>
  public OdUInt32Array types() {
    OdUInt32Array ret = new OdUInt32Array(OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_types__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the point wrapper from the returned native pointer with ownership false.
  /// </summary>
  public OdGePoint3d rotationCenter() {
    OdGePoint3d ret = new OdGePoint3d(OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_rotationCenter__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the ambient light ids as an id array wrapper built with ownership false.
  /// </summary>
  public OdPrcObjectIdArray ambientLight() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_ambientLight__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the camera id; setcamera is the matching setter.
  /// </summary>
  public OdPrcObjectId camera() {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_camera__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the neighbouring getters, the result is obtained through Helpers.GetObject rather than
  /// a constructor.
  /// </summary>
  public OdPrcSurfacePtrArray clippingPlanes() {
    OdPrcSurfacePtrArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Prc.OdPrcModule.OdPrcSurfacePtrArray>(OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_clippingPlanes__SWIG_0(swigCPtr), false, false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the default style ids as an id array wrapper built with ownership false.
  /// </summary>
  public OdPrcObjectIdArray defaultStylesPerType() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_defaultStylesPerType__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the background style id; setbackgroundStyle is the matching setter.
  /// </summary>
  public OdPrcObjectId backgroundStyle() {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_backgroundStyle__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter paired with isActive; the value is passed straight to native code.
  /// </summary>
  public void setIsActive(bool is_active) {
    OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_setIsActive(swigCPtr, is_active);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isActive() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_isActive(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter paired with isAbsolute; the value is passed straight to native code.
  /// </summary>
  public void setIsAbsolute(bool is_absolute) {
    OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_setIsAbsolute(swigCPtr, is_absolute);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isAbsolute() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_isAbsolute(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns one style id, separate from the per-type list returned by defaultStylesPerType.
  /// </summary>
  public OdPrcObjectId defaultStyle() {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_defaultStyle__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and taking a raw pointer rather than a wrapper, so it can be queried before a managed
  /// wrapper exists; the string comes from native code.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null value is passed as a zero handle, since OdPrcObjectId.getCPtr maps null to IntPtr.Zero.
  /// </summary>
  public void setcamera(OdPrcObjectId value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_setcamera(swigCPtr, OdPrcObjectId.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same null handling as setcamera.
  /// </summary>
  public void setbackgroundStyle(OdPrcObjectId value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_setbackgroundStyle(swigCPtr, OdPrcObjectId.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Callback signatures native code invokes; index N pairs with swigDelegateN, swigMethodTypesN
  /// and the Nth argument of director_connect. Native object pointers travel as IntPtr, and
  /// drawableType's result travels as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcSceneDisplayParameters_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcSceneDisplayParameters_1();
  public delegate void SwigDelegateOdPrcSceneDisplayParameters_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcSceneDisplayParameters_3();
  public delegate bool SwigDelegateOdPrcSceneDisplayParameters_4();
  public delegate IntPtr SwigDelegateOdPrcSceneDisplayParameters_5();
  public delegate void SwigDelegateOdPrcSceneDisplayParameters_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcSceneDisplayParameters_7();
  public delegate uint SwigDelegateOdPrcSceneDisplayParameters_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcSceneDisplayParameters_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcSceneDisplayParameters_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcSceneDisplayParameters_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcSceneDisplayParameters_12();
  public delegate void SwigDelegateOdPrcSceneDisplayParameters_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcSceneDisplayParameters_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcSceneDisplayParameters_15();

  private object locker = new object();
  /// <summary>
  /// Kept in fields so the delegates stay referenced while native code holds their function
  /// pointers; a delegate reachable only from native code could be collected by the garbage
  /// collector. A field stays null when the subclass does not override that method.
  /// </summary>
  private SwigDelegateOdPrcSceneDisplayParameters_0 swigDelegate0;
  private SwigDelegateOdPrcSceneDisplayParameters_1 swigDelegate1;
  private SwigDelegateOdPrcSceneDisplayParameters_2 swigDelegate2;
  private SwigDelegateOdPrcSceneDisplayParameters_3 swigDelegate3;
  private SwigDelegateOdPrcSceneDisplayParameters_4 swigDelegate4;
  private SwigDelegateOdPrcSceneDisplayParameters_5 swigDelegate5;
  private SwigDelegateOdPrcSceneDisplayParameters_6 swigDelegate6;
  private SwigDelegateOdPrcSceneDisplayParameters_7 swigDelegate7;
  private SwigDelegateOdPrcSceneDisplayParameters_8 swigDelegate8;
  private SwigDelegateOdPrcSceneDisplayParameters_9 swigDelegate9;
  private SwigDelegateOdPrcSceneDisplayParameters_10 swigDelegate10;
  private SwigDelegateOdPrcSceneDisplayParameters_11 swigDelegate11;
  private SwigDelegateOdPrcSceneDisplayParameters_12 swigDelegate12;
  private SwigDelegateOdPrcSceneDisplayParameters_13 swigDelegate13;
  private SwigDelegateOdPrcSceneDisplayParameters_14 swigDelegate14;
  private SwigDelegateOdPrcSceneDisplayParameters_15 swigDelegate15;

  /// <summary>
  /// For each of the sixteen virtuals, a delegate is created only when the runtime type overrides
  /// it. All sixteen fields, nulls included, go to native code in one call, in index order, so that
  /// order must match the native slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcSceneDisplayParameters_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcSceneDisplayParameters_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcSceneDisplayParameters_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcSceneDisplayParameters_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcSceneDisplayParameters_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcSceneDisplayParameters_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcSceneDisplayParameters_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcSceneDisplayParameters_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcSceneDisplayParameters_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcSceneDisplayParameters_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcSceneDisplayParameters_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcSceneDisplayParameters_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcSceneDisplayParameters_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcSceneDisplayParameters_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcSceneDisplayParameters_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcSceneDisplayParameters_15(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcSceneDisplayParameters_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up an instance method with the exact parameter types on the runtime type, public or not.
  /// IsSubclassOf is false for the type itself, so a plain instance of this class gets false.
  /// Example: if subclass MyParams overrides prcIn, DeclaringType is MyParams, which is a subclass,
  /// so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcSceneDisplayParameters));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming pointer, calls the managed queryX override, and
  /// returns the raw handle of its result, which is zero when it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxObject.getCPtr(queryX(namespace_QUALENIX_Kernel_TD_RootIntegrated.Helpers.GetRXObject<namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor the managed isA returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are reported to native code instead of escaping across the
  /// boundary. The more specific OdEdEmptyInput and OdEdOtherInput clauses come before OdError, and
  /// any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(namespace_QUALENIX_Kernel_TD_RootIntegrated.Helpers.GetRXObject<namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result of drawableType is cast to int to fit the native callback signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Runs the body in a lambda so the same exception reporting applies to a method that must return
  /// a value; after reporting, the exception is rethrown, so no handle is returned on failure.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => { try { HandleRef ret = namespace_QUALENIX_Kernel_TD_RootIntegrated.OdDbStub.getCPtr(id()); return ret.Handle; } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { OdPrcModule_Globals.throw_native_OdError(e); throw e; } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { OdPrcModule_Globals.throw_native_OdError(e); throw e; } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { OdPrcModule_Globals.throw_native_OdError(e); throw e; } catch(System.Exception e) { OdPrcModule_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it to setGsNode, with the same exception
  /// reporting as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(namespace_QUALENIX_Kernel_TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the managed gsNode result, zero when it returns null. No exception
  /// conversion is done here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer and returns the override's flags unchanged; exceptions are not caught
  /// here.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(namespace_QUALENIX_Kernel_TD_RootIntegrated.Helpers.GetRXObject<namespace_QUALENIX_Kernel_TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// Wraps the world draw pointer and returns the override's result; exceptions are not caught
  /// here.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return subWorldDraw(namespace_QUALENIX_Kernel_TD_RootIntegrated.Helpers.GetRXObject<namespace_QUALENIX_Kernel_TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
  }

  /// <summary>
  /// Forwards the viewport draw context to the override, with the same exception reporting as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      this.subViewportDraw(namespace_QUALENIX_Kernel_TD_RootIntegrated.Helpers.GetRXObject<namespace_QUALENIX_Kernel_TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reuses the viewport draw wrapper type and returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(namespace_QUALENIX_Kernel_TD_RootIntegrated.Helpers.GetRXObject<namespace_QUALENIX_Kernel_TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the override's flags straight back to native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Callback that native writing code uses to reach a managed prcOut override; failures are
  /// reported to native code in the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      this.prcOut(namespace_QUALENIX_Kernel_TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for a managed prcIn override, with the same exception reporting as prcOut.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      this.prcIn(namespace_QUALENIX_Kernel_TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed prcType value; a subclass override reached here avoids recursion because
  /// prcType takes the explicit native branch when overridden.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Parameter type lists for the reflection lookups, indexed like the delegates; an empty array
  /// matches only the parameterless overload, and changing a virtual's signature needs the matching
  /// entry changed or the lookup misses the override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  typeof(namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  typeof(namespace_QUALENIX_Kernel_TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  typeof(namespace_QUALENIX_Kernel_TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] {  typeof(namespace_QUALENIX_Kernel_TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  typeof(namespace_QUALENIX_Kernel_TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] {  typeof(namespace_QUALENIX_Kernel_TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] {  typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes14 = new Type[] {  typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
}

}
