/*
 * Wraps a native ruled-surface object, defined by a first and a second curve, behind a managed
 * handle. Each call goes through the interop class and then rethrows any exception the native side
 * left pending. The protected constructor creates a native object that this wrapper owns. It then
 * looks for overrides: for each overridable method a managed subclass redefines, it registers a
 * delegate with the native object so native calls come back into the managed override. The
 * overridable methods use the same override test to pick between the explicit and the plain native
 * entry point. Dispose releases the native object at most once, and only when this wrapper owns
 * it.
 */
namespace QUALENIX.Prc.OdPrcModule {
public class OdPrcRuledSurface : OdPrcSurface {
  /// <summary>
  /// Handle to the native object as this class sees it. The base class is given the upcast pointer
  /// instead. HandleRef keeps this wrapper reachable during each interop call. Dispose resets it to
  /// zero, which marks the wrapper as released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// These six fields keep the callback delegates referenced for as long as the wrapper lives,
  /// because native code holds only function pointers to them. A field stays null when its method
  /// is not overridden.
  /// </summary>
  private SwigDelegateOdPrcRuledSurface_0 swigDelegate0;
  private SwigDelegateOdPrcRuledSurface_1 swigDelegate1;
  private SwigDelegateOdPrcRuledSurface_2 swigDelegate2;
  private SwigDelegateOdPrcRuledSurface_3 swigDelegate3;
  private SwigDelegateOdPrcRuledSurface_4 swigDelegate4;
  private SwigDelegateOdPrcRuledSurface_5 swigDelegate5;
  private object locker = new object();

  /// <summary>
  /// Takes a raw native pointer. cMemoryOwn decides whether Dispose deletes the native object or
  /// only drops the handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcRuledSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to setfirstCurve, prcOut and similar
  /// methods sends a null pointer to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcRuledSurface obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The zero-handle check makes repeated Dispose calls skip the native delete. base.Dispose still
  /// runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a re-entrant or later call cannot delete
          // the same native object twice.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcRuledSurface(swigCPtr);
        }
        // The handle is reset even when the object was not owned, so this wrapper stops using a
        // pointer it never controlled.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The order matters. The chained constructor sets swigCPtr first, which SwigDirectorConnect
  /// needs because it passes swigCPtr to native code. Callbacks are wired only after the
  /// pending-exception check confirms creation succeeded.
  /// </summary>
  protected OdPrcRuledSurface() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcRuledSurface(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands this instance, with its delegate fields, to the kernel's DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcRuledSurface>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public virtual uint prcType() {
    // Example: an instance of a subclass that overrides prcType makes SwigDerivedClassHasMethod
    // return true, so the explicit entry point is called. A plain OdPrcRuledSurface takes the
    // ordinary OdPrcRuledSurface_prcType path.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_prcTypeSwigExplicitOdPrcRuledSurface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes pObj's handle to the native cast and wraps the returned pointer. A null pObj sends a
  /// zero handle.
  /// </summary>
  public static OdPrcRuledSurface cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcRuledSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcRuledSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. It wraps the native class descriptor for this type.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as prcType, using the empty parameter list in swigMethodTypes1. The
  /// resulting pointer is wrapped as an OdRxClass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_isASwigExplicitOdPrcRuledSurface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks for an override taking one OdRxClass parameter, as listed in swigMethodTypes0. The
  /// protocol class goes to native code as a handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_queryXSwigExplicitOdPrcRuledSurface(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object comes from the native factory rather than new_OdPrcRuledSurface. The
  /// returned pointer is wrapped by GetRXObject.
  /// </summary>
  public static OdPrcRuledSurface createObject() {
    OdPrcRuledSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcRuledSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes through the given filer. The override test uses swigMethodTypes3, so only an override
    // with an OdPrcCompressedFiler parameter selects the explicit entry point.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_prcOutSwigExplicitOdPrcRuledSurface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads from the given filer. It is chosen the same way as prcOut, with the identical
    // parameter list in swigMethodTypes4.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_prcInSwigExplicitOdPrcRuledSurface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native pointer for the first defining curve as an OdPrcCurve.
  /// </summary>
  public OdPrcCurve firstCurve() {
    OdPrcCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_firstCurve(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as firstCurve, for the second defining curve.
  /// </summary>
  public OdPrcCurve secondCurve() {
    OdPrcCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_secondCurve(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can name the native class of a pointer that has no
  /// wrapper yet.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the curve's handle to native code. A null value becomes a zero handle through getCPtr.
  /// </summary>
  public void setfirstCurve(OdPrcCurve value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_setfirstCurve(swigCPtr, OdPrcCurve.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setsecondCurve(OdPrcCurve value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_setsecondCurve(swigCPtr, OdPrcCurve.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Delegate numbers 0 to 5 line up with swigMethodTypes0 to 5 and with the argument order of
  /// director_connect. All six are passed every time, so a method that is not overridden is sent as
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcRuledSurface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcRuledSurface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcRuledSurface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcRuledSurface_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcRuledSurface_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcRuledSurface_5(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcRuledSurface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Looks up the method by name and by exact parameter types, both public and non-public, on the
  /// runtime type. IsSubclassOf is false for the type itself. Example: for a plain
  /// OdPrcRuledSurface the declaring type is OdPrcRuledSurface, so the result is false. For a
  /// subclass that overrides queryX, the declaring type is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcRuledSurface));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming pointer, calls the virtual queryX so the
  /// override runs, and returns the result's raw handle. A null result becomes IntPtr.Zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever the overriding isA produces.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are caught here and passed to throw_native_OdError or throw_native_exception_string
  /// instead of propagating out of a callback made by native code. The three kernel error types
  /// each use throw_native_OdError. Any other exception passes only its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception handling as the copyFrom callback. The native filer pointer is wrapped before
  /// the overriding prcOut is called.
  /// </summary>
  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors the prcOut callback, calling the overriding prcIn instead.
  /// </summary>
  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's value directly. There is no wrapping and no exception handling.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Parameter lists used to find overrides, indexed the same way as the delegates. This one
  /// matches queryX(OdRxClass).
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// The empty array selects the parameterless isA overload. swigMethodTypes5 does the same for
  /// prcType.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// prcOut and prcIn share this one-parameter signature, so swigMethodTypes3 and swigMethodTypes4
  /// hold the same type.
  /// </summary>
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };

/// <summary>
/// Delegate for queryX method.
/// </summary>
public delegate global::System.IntPtr SwigDelegateOdPrcRuledSurface_0(global::System.IntPtr protocolClass);

/// <summary>
/// Delegate for isA method.
/// </summary>
public delegate global::System.IntPtr SwigDelegateOdPrcRuledSurface_1();

/// <summary>
/// Delegate for copyFrom method.
/// </summary>
public delegate void SwigDelegateOdPrcRuledSurface_2(global::System.IntPtr pSource);

/// <summary>
/// Delegate for prcOut method.
/// </summary>
public delegate void SwigDelegateOdPrcRuledSurface_3(global::System.IntPtr pStream);

/// <summary>
/// Delegate for prcIn method.
/// </summary>
public delegate void SwigDelegateOdPrcRuledSurface_4(global::System.IntPtr pStream);

/// <summary>
/// Delegate for prcType method.
/// </summary>
public delegate uint SwigDelegateOdPrcRuledSurface_5();

}

}
