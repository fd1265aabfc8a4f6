/*
 * Wraps a native object as a managed drawable. Each member forwards to a native entry point, and
 * any exception the native side left pending is rethrown as a managed exception. A subclass built
 * through the protected constructor creates and owns a new native object. SwigDirectorConnect then
 * uses reflection to find which virtual members the subclass overrides, and registers one delegate
 * per override with the native object so native virtual calls can reach the managed code. When a
 * member is overridden, the wrapper methods use the same reflection test to choose an explicit
 * entry point. Dispose deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace QUALENIX.Prc.OdPrcModule {

public class OdPrcBase : QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class holds the upcast pointer
  /// instead. It becomes IntPtr.Zero after Dispose, which later Dispose calls rely on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback signatures the native side invokes. The number N in each name matches swigDelegateN,
  /// swigMethodTypesN and the argument position in OdPrcBase_director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcBase_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcBase_1();
  public delegate void SwigDelegateOdPrcBase_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcBase_3();
  public delegate bool SwigDelegateOdPrcBase_4();
  public delegate IntPtr SwigDelegateOdPrcBase_5();
  public delegate void SwigDelegateOdPrcBase_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcBase_7();
  public delegate uint SwigDelegateOdPrcBase_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcBase_9(IntPtr wd);
  /// <summary>
  /// The delegate instances handed to native code are kept in instance fields so they stay
  /// reachable, and are not collected, for as long as this wrapper is. Any that were never assigned
  /// stay null.
  /// </summary>
  private SwigDelegateOdPrcBase_0 swigDelegate0;
  private SwigDelegateOdPrcBase_1 swigDelegate1;
  private SwigDelegateOdPrcBase_2 swigDelegate2;
  private SwigDelegateOdPrcBase_3 swigDelegate3;
  private SwigDelegateOdPrcBase_4 swigDelegate4;
  private SwigDelegateOdPrcBase_5 swigDelegate5;
  private SwigDelegateOdPrcBase_6 swigDelegate6;
  private SwigDelegateOdPrcBase_7 swigDelegate7;
  private SwigDelegateOdPrcBase_8 swigDelegate8;
  private SwigDelegateOdPrcBase_9 swigDelegate9;

  /// <summary>
  /// Numbers 10 to 15 continue the same scheme. Together they make 16 callbacks, numbered 0 to 15.
  /// </summary>
  public delegate void SwigDelegateOdPrcBase_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcBase_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcBase_12();
  public delegate void SwigDelegateOdPrcBase_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcBase_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcBase_15();
  private SwigDelegateOdPrcBase_10 swigDelegate10;
  private SwigDelegateOdPrcBase_11 swigDelegate11;
  private SwigDelegateOdPrcBase_12 swigDelegate12;
  private SwigDelegateOdPrcBase_13 swigDelegate13;
  private SwigDelegateOdPrcBase_14 swigDelegate14;
  private SwigDelegateOdPrcBase_15 swigDelegate15;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by
  /// OdPrcBase_SWIGUpcast, while swigCPtr keeps the original. cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcBase(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so passing a null wrapper to native code passes a null
  /// pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so two Dispose calls cannot both delete the native object. Clearing
  /// swigCMemOwn before the delete also makes a second call skip the deletion.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcBase(swigCPtr);
        }
        // The handle is cleared even when the object was not owned, so later calls on this wrapper
        // pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class releases its own state inside the same lock, after the native object is
      // gone.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// For subclasses. The native object is created and owned first, because SwigDirectorConnect
  /// needs a valid swigCPtr. If native construction left an exception pending, it is thrown before
  /// any callbacks are registered.
  /// </summary>
  protected OdPrcBase() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcBase(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // The delegates are registered only after the native object exists and the pending exception
    // check has passed.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcBase>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Asks native code to cast pObj and wraps the resulting pointer as an OdPrcBase. A native error
  /// surfaces through the pending exception check.
  /// </summary>
  public static OdPrcBase cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcBase ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcBase>(OdPrcModule_GlobalsPINVOKE.OdPrcBase_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Static. Returns the class descriptor without needing an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcBase_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// If a subclass overrides isA, the explicit entry is called. A plain native virtual call would
  /// dispatch through the registered delegate back into that override and repeat forever. The same
  /// choice is made in every wrapper below that tests SwigDerivedClassHasMethod.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcBase_isASwigExplicitOdPrcBase(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBase_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// The reflection test uses swigMethodTypes0, so only an override taking exactly one OdRxClass
  /// counts.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcBase_queryXSwigExplicitOdPrcBase(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcBase_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Static factory that wraps a new native instance. It does not go through the protected
  /// constructor, so no callbacks are connected.
  /// </summary>
  public static OdPrcBase createObject() {
    OdPrcBase ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcBase>(OdPrcModule_GlobalsPINVOKE.OdPrcBase_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Passes the filer's native handle. A null pStream becomes a null pointer through getCPtr.
  /// </summary>
  public virtual void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      OdPrcModule_GlobalsPINVOKE.OdPrcBase_prcOutSwigExplicitOdPrcBase(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcBase_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Mirrors prcOut with the same dispatch rule, but calls the prcIn entry points.
  /// </summary>
  public virtual void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      OdPrcModule_GlobalsPINVOKE.OdPrcBase_prcInSwigExplicitOdPrcBase(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcBase_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// The value comes from native code unless a subclass override makes this call the explicit
  /// entry.
  /// </summary>
  public virtual uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcBase_prcTypeSwigExplicitOdPrcBase(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBase_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Wrapped with ownership false, so disposing the returned OdPrcName never deletes the native
  /// data it refers to.
  /// </summary>
  public OdPrcName name() {
    OdPrcName ret = new OdPrcName(OdPrcModule_GlobalsPINVOKE.OdPrcBase_name__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like name(), the returned wrapper does not own the native attribute data.
  /// </summary>
  public OdPrcAttributeData attributeData() {
    OdPrcAttributeData ret = new OdPrcAttributeData(OdPrcModule_GlobalsPINVOKE.OdPrcBase_attributeData__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isPersistent() {
    bool ret = (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4) ? OdPrcModule_GlobalsPINVOKE.OdPrcBase_isPersistentSwigExplicitOdPrcBase(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBase_isPersistent(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result pointer is checked before wrapping. A zero pointer gives null rather than a wrapper
  /// around IntPtr.Zero.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdDbStub id() {
    IntPtr ret = (SwigDerivedClassHasMethod("id", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcBase_idSwigExplicitOdPrcBase(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBase_id(swigCPtr));
    QUALENIX.Kernel.TD_RootIntegrated.OdDbStub retObj = ret == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdDbStub(ret, false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// A null pGsNode reaches native code as a null pointer.
  /// </summary>
  public override void setGsNode(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache pGsNode) {
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      OdPrcModule_GlobalsPINVOKE.OdPrcBase_setGsNodeSwigExplicitOdPrcBase(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(pGsNode));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcBase_setGsNode(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(pGsNode));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdGsCache gsNode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsCache ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>((SwigDerivedClassHasMethod("gsNode", swigMethodTypes7) ? OdPrcModule_GlobalsPINVOKE.OdPrcBase_gsNodeSwigExplicitOdPrcBase(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBase_gsNode(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native flag word unchanged, with no interpretation on the managed side.
  /// </summary>
  protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8) ? OdPrcModule_GlobalsPINVOKE.OdPrcBase_subSetAttributesSwigExplicitOdPrcBase(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcBase_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool returned by native code is passed through as is.
  /// </summary>
  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw wd) {
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9) ? OdPrcModule_GlobalsPINVOKE.OdPrcBase_subWorldDrawSwigExplicitOdPrcBase(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(wd)) : OdPrcModule_GlobalsPINVOKE.OdPrcBase_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(wd)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the only result a caller sees is a possible pending exception.
  /// </summary>
  protected override void subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw vd) {
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      OdPrcModule_GlobalsPINVOKE.OdPrcBase_subViewportDrawSwigExplicitOdPrcBase(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw.getCPtr(vd));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcBase_subViewportDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw.getCPtr(vd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, and works on a raw pointer rather than on this instance. The string comes from native
  /// code.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcBase_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No getter pairs with this in the wrapper. name() reads the value back through its own entry
  /// point.
  /// </summary>
  public void setname(OdPrcName value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBase_setname(swigCPtr, OdPrcName.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a delegate only for members the runtime type overrides. For a subclass that overrides
  /// only prcType, swigDelegate15 is set and the other 15 arguments are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcBase_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcBase_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcBase_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcBase_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcBase_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcBase_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcBase_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcBase_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcBase_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcBase_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcBase_10(SwigDirectorMethodsubViewportDraw);

    // drawableType, subViewportDrawLogicalFlags and subRegenSupportFlags have no wrapper here.
    // They are still tested by name against their swigMethodTypes entries.
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcBase_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcBase_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcBase_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcBase_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcBase_15(SwigDirectorMethodprcType);
    // The argument order must match the delegate numbering, because native code tells the
    // callbacks apart only by position.
    OdPrcModule_GlobalsPINVOKE.OdPrcBase_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Finds the most-derived instance method with this name and exact parameter list, public or not.
  /// It returns true only when that method is declared in a proper subclass of OdPrcBase. Example:
  /// for class D : OdPrcBase overriding prcType, the method found is D.prcType and the result is
  /// true. Without the override, the method found is OdPrcBase.prcType; IsSubclassOf is false for
  /// the same type, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcBase));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this. It wraps the incoming pointer, calls the managed override and hands
  /// back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every exception is caught and sent to native code through the OdPrcModule_Globals helpers, so
  /// no managed exception leaves this callback.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The value from drawableType is cast to int to fit the delegate's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Wrapped in a lambda because every catch branch must end in a throw: after the void helper call
  /// there is no value to return. The compiler requires each path of a Func&lt;IntPtr&gt; to return
  /// or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef swigPtrReturnValue = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return swigPtrReturnValue.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
        // Reached only if the helper call returns normally. In that case the same exception is
        // rethrown.
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    } )();
  }

  /// <summary>
  /// Follows the same catch-and-forward pattern as SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Hands native code the raw handle of whatever the managed gsNode override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer, calls the override and returns its flags directly, with no exception
  /// forwarding.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Like subViewportDraw, this receives an OdGiViewportDraw pointer, but it returns the override's
  /// flag value.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Native code calls this when it writes through a subclass. The filer pointer is wrapped, and
  /// errors are forwarded rather than thrown across the boundary.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      this.prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// This is the read-side counterpart of SwigDirectorMethodprcOut.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      this.prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's value to native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Exact parameter lists used to match overrides. Each array N lines up with delegate N. An empty
  /// array matches only the parameterless overload.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static Type[] swigMethodTypes1 = new Type[] {};
  static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {};
  static Type[] swigMethodTypes4 = new Type[] {};
  static Type[] swigMethodTypes5 = new Type[] {};
  static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] {};
  static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  /// <summary>
  /// Arrays 10 and 11 hold the same type but are used with different method names, subViewportDraw
  /// and subViewportDrawLogicalFlags.
  /// </summary>
  static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes12 = new Type[] {};
  static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
  static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
  static Type[] swigMethodTypes15 = new Type[] {};
}

}
