/*
 * Wraps a native two-dimensional ellipse curve so managed code can read and set its two axis
 * radii, query its type and class, cast to it, and write it to or read it from a compressed PRC
 * stream. Each public call passes the stored native handle to an OdPrcModule_GlobalsPINVOKE entry
 * point and then rethrows any exception the native side left pending. The protected constructor
 * creates a native object that this wrapper owns and registers callback delegates for the virtual
 * methods a managed subclass overrides. Native code then calls back through the SwigDirectorMethod
 * methods, which forward to those overrides and turn managed exceptions back into native ones.
 * Dispose deletes the native object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {
public class OdPrcEllipse2d : OdPrcCurve2d {
  /// <summary>
  /// Wraps an existing native pointer: the base class gets the upcast pointer, while this class
  /// keeps the original one in swigCPtr for its own native calls, and cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcEllipse2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing here on a null dereference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcEllipse2d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper so two disposals cannot both see an owned, non-zero handle.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this)
    {
      // Ownership is cleared before the delete, so any later Dispose skips the native delete even
      // if it runs again.
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        OdPrcModule_GlobalsPINVOKE.delete_OdPrcEllipse2d(swigCPtr);
      }
      // The handle is zeroed whether or not this wrapper owned the memory, so later getCPtr calls
      // yield a null pointer; base.Dispose then releases the base class's share.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each signature matches one native callback; an IntPtr argument or result carries a raw native
  /// object pointer, and the numeric suffix pairs the delegate with its field and its
  /// swigMethodTypes array.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdPrcEllipse2d_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcEllipse2d_1();
  public delegate void SwigDelegateOdPrcEllipse2d_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateOdPrcEllipse2d_3(global::System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcEllipse2d_4(global::System.IntPtr pStream);
  public delegate bool SwigDelegateOdPrcEllipse2d_5();
  public delegate uint SwigDelegateOdPrcEllipse2d_6();

  /// <summary>
  /// Native handle used by every call in this class; it becomes zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Kept in fields so that each delegate handed to native code stays reachable for as long as this
  /// wrapper lives; a field stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdPrcEllipse2d_0 swigDelegate0;
  private SwigDelegateOdPrcEllipse2d_1 swigDelegate1;
  private SwigDelegateOdPrcEllipse2d_2 swigDelegate2;
  private SwigDelegateOdPrcEllipse2d_3 swigDelegate3;
  private SwigDelegateOdPrcEllipse2d_4 swigDelegate4;
  private SwigDelegateOdPrcEllipse2d_5 swigDelegate5;
  private SwigDelegateOdPrcEllipse2d_6 swigDelegate6;

  private object locker = new object();

  /// <summary>
  /// Exact parameter lists used by reflection to pick the right overload, so only an override with
  /// this exact signature counts.
  /// </summary>
  static private global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static private global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static private global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  static private global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  static private global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };

  /// <summary>
  /// Of the seven virtual methods, a delegate is built only for those a subclass overrides; all
  /// seven fields are then passed, some possibly null, to the native connect call. For example, a
  /// subclass that overrides only prcType connects only swigDelegate6.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcEllipse2d_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcEllipse2d_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcEllipse2d_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcEllipse2d_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcEllipse2d_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcEllipse2d_5(SwigDirectorMethodis3d);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcEllipse2d_6(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  /// <summary>
  /// Searches public and non-public instance methods with the given parameter types and returns
  /// true only when the declaring type is a strict subclass of OdPrcEllipse2d. For a plain
  /// OdPrcEllipse2d the method is declared here or in a base class, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcEllipse2d));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Only subclasses can call this constructor: it allocates a new native object owned by this
  /// wrapper and checks for a pending native error before any delegates are connected.
  /// </summary>
  protected OdPrcEllipse2d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcEllipse2d(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
// workaround for preventing using unassigned callback pointers
QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// When a subclass overrides prcType, the explicit entry point is used so that a base call from
  /// the override reaches the native implementation instead of dispatching back into the override.
  /// </summary>
  public virtual uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes6) ? OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_prcTypeSwigExplicitOdPrcEllipse2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_prcType(swigCPtr));
    // Native errors are recorded during the call and rethrown here as managed exceptions once
    // control returns.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes pObj's native pointer to the native cast, where a null pObj becomes a zero pointer, and
  /// wraps whatever pointer comes back.
  /// </summary>
  public static OdPrcEllipse2d cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcEllipse2d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcEllipse2d>(OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the static class descriptor for this type; "new" hides the base class's desc.
  /// </summary>
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like prcType, this uses the explicit native entry point when a subclass overrides isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_isASwigExplicitOdPrcEllipse2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol class is passed as a native pointer, and the explicit entry point is used when a
  /// subclass overrides queryX.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_queryXSwigExplicitOdPrcEllipse2d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object through the native factory instead of the protected constructor, so
  /// no override callbacks are connected for the result.
  /// </summary>
  public static OdPrcEllipse2d createObject() {
    OdPrcEllipse2d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcEllipse2d>(OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this curve to the stream, using the explicit native entry point when a subclass
  /// overrides prcOut.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_prcOutSwigExplicitOdPrcEllipse2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this curve's data from the stream into the native object, using the explicit entry point
  /// when a subclass overrides prcIn.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_prcInSwigExplicitOdPrcEllipse2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is passed straight to native code, and no range check is made on this side.
  /// </summary>
  public void setRadiusAtYAxis(double radius_at_y_axis) {
    OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_setRadiusAtYAxis(swigCPtr, radius_at_y_axis);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double radiusAtYAxis() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_radiusAtYAxis(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRadiusAtXAxis(double radius_at_x_axis) {
    OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_setRadiusAtXAxis(swigCPtr, radius_at_x_axis);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double radiusAtXAxis() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_radiusAtXAxis(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper; "new" hides the base class's version.
  /// </summary>
  new protected static string getRealClassName(System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcEllipse2d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // Callback for QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.queryX [virtual]
  private System.IntPtr SwigDirectorMethodqueryX(nint protocolClass) {
    // Wraps the incoming native class pointer, calls the possibly overridden queryX, and returns
    // the result's raw handle, which is zero if the result is null.
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  // Callback for QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.isA [virtual]
  private System.IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the class reported by the possibly overridden isA.
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  // Callback for QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.copyFrom [virtual]
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // Managed exceptions must not escape into the native caller, so each one is caught and
    // reported to native code; exceptions that are not OdError types are passed on as their
    // ToString text.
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

  // Callback for OdPrcEllipse2d.prcOut [virtual]
  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      // Wraps the native stream pointer and runs the possibly overridden prcOut, with the same
      // exception conversion as copyFrom.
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

  // Callback for OdPrcEllipse2d.prcIn [virtual]
  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      // Wraps the native stream pointer and runs the possibly overridden prcIn, with the same
      // exception conversion as copyFrom.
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

  // Callback for OdPrcCurve2d.is3d [virtual]
  private bool SwigDirectorMethodis3d() {
    // is3d is not declared in this class, so this calls the inherited virtual is3d or a subclass
    // override of it.
    return is3d();
  }

  // Callback for OdPrcEllipse2d.prcType [virtual]
  private uint SwigDirectorMethodprcType() {
    // Calls the virtual prcType; from a subclass override, a base call goes through the explicit
    // native entry point rather than looping back here.
    return prcType();
  }
}
}
