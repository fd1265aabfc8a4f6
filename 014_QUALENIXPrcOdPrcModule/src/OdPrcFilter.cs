/*
 * Wraps a native filter object in a managed class, so managed code can call it and, when
 * subclassed, native code can call back into managed overrides. The pointer constructor stores the
 * native handle in swigCPtr. The protected parameterless constructor creates a new native object
 * that this wrapper owns, then registers the callbacks through SwigDirectorConnect. Each public
 * method passes swigCPtr to an OdPrcModule_GlobalsPINVOKE entry point, then throws any exception
 * the native side left pending. Overridable methods check by reflection whether a subclass
 * overrides them, and the private SwigDirectorMethod wrappers turn native pointers into managed
 * objects for the overrides.
 */
namespace QUALENIX.Prc.OdPrcModule {
public class OdPrcFilter : QUALENIX.Prc.OdPrcModule.OdPrcReferencedBase {
  /// <summary>
  /// Pointer to the native object as this filter type, kept apart from the upcast pointer held by
  /// the base. Dispose sets it to zero, and getCPtr hands it to every native call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public
 OdPrcFilter(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  
public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcFilter obj) {
    // A null wrapper becomes a zero handle, so native entry points receive a null pointer instead
    // of the call failing on a null dereference here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  
/// <summary>
/// The native object is deleted only while the handle is nonzero and this wrapper owns it. The
/// handle is zeroed either way, so a second call skips the native part. For example, a wrapper
/// built with cMemoryOwn false, as the accessors below do, only drops its handle.
/// </summary>
protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeated Dispose under the lock
          // cannot delete the same object twice.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcFilter(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base cleanup runs on every call, including when the handle was already zero, so each
      // class level releases its own pointer.
      base.Dispose(disposing);
    }
  }

  
/// <summary>
/// Meant for managed subclasses: the chained constructor creates and owns a new native object and
/// stores swigCPtr first. Callback registration needs that pointer, so it comes after, and only
/// once no native exception is pending.
/// </summary>
protected
 OdPrcFilter() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcFilter(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // The delegates handed to native code live only in this instance's fields, and this call
    // passes the instance to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcFilter>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// When a subclass overrides prcType, the explicit entry runs the native implementation of this
  /// class directly. The virtual entry would dispatch back through the callback into the override.
  /// That way base.prcType() from an override does not call itself again.
  /// </summary>
  public override uint prcType() {
    // The reflection check runs on each call, not once per instance.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcFilter_prcTypeSwigExplicitOdPrcFilter(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcFilter_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null pObj reaches the native cast as a zero pointer through getCPtr. The result is whatever
  /// wrapper GetRXObject builds for the pointer the native cast returns.
  /// </summary>
  public static new OdPrcFilter cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcFilter ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcFilter>(OdPrcModule_GlobalsPINVOKE.OdPrcFilter_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance or swigCPtr is involved; the class descriptor comes straight from the
  /// native side.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcFilter_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as prcType, here keyed on swigMethodTypes1, the parameterless
  /// signature.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcFilter_isASwigExplicitOdPrcFilter(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcFilter_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass is passed on as a zero pointer. The override check matches queryX taking
  /// exactly one OdRxClass argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcFilter_queryXSwigExplicitOdPrcFilter(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcFilter_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that goes through the native create call, not the protected constructor.
  /// Because of that, SwigDirectorConnect is never run for the object it returns.
  /// </summary>
  public static new OdPrcFilter createObject() {
    OdPrcFilter ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcFilter>(OdPrcModule_GlobalsPINVOKE.OdPrcFilter_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this object to pStream. The explicit native entry is used when a subclass overrides
  /// prcOut, which keeps base.prcOut from an override from dispatching back into itself.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcFilter_prcOutSwigExplicitOdPrcFilter(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcFilter_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reading counterpart of prcOut, with the same override check against swigMethodTypes14.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcFilter_prcInSwigExplicitOdPrcFilter(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcFilter_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 OdPrcUserData userData() {
    // The returned wrapper is built with cMemoryOwn false, so disposing it never deletes the
    // native object it points to.
    OdPrcUserData ret = new OdPrcUserData(OdPrcModule_GlobalsPINVOKE.OdPrcFilter_userData__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
 OdPrcContentEntityFilterItems contentEntityFilterItems() {
    // Wrapped without ownership, like userData, so disposing the result leaves the native data in
    // place.
    OdPrcContentEntityFilterItems ret = new OdPrcContentEntityFilterItems(OdPrcModule_GlobalsPINVOKE.OdPrcFilter_contentEntityFilterItems__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
 OdPrcContentLayerFilterItems contentLayerFilterItems() {
    // Same non-owning wrapping as contentEntityFilterItems.
    OdPrcContentLayerFilterItems ret = new OdPrcContentLayerFilterItems(OdPrcModule_GlobalsPINVOKE.OdPrcFilter_contentLayerFilterItems__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
 void setIsActive(bool is_active) {
    // Stores the flag on the native object; isActive reads the same native state back.
    OdPrcModule_GlobalsPINVOKE.OdPrcFilter_setIsActive(swigCPtr, is_active);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 bool isActive() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcFilter_isActive(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/// <summary>
/// Works from a raw pointer, so it can be called before any wrapper exists for that pointer.
/// </summary>
protected static
 string getRealClassName(global::System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcFilter_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/// <summary>
/// One field per overridable method, indexed 0 to 15 to match swigMethodTypesN, delegate type N and
/// argument position N of director_connect. A field stays null when the subclass does not override
/// that method, and the null is passed to native code as is.
/// </summary>
private OdPrcFilter.SwigDelegateOdPrcFilter_0 swigDelegate0;
  private OdPrcFilter.SwigDelegateOdPrcFilter_1 swigDelegate1;
  private OdPrcFilter.SwigDelegateOdPrcFilter_2 swigDelegate2;
  private OdPrcFilter.SwigDelegateOdPrcFilter_3 swigDelegate3;
  private OdPrcFilter.SwigDelegateOdPrcFilter_4 swigDelegate4;
  private OdPrcFilter.SwigDelegateOdPrcFilter_5 swigDelegate5;
  private OdPrcFilter.SwigDelegateOdPrcFilter_6 swigDelegate6;
  private OdPrcFilter.SwigDelegateOdPrcFilter_7 swigDelegate7;
  private OdPrcFilter.SwigDelegateOdPrcFilter_8 swigDelegate8;
  private OdPrcFilter.SwigDelegateOdPrcFilter_9 swigDelegate9;
  private OdPrcFilter.SwigDelegateOdPrcFilter_10 swigDelegate10;
  private OdPrcFilter.SwigDelegateOdPrcFilter_11 swigDelegate11;
  private OdPrcFilter.SwigDelegateOdPrcFilter_12 swigDelegate12;
  private OdPrcFilter.SwigDelegateOdPrcFilter_13 swigDelegate13;
  private OdPrcFilter.SwigDelegateOdPrcFilter_14 swigDelegate14;
  private OdPrcFilter.SwigDelegateOdPrcFilter_15 swigDelegate15;
  private object locker = new object();

  /// <summary>
  /// The order of the checks and of the director_connect arguments must line up with the indices.
  /// For example, a subclass that overrides only prcType leaves fields 0 to 14 null and sets
  /// swigDelegate15, so native code calls back only for prcType.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcFilter_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcFilter_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcFilter_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcFilter_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcFilter_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcFilter_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcFilter_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcFilter_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcFilter_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcFilter_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcFilter_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcFilter_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcFilter_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcFilter_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcFilter_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcFilter_15(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcFilter_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// GetMethod looks up public and non-public instance methods on the runtime type with exactly
  /// these parameter types. IsSubclassOf is false for OdPrcFilter itself, so only a declaration
  /// below this class counts. A class D overriding isA gives DeclaringType D and true. Without the
  /// override the declaring type is OdPrcFilter or an ancestor, giving false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcFilter));
    return hasDerivedMethod;
  }

  private
 global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // The incoming pointer is wrapped without ownership, and the result's handle is returned. A
    // null result becomes a zero pointer through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private
 global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// This callback is entered from native code, so errors are passed to the native side instead of
  /// unwinding through it. The three OdError kinds go to throw_native_OdError, and any other
  /// exception goes as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
  try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
}

  private int SwigDirectorMethoddrawableType() {
    // The enum result is returned as int, to match the SwigDelegateOdPrcFilter_3 signature.
    return (int)drawableType();
  }

  private
 bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private
 global::System.IntPtr SwigDirectorMethodid() {
    // Same error conversion as the void callbacks. This method still has to produce a return
    // value, so after handing the error over it rethrows e.
    try {
      global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
  try {
      // The pGsNode pointer is wrapped without ownership before it reaches the managed setGsNode;
      // errors are converted as in copyFrom.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
}

  private
 global::System.IntPtr SwigDirectorMethodgsNode() {
    // No try block here or in the other value-returning callbacks below except id, so their
    // exceptions are not passed through throw_native_OdError.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private
 uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr traits) {
    // The traits pointer is wrapped without ownership, and the override's uint result goes
    // straight back to native code.
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  private
 bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr wd) {
    // The world-draw pointer is wrapped without ownership, and the bool result is returned
    // unchanged.
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr vd) {
  try {
      // The viewport-draw pointer is wrapped without ownership; errors are handed to native code
      // as in copyFrom.
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
}

  private
 uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    // Takes the same OdGiViewportDraw argument as subViewportDraw but returns the override's uint
    // flags.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private
 uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
  try {
      // The stream pointer is wrapped without ownership, so the native filer is not deleted when
      // the wrapper is collected.
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
}

  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
  try {
      // Reading counterpart of the prcOut callback, with the same wrapping and error conversion.
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
  } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
}

  private
 uint SwigDirectorMethodprcType() {
    // Calls the virtual prcType, which reaches the subclass override, since this callback is
    // registered only when one exists.
    return prcType();
  }

  /// <summary>
  /// Exact parameter lists for the reflection lookups. An empty array selects the parameterless
  /// overload. Indices 10 and 11 hold the same type but pair with different method names.
  /// </summary>
  private
 static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private
 static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private
 static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private
 static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private
 static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private
 static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private
 static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private
 static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private
 static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private
 static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private
 static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private
 static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private
 static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  private
 static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdPrcCompressedFiler) };
  private
 static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(OdPrcCompressedFiler) };
  private
 static System.Type[] swigMethodTypes15 = new System.Type[] {  };
  /// <summary>
  /// Native-facing signatures: object arguments and results travel as raw IntPtr values, and the
  /// managed wrappers are built inside the SwigDirectorMethod bodies.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdPrcFilter_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcFilter_1();
  public delegate void SwigDelegateOdPrcFilter_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdPrcFilter_3();
  public delegate bool SwigDelegateOdPrcFilter_4();
  public delegate global::System.IntPtr SwigDelegateOdPrcFilter_5();
  public delegate void SwigDelegateOdPrcFilter_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateOdPrcFilter_7();
  public delegate uint SwigDelegateOdPrcFilter_8(global::System.IntPtr traits);
  public delegate bool SwigDelegateOdPrcFilter_9(global::System.IntPtr wd);
  public delegate void SwigDelegateOdPrcFilter_10(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdPrcFilter_11(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdPrcFilter_12();
  public delegate void SwigDelegateOdPrcFilter_13(global::System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcFilter_14(global::System.IntPtr pStream);
  public delegate uint SwigDelegateOdPrcFilter_15();
}
}
