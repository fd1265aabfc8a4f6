/*
 * Wraps a native PRC revolution surface in a managed class that can also serve as a base for
 * managed subclasses whose overrides the native side calls back. Every wrapper method passes
 * swigCPtr to an OdPrcModule_GlobalsPINVOKE entry point. It then checks SWIGPendingException and
 * rethrows any error that native code queued. The protected constructor creates the native object
 * and calls SwigDirectorConnect. That method uses reflection to find which virtual methods a
 * subclass overrides and hands the native object one delegate for each of them. Native calls then
 * come back through the SwigDirectorMethod* members, which turn raw pointers into wrappers and
 * call the managed virtual.
 */
namespace QUALENIX.Prc.OdPrcModule {

public class OdPrcRevolutionSurface : OdPrcSurface {
  /// <summary>
  /// Pointer to the full native object, while the base class holds the upcast pointer. Dispose sets
  /// it to a zero handle after the native delete, and getCPtr returns it as is.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless SwigDirectorConnect finds a matching override. Keeping
  /// them as fields ties their lifetime to this wrapper while native code holds them.
  /// </summary>
  private SwigDelegateOdPrcRevolutionSurface_0 swigDelegate0;
  private SwigDelegateOdPrcRevolutionSurface_1 swigDelegate1;
  private SwigDelegateOdPrcRevolutionSurface_2 swigDelegate2;
  private SwigDelegateOdPrcRevolutionSurface_3 swigDelegate3;
  private SwigDelegateOdPrcRevolutionSurface_4 swigDelegate4;
  private SwigDelegateOdPrcRevolutionSurface_5 swigDelegate5;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcRevolutionSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static new global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcRevolutionSurface obj) {
    // A null wrapper becomes a zero handle, so callers can pass a missing argument straight to
    // native code without a separate check.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this, so two concurrent Dispose calls cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose sees false and
          // frees nothing. The handle is reset to zero in either case.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcRevolutionSurface(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so base cleanup happens on every Dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true for cMemoryOwn, so this wrapper deletes the native object it just created when
  /// disposed.
  /// </summary>
  protected OdPrcRevolutionSurface() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcRevolutionSurface(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // Wires the overrides before the object is handed to DelegateHolder. Until this call the
    // native object has no callbacks into managed code.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The transaction returned here is discarded.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public virtual uint prcType() {
    // When a subclass overrides prcType, the explicit native entry point is called rather than the
    // virtual one. A base call from the override therefore reaches the native implementation
    // instead of looping back through the director delegate.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_prcTypeSwigExplicitOdPrcRevolutionSurface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcRevolutionSurface cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Wraps the native cast result as an OdPrcRevolutionSurface. The helper's flag arguments are
    // passed as true, true.
    OdPrcRevolutionSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcRevolutionSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the native class descriptor for this type without needing an instance.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Uses the same explicit-versus-virtual choice as prcType, keyed on an override of the
    // parameterless isA.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_isASwigExplicitOdPrcRevolutionSurface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // A null protocolClass reaches native code as a zero handle through OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_queryXSwigExplicitOdPrcRevolutionSurface(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcRevolutionSurface createObject() {
    // Creates a fresh native object through the native factory rather than the director
    // constructor, so no managed callbacks are connected.
    OdPrcRevolutionSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcRevolutionSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes the surface to the compressed filer. Like the other virtuals, it takes the explicit
    // native path only when a subclass overrides prcOut(OdPrcCompressedFiler).
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_prcOutSwigExplicitOdPrcRevolutionSurface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads the surface from the compressed filer, choosing between the explicit and virtual
    // native entry points in the same way as prcOut.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_prcInSwigExplicitOdPrcRevolutionSurface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d y() {
    // The vector wrapper is created with cMemoryOwn false. It points into memory the native object
    // keeps, so it must not outlive this surface.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_y__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin() {
    // The point wrapper is also non-owning and shares the lifetime of the native surface.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_origin__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTolerance(double tolerance) {
    OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_setTolerance(swigCPtr, tolerance);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double tolerance() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_tolerance(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new QUALENIX.Kernel.TD_RootIntegrated.OdResult setBaseCurve(OdPrcCurve value) {
    // The native status comes back as an int and is cast to OdResult. The cast does not reject
    // values that match no named member.
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_setBaseCurve(swigCPtr, OdPrcCurve.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public new OdPrcCurve baseCurve() {
    // The curve wrapper comes from GetRXObject, so it is typed as OdPrcCurve whatever concrete
    // native class it has.
    OdPrcCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_baseCurve(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than using swigCPtr, so it can report the native class name of any
  /// pointer.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void setorigin(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d value) {
    // The point is passed by its native handle, and a null value reaches native code as a zero
    // handle.
    OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_setorigin(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void setx(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_setx(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void sety(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_sety(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getx() {
    // Unlike y(), this wrapper owns its native vector (cMemoryOwn true), so disposing or
    // finalizing it frees that copy.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_getx(swigCPtr), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // For example, a subclass that overrides only prcType gets swigDelegate5 set. The other five
    // stay null and are passed as null to director_connect.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcRevolutionSurface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcRevolutionSurface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcRevolutionSurface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcRevolutionSurface_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcRevolutionSurface_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcRevolutionSurface_5(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcRevolutionSurface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches the runtime type for an instance method, public or not, with this exact parameter
    // list. The name alone is not enough because overloads such as the two y() variants differ
    // only by parameters.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // The result is true only when the declaring type is a strict subclass. A method found on
    // OdPrcRevolutionSurface itself or on one of its bases counts as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcRevolutionSurface));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // The incoming pointer is wrapped without taking ownership. The call to queryX then dispatches
    // to the subclass override, and the handle of its result goes back to native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    // Returns the handle of the descriptor the override gives. A null result becomes a zero
    // pointer through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      // Exceptions must not cross back into native code, so each one is caught here and converted.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // OdError-family exceptions are rethrown natively as OdError. Any other exception becomes a
      // native exception that carries its ToString text.
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
  try {
    // Wraps the native filer without ownership and calls the subclass override. Failures are
    // translated the same way as in SwigDirectorMethodcopyFrom.
    prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
  }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
    // This is the read counterpart of SwigDirectorMethodprcOut, with the same wrapping and
    // exception translation.
    prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
  }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
 }

  private uint SwigDirectorMethodprcType() {
    // No try block is used here, unlike the filer and copyFrom callbacks.
    return prcType();
  }

  // Define all methods which are present in the base class, so that we call base class methods on the pointer.  Only the most derived versions are executed usually.
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  /// <summary>
  /// Object parameters and results are raw pointers because these signatures are marshalled to
  /// native function pointers. The director methods convert them to and from wrappers.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdPrcRevolutionSurface_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcRevolutionSurface_1();
  public delegate void SwigDelegateOdPrcRevolutionSurface_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateOdPrcRevolutionSurface_3(global::System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcRevolutionSurface_4(global::System.IntPtr pStream);
  public delegate uint SwigDelegateOdPrcRevolutionSurface_5();
}

}
