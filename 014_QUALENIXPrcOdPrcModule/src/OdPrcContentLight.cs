/*
 * Wraps a native OdPrcContentLight object in a managed class: each call goes to a native entry
 * point, and any exception the native side leaves pending is thrown as a managed exception. An
 * instance either wraps an existing native pointer or, when a subclass is built through the
 * protected constructor, creates its own native object and connects callback delegates so native
 * code can reach the subclass's overrides. A reflection check decides which callbacks are
 * connected and which native entry point the virtual wrappers call. It asks whether a subclass
 * overrides a method with the exact parameter types in the static type arrays. Disposal deletes
 * the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using global::System;
using global::System.Runtime.InteropServices;
using global::QUALENIX.Kernel.TD_RootIntegrated;

public class OdPrcContentLight : OdPrcReferencedBase {
  /// <summary>
  /// Holds the pointer typed as this class, which may differ from the upcast pointer handed to the
  /// base constructor; every native call in this class passes this one, and it becomes a zero
  /// handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field is set only when the matching method is overridden. Keeping the delegates
  /// in fields means they stay referenced for as long as this wrapper lives, so the garbage
  /// collector does not reclaim a delegate whose function pointer native code may still call.
  /// </summary>
  SwigDelegateOdPrcContentLight_0 swigDelegate0;
  SwigDelegateOdPrcContentLight_1 swigDelegate1;
  SwigDelegateOdPrcContentLight_2 swigDelegate2;
  SwigDelegateOdPrcContentLight_3 swigDelegate3;
  SwigDelegateOdPrcContentLight_4 swigDelegate4;
  SwigDelegateOdPrcContentLight_5 swigDelegate5;
  SwigDelegateOdPrcContentLight_6 swigDelegate6;
  SwigDelegateOdPrcContentLight_7 swigDelegate7;
  SwigDelegateOdPrcContentLight_8 swigDelegate8;
  SwigDelegateOdPrcContentLight_9 swigDelegate9;
  SwigDelegateOdPrcContentLight_10 swigDelegate10;
  SwigDelegateOdPrcContentLight_11 swigDelegate11;
  SwigDelegateOdPrcContentLight_12 swigDelegate12;
  SwigDelegateOdPrcContentLight_13 swigDelegate13;
  SwigDelegateOdPrcContentLight_14 swigDelegate14;
  SwigDelegateOdPrcContentLight_15 swigDelegate15;
  private System.Object locker = new System.Object();

  /// <summary>
  /// Callback signatures indexed 0 to 15, matching the delegate fields and the swigMethodTypes
  /// arrays of the same index; object arguments and results cross as raw IntPtr values and enum
  /// results as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcContentLight_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcContentLight_1();
  public delegate void SwigDelegateOdPrcContentLight_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcContentLight_3();
  public delegate bool SwigDelegateOdPrcContentLight_4();
  public delegate IntPtr SwigDelegateOdPrcContentLight_5();
  public delegate void SwigDelegateOdPrcContentLight_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcContentLight_7();
  public delegate uint SwigDelegateOdPrcContentLight_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcContentLight_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcContentLight_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcContentLight_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcContentLight_12();
  public delegate void SwigDelegateOdPrcContentLight_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcContentLight_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcContentLight_15();

  /// <summary>
  /// The base receives the pointer converted by the upcast entry point, while this class keeps the
  /// unconverted cPtr for its own calls; cMemoryOwn decides whether Dispose will delete the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcContentLight(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable during a native
    // call that uses it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
  /// instead of failing with a NullReferenceException in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcContentLight obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls, and the zero-handle check makes a second call
  /// skip the native delete; base.Dispose still runs on every call, including repeated ones.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so even if the delete is
          // re-entered or fails, the same object is never deleted twice through this wrapper.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcContentLight(swigCPtr);
        }
        // Zeroing the handle makes later native calls through this wrapper receive a null pointer
        // rather than a freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used only by subclasses: it creates a new native object owned by this wrapper (ownership
  /// true), then wires the callbacks. The order matters, because SwigDirectorConnect reads
  /// swigCPtr, which the chained constructor has already set.
  /// </summary>
  protected OdPrcContentLight() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcContentLight(), true) {
    // Creation failures reported by native code surface here, before any callbacks are connected
    // to a half-built object.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect so the delegate fields it finds are already filled; the type
    // argument is this class, not the runtime subclass.
    DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcContentLight>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }


  /// <summary>
  /// Forwards the other object's pointer to the native cast entry point and wraps whatever comes
  /// back. A null pObj becomes a zero handle through OdRxObject.getCPtr.
  /// </summary>
  public static OdPrcContentLight cast(OdRxObject pObj) {
    OdPrcContentLight ret = (OdPrcContentLight)Helpers.GetRXObject<OdPrcContentLight>(OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_desc(), false, true);  
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA and calls base.isA(), that call is routed to the explicit native
  /// entry point. The virtual entry point would dispatch back through the connected delegate into
  /// the same override and recurse. The reflection check runs on every call.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass rett = (OdRxClass)Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_isASwigExplicitOdPrcContentLight(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_isA(swigCPtr)), false, true); 
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return rett;
  }

  /// <summary>
  /// Same routing as isA. The protocol class pointer is passed unchanged, and the result is wrapped
  /// as a plain OdRxObject.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject rett = (OdRxObject)Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_queryXSwigExplicitOdPrcContentLight(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true); 
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return rett;
  }

  /// <summary>
  /// Static factory that wraps a native object created by the createObject entry point. Unlike the
  /// protected constructor, it connects no callbacks.
  /// </summary>
  public static OdPrcContentLight createObject() {
    OdPrcContentLight ret = (OdPrcContentLight)Helpers.GetRXObject<OdPrcContentLight>(OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Serialization entry: an override in a subclass reaching here via base.prcOut goes to the
  /// explicit native version, so writing the stream does not loop back into the managed override.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_prcOutSwigExplicitOdPrcContentLight(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reading counterpart of prcOut, with the same routing for overrides; pStream is passed as its
  /// native pointer only.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_prcInSwigExplicitOdPrcContentLight(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each colour channel (specular, emissive, diffuse, ambient) has the same four setter overloads:
  /// by OdPrcColorIndex, with no arguments, by r, g, b with preventDuplication, and by r, g, b
  /// alone. Each maps to its own numbered native entry point.
  /// </summary>
  public void setSpecular(OdPrcColorIndex specular) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setSpecular__SWIG_0(swigCPtr, OdPrcColorIndex.getCPtr(specular));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless overload passes only this object's pointer; any value it applies is decided
  /// natively.
  /// </summary>
  public void setSpecular() {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setSpecular__SWIG_1(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index getter wraps its result with true as the second constructor argument, while
  /// getSpecular below passes false; the two results are therefore handled differently when
  /// disposed.
  /// </summary>
  public OdPrcColorIndex specular() {
      OdPrcColorIndex ret = new OdPrcColorIndex(OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_specular(swigCPtr), true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Returns the specular colour as OdPrcRgbColor rather than OdPrcColorIndex, built over the
  /// returned pointer with false as the second constructor argument.
  /// </summary>
  public OdPrcRgbColor getSpecular() {
      OdPrcRgbColor ret = new OdPrcRgbColor(OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_getSpecular(swigCPtr), false);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The preventDuplication flag is passed straight through to native code, and the three-argument
  /// overload below calls a separate entry point without it.
  /// </summary>
  public void setSpecular(double r, double g, double b, bool preventDuplication) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setSpecular__SWIG_2(swigCPtr, r, g, b, preventDuplication);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSpecular(double r, double g, double b) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setSpecular__SWIG_3(swigCPtr, r, g, b);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Emissive setters follow the same four-overload pattern as specular, each with its own native
  /// entry point.
  /// </summary>
  public void setEmissive(OdPrcColorIndex emissive) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setEmissive__SWIG_0(swigCPtr, OdPrcColorIndex.getCPtr(emissive));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEmissive() {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setEmissive__SWIG_1(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with specular(), this wraps the index with true as the second constructor argument, unlike
  /// getEmissive, which passes false.
  /// </summary>
  public OdPrcColorIndex emissive() {
      OdPrcColorIndex ret = new OdPrcColorIndex(OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_emissive(swigCPtr), true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public OdPrcRgbColor getEmissive() {
      OdPrcRgbColor ret = new OdPrcRgbColor(OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_getEmissive(swigCPtr), false);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public void setEmissive(double r, double g, double b, bool preventDuplication) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setEmissive__SWIG_2(swigCPtr, r, g, b, preventDuplication);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEmissive(double r, double g, double b) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setEmissive__SWIG_3(swigCPtr, r, g, b);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Diffuse setters mirror the specular and emissive ones overload for overload.
  /// </summary>
  public void setDiffuse(OdPrcColorIndex diffuse) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setDiffuse__SWIG_0(swigCPtr, OdPrcColorIndex.getCPtr(diffuse));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDiffuse() {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setDiffuse__SWIG_1(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcColorIndex diffuse() {
      OdPrcColorIndex ret = new OdPrcColorIndex(OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_diffuse(swigCPtr), true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public OdPrcRgbColor getDiffuse() {
      OdPrcRgbColor ret = new OdPrcRgbColor(OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_getDiffuse(swigCPtr), false);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public void setDiffuse(double r, double g, double b, bool preventDuplication) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setDiffuse__SWIG_2(swigCPtr, r, g, b, preventDuplication);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDiffuse(double r, double g, double b) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setDiffuse__SWIG_3(swigCPtr, r, g, b);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ambient setters complete the fourth channel with the same overload set.
  /// </summary>
  public void setAmbient(OdPrcColorIndex ambient) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setAmbient__SWIG_0(swigCPtr, OdPrcColorIndex.getCPtr(ambient));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAmbient() {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setAmbient__SWIG_1(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcColorIndex ambient() {
      OdPrcColorIndex ret = new OdPrcColorIndex(OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_ambient(swigCPtr), true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public OdPrcRgbColor getAmbient() {
      OdPrcRgbColor ret = new OdPrcRgbColor(OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_getAmbient(swigCPtr), false);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public void setAmbient(double r, double g, double b, bool preventDuplication) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setAmbient__SWIG_2(swigCPtr, r, g, b, preventDuplication);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAmbient(double r, double g, double b) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_setAmbient__SWIG_3(swigCPtr, r, g, b);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it takes a raw pointer rather than this wrapper's handle; the name string comes
  /// back directly from the native entry point.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods a subclass overrides; the others remain null and are passed
  /// as null in the connect call. For a plain subclass overriding only prcOut, just swigDelegate13
  /// is non-null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcContentLight_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcContentLight_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcContentLight_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcContentLight_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcContentLight_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcContentLight_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcContentLight_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcContentLight_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcContentLight_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcContentLight_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcContentLight_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcContentLight_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcContentLight_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcContentLight_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcContentLight_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcContentLight_15(SwigDirectorMethodprcType);
    // The argument order must match the native connect signature exactly, delegate 0 through 15,
    // since the delegates are matched by position, not by name.
    OdPrcModule_GlobalsPINVOKE.OdPrcContentLight_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, across public and
  /// non-public instance members.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so a method declared in OdPrcContentLight or one
    // of its bases gives false. Example: if MyLight derives from OdPrcContentLight and overrides
    // prcOut, DeclaringType is MyLight and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcContentLight));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code: the incoming pointer is wrapped, the virtual queryX runs, and the
  /// result goes back as a raw handle, which is zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    OdRxClass localProtocolClass = (OdRxClass)Helpers.GetRXObject<OdRxClass>(protocolClass, false, false);
    return OdRxObject.getCPtr(queryX(localProtocolClass)).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class object from the overridden isA; a null result maps to a
  /// zero handle via getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native code calls this when copyFrom is overridden. The source pointer is wrapped with both
  /// flags false before the override receives it.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    OdRxObject localPSource = (OdRxObject)Helpers.GetRXObject<OdRxObject>(pSource, false, false);
    // Exceptions must not cross back into native code as managed exceptions. The specific catches
    // come first, OdError next, and System.Exception last. The last one catches anything else and
    // passes its text to native code.
    try {
      this.copyFrom(localPSource);
    }
    catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch ( System.Exception e )
    {
      OdPrcModule_Globals.throw_native_exception_string( e.ToString() ); 
    }
  }

  /// <summary>
  /// The enum result is cast to int to fit the delegate's int return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the override's result straight back, with no exception handling around it.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Wrapped in a value-returning lambda. Each catch must end in throw, since the compiler requires
  /// every path to return a value or throw. The managed exception is rethrown after being handed to
  /// native code.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<System.IntPtr>(() => { try { HandleRef ret = OdDbStub.getCPtr(id()); return ret.Handle;}
    catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    }
    catch ( System.Exception e )
    {
      OdPrcModule_Globals.throw_native_exception_string( e.ToString() ); 
      throw e;
    } })();
  }

  /// <summary>
  /// The incoming cache pointer is wrapped as OdGsCache before the override runs. Exceptions are
  /// reported to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    OdGsCache localPGsNode = (OdGsCache)Helpers.GetRXObject<OdGsCache>(pGsNode, false, false);
    try {
      this.setGsNode(localPGsNode);
    }
    catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch ( System.Exception e )
    {
      OdPrcModule_Globals.throw_native_exception_string( e.ToString() ); 
    }
  }

  /// <summary>
  /// A null gsNode result becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The traits pointer is wrapped and the override's uint result is returned unchanged, with no
  /// catch around the call.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    OdGiDrawableTraits localTraits = (OdGiDrawableTraits)Helpers.GetRXObject<OdGiDrawableTraits>(traits, false, false);
    return subSetAttributes(localTraits);
  }

  /// <summary>
  /// The boolean result of the overridden world draw goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    OdGiWorldDraw localWd = (OdGiWorldDraw)Helpers.GetRXObject<OdGiWorldDraw>(wd, false, false);
    return subWorldDraw(localWd);
  }

  /// <summary>
  /// Void viewport drawing callback: exceptions from the override are reported to native code in
  /// the same order of catch clauses as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    OdGiViewportDraw localVd = (OdGiViewportDraw)Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false);
    try {
      this.subViewportDraw(localVd);
    }
    catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch ( System.Exception e )
    {
      OdPrcModule_Globals.throw_native_exception_string( e.ToString() ); 
    }
  }

  /// <summary>
  /// Wraps the viewport pointer the same way as subViewportDraw but returns the override's flags
  /// without exception handling.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    OdGiViewportDraw localVd = (OdGiViewportDraw)Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false);
    return subViewportDrawLogicalFlags(localVd);
  }

  /// <summary>
  /// Parameterless callback returning the override's uint flags directly.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The stream wrapper is built over the native pointer with both flags false. Exceptions during
  /// writing are handed to native code instead of escaping.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    OdPrcCompressedFiler localPStream = (OdPrcCompressedFiler)Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false);
    try {
      prcOut(localPStream);
    }
    catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch ( System.Exception e )
    {
      OdPrcModule_Globals.throw_native_exception_string( e.ToString() ); 
    }
  }

  /// <summary>
  /// Reading counterpart of the prcOut callback, with identical wrapping and exception routing.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    OdPrcCompressedFiler localPStream = (OdPrcCompressedFiler)Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false);
    try {
      prcIn(localPStream);
    }
    catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch ( System.Exception e )
    {
      OdPrcModule_Globals.throw_native_exception_string( e.ToString() ); 
    }
  }

  /// <summary>
  /// Returns the override's prcType value unchanged.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Each array gives the exact parameter types for the reflection lookup of the callback with the
  /// same index. A mismatch against the override's signature would find no method, or a different
  /// overload.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// Empty arrays select the parameterless overload of the named method.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[]{};
  private static System.Type[] swigMethodTypes2 = new System.Type[]{ typeof(OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[]{};
  private static System.Type[] swigMethodTypes4 = new System.Type[]{};
  private static System.Type[] swigMethodTypes5 = new System.Type[]{};
  private static System.Type[] swigMethodTypes6 = new System.Type[]{ typeof(OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[]{};
  private static System.Type[] swigMethodTypes8 = new System.Type[]{ typeof(OdGiDrawableTraits) };
  private static System.Type[] swigMethodTypes9 = new System.Type[]{ typeof(OdGiWorldDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[]{ typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes11 = new System.Type[]{ typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes12 = new System.Type[]{};
  private static System.Type[] swigMethodTypes13 = new System.Type[]{ typeof(OdPrcCompressedFiler) };
  private static System.Type[] swigMethodTypes14 = new System.Type[]{ typeof(OdPrcCompressedFiler) };
  private static System.Type[] swigMethodTypes15 = new System.Type[]{};


}
}
