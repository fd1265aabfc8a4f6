/*
 * Wraps a native offset-curve object whose offset distance, base curve and offset plane normal are
 * read and written through native calls on the pointer held in swigCPtr. After each native call
 * the wrapper methods rethrow any exception the native side left pending. Before calling native
 * code, the virtual members use reflection to see whether a C# subclass overrides them, and pick
 * the explicit or the virtual native entry point. The director callbacks near the end route native
 * virtual calls back into such overrides, so the protected constructor must create the native
 * object before connecting them. Dispose releases the native object once, and only if this wrapper
 * owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

/// <summary>
/// <para dho="true">C# wrapper for OdPrcOffsetCurve3d</para>
/// </summary>
public class OdPrcOffsetCurve3d : OdPrcCurve3d {
  /// <summary>
  /// Hands the upcast pointer to the base class so the base holds a handle typed for its own native
  /// class, while this class keeps the unconverted pointer. cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcOffsetCurve3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcOffsetCurve3d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Clearing swigCMemOwn before the delete means a repeated or re-entrant Dispose on the same
  /// instance cannot delete twice. The handle is zeroed even when not owned, so later checks see it
  /// as released. The base class then releases its own handle under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcOffsetCurve3d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  //--- Constructor ---
  protected OdPrcOffsetCurve3d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcOffsetCurve3d(), true) {
    // Meant for C# subclasses. The chained constructor creates an owned native object, so swigCPtr
    // is set before SwigDirectorConnect passes it to native code. A pending creation error is
    // thrown before anything is connected.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Registers the new instance with the delegate holder right after its director delegates have
    // been built.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  //--- Methods of OdPrcOffsetCurve3d ---
  /// <summary>
  /// <para dho="true">C# wrapper for OdPrcOffsetCurve3d::prcType()</para>
  /// </summary>
  public virtual uint prcType() {
    // When a subclass overrides prcType, the explicit entry point runs the native implementation
    // directly. A base call from inside the override therefore reaches native code instead of
    // going back through the director into the same override without end. Without an override, the
    // virtual native entry is used.
    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes10) ? OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_prcTypeSwigExplicitOdPrcOffsetCurve3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_prcType(swigCPtr);
    // Native code cannot throw into managed frames, so it records the error and this check
    // rethrows it on the calling thread.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para dho="true">C# wrapper for OdPrcOffsetCurve3d::cast()</para>
  /// </summary>
  public static OdPrcOffsetCurve3d cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // A null pObj becomes a zero pointer through OdRxObject.getCPtr. The result of the native cast
    // is turned into a wrapper by GetRXObject.
    OdPrcOffsetCurve3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcModule.OdPrcOffsetCurve3d>(OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para dho="true">C# wrapper for OdPrcOffsetCurve3d::desc()</para>
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so it needs no native instance, and the class descriptor is available before any
    // object exists.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para dho="true">C# wrapper for OdPrcOffsetCurve3d::isA()</para>
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Uses the same override check as prcType, with the empty parameter list in swigMethodTypes1,
    // and wraps the returned class pointer through GetRXObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_isASwigExplicitOdPrcOffsetCurve3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para dho="true">C# wrapper for OdPrcOffsetCurve3d::queryX()</para>
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // A null protocolClass is passed on as a zero pointer. The override check matches queryX only
    // by its single OdRxClass parameter.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_queryXSwigExplicitOdPrcOffsetCurve3d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para dho="true">C# wrapper for OdPrcOffsetCurve3d::createObject()</para>
  /// </summary>
  public static OdPrcOffsetCurve3d createObject() {
    // Public static factory for callers outside the class hierarchy, because the parameterless
    // constructor is protected.
    OdPrcOffsetCurve3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcModule.OdPrcOffsetCurve3d>(OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para dho="true">C# wrapper for OdPrcOffsetCurve3d::prcOut()</para>
  /// </summary>
  public override void prcOut(OdPrcModule.OdPrcCompressedFiler pStream) {
    // Same dispatch rule as prcType, keyed on a single OdPrcCompressedFiler parameter. A null
    // stream reaches native code as a zero pointer.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_prcOutSwigExplicitOdPrcOffsetCurve3d(swigCPtr, OdPrcModule.OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_prcOut(swigCPtr, OdPrcModule.OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para dho="true">C# wrapper for OdPrcOffsetCurve3d::prcIn()</para>
  /// </summary>
  public override void prcIn(OdPrcModule.OdPrcCompressedFiler pStream) {
    // Mirror of prcOut for reading, and it uses the same parameter list through swigMethodTypes4.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_prcInSwigExplicitOdPrcOffsetCurve3d(swigCPtr, OdPrcModule.OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_prcIn(swigCPtr, OdPrcModule.OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para dho="true">C# wrapper for OdPrcOffsetCurve3d::setOffsetDistance()</para>
  /// </summary>
  public void setOffsetDistance(double offset_distance) {
    // The value goes to native code unchanged, and this side does no range check, so negative,
    // zero or NaN distances are not filtered here.
    OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_setOffsetDistance(swigCPtr, offset_distance);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para dho="true">C# wrapper for OdPrcOffsetCurve3d::offsetDistance()</para>
  /// </summary>
  public double offsetDistance() {
    // Reads the distance straight from the native object, so it reflects any change made on the
    // native side.
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_offsetDistance(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para dho="true">C# wrapper for OdPrcOffsetCurve3d::setBaseCurve()</para>
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setBaseCurve(OdPrcModule.OdPrcCurve value) {
    // The native status code comes back as an int and is cast to OdResult. A failure status is
    // returned, not thrown, so callers must check it, and only pending native exceptions throw.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_setBaseCurve(swigCPtr, OdPrcModule.OdPrcCurve.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para dho="true">C# wrapper for OdPrcOffsetCurve3d::baseCurve()</para>
  /// </summary>
  public OdPrcModule.OdPrcCurve baseCurve() {
    // The native pointer for the base curve is wrapped through GetRXObject as an OdPrcCurve.
    OdPrcModule.OdPrcCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcModule.OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_baseCurve(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para dho="true">C# wrapper for OdPrcOffsetCurve3d::setOffsetPlaneNormal()</para>
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setOffsetPlaneNormal(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d value) {
    // Passes the vector's native pointer, so a null vector arrives as a zero pointer. As with
    // setBaseCurve, the status is returned for the caller to check.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_setOffsetPlaneNormal(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para dho="true">C# wrapper for OdPrcOffsetCurve3d::offsetPlaneNormal()</para>
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d offsetPlaneNormal() {
    // The vector wrapper is created with ownership false, so disposing or finalizing it never
    // deletes the native memory it points to.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_offsetPlaneNormal(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //--- Internal methods, enums, structs and other definitions, don't use outside ---

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Takes a raw pointer instead of a wrapper, so it can be called before any managed object
    // exists for that pointer.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each numbered delegate type is the native callback signature for the director slot with the
  /// same index in swigMethodTypes and swigDelegate. For example, _3 is prcOut and _10 is prcType.
  /// Where a slot returns int, it carries an OdResult code.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdPrcOffsetCurve3d_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcOffsetCurve3d_1();
  public delegate void SwigDelegateOdPrcOffsetCurve3d_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateOdPrcOffsetCurve3d_3(global::System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcOffsetCurve3d_4(global::System.IntPtr pStream);
  public delegate bool SwigDelegateOdPrcOffsetCurve3d_5();
  public delegate int SwigDelegateOdPrcOffsetCurve3d_6(global::System.IntPtr pGeCurve, global::System.IntPtr tol);
  public delegate int SwigDelegateOdPrcOffsetCurve3d_7(global::System.IntPtr pGeCurve);
  public delegate int SwigDelegateOdPrcOffsetCurve3d_8(global::System.IntPtr geCurve, global::System.IntPtr tol);
  public delegate int SwigDelegateOdPrcOffsetCurve3d_9(global::System.IntPtr geCurve);
  public delegate uint SwigDelegateOdPrcOffsetCurve3d_10();
  
  //--- Director methods ---
  
  private SwigDelegateOdPrcOffsetCurve3d_0 swigDelegate0;
  /// <summary>
  /// Keeping the delegates in instance fields keeps them reachable for the garbage collector as
  /// long as this wrapper lives, while native code holds their function pointers. Slots whose
  /// method is not overridden stay null and are passed to native code as null.
  /// </summary>
  private SwigDelegateOdPrcOffsetCurve3d_1 swigDelegate1;
  private SwigDelegateOdPrcOffsetCurve3d_2 swigDelegate2;
  private SwigDelegateOdPrcOffsetCurve3d_3 swigDelegate3;
  private SwigDelegateOdPrcOffsetCurve3d_4 swigDelegate4;
  private SwigDelegateOdPrcOffsetCurve3d_5 swigDelegate5;
  private SwigDelegateOdPrcOffsetCurve3d_6 swigDelegate6;
  private SwigDelegateOdPrcOffsetCurve3d_7 swigDelegate7;
  private SwigDelegateOdPrcOffsetCurve3d_8 swigDelegate8;
  private SwigDelegateOdPrcOffsetCurve3d_9 swigDelegate9;
  private SwigDelegateOdPrcOffsetCurve3d_10 swigDelegate10;

  /// <summary>
  /// Builds a delegate only for methods a subclass actually overrides, then passes all eleven slots
  /// in index order in one native call. The order must match the parameter order of the connect
  /// entry point.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcOffsetCurve3d_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcOffsetCurve3d_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcOffsetCurve3d_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcOffsetCurve3d_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcOffsetCurve3d_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcOffsetCurve3d_5(SwigDirectorMethodis3d);
    // The two getOdGeCurve overloads differ only by the tolerance parameter, so slots 6 and 7 are
    // told apart by their parameter type arrays, not by name.
    if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcOffsetCurve3d_6(SwigDirectorMethodgetOdGeCurve__SWIG_0);
    if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcOffsetCurve3d_7(SwigDirectorMethodgetOdGeCurve__SWIG_1);
    if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcOffsetCurve3d_8(SwigDirectorMethodsetFromOdGeCurve__SWIG_0);
    if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcOffsetCurve3d_9(SwigDirectorMethodsetFromOdGeCurve__SWIG_1);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcOffsetCurve3d_10(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcOffsetCurve3d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks up public or non-public instance methods by name and exact parameter types on the
  /// runtime type. For a subclass MyCurve that overrides prcType, DeclaringType is MyCurve, which
  /// is a subclass, so the result is true. Without an override, DeclaringType is this class or one
  /// of its bases, and IsSubclassOf returns false because a type is not its own subclass. The
  /// wrapper methods run this lookup on every call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcOffsetCurve3d));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer through GetRXObject, calls the virtual queryX so the
  /// override runs, and hands back the raw handle. A null result becomes IntPtr.Zero through
  /// getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native pointer of the class descriptor reported by the override, or zero for null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not unwind through native frames, so each one is caught here and
  /// raised again on the native side. The three OdError-type catches forward the exception object
  /// itself. Any other exception is reduced to its ToString text.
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
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native stream pointer through GetRXObject, then uses the same exception translation
  /// as copyFrom, so a failing override of prcOut surfaces as a native error.
  /// </summary>
  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcModule.OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same translation as prcOut, for the reading direction.
  /// </summary>
  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcModule.OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the virtual result straight back as a bool.
  /// </summary>
  private bool SwigDirectorMethodis3d() {
    return is3d();
  }

  /// <summary>
  /// Wraps the native output curve and a tolerance wrapper that does not own its memory, calls the
  /// overriding getOdGeCurve, and returns its OdResult as an int for native code.
  /// </summary>
  private int SwigDirectorMethodgetOdGeCurve__SWIG_0(global::System.IntPtr pGeCurve, global::System.IntPtr tol) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d a = new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pGeCurve, true);
    try {
      return (int)getOdGeCurve(out a, new QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(tol, false));
    } finally {
      pGeCurve = QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(a).Handle;
    }
  }

  /// <summary>
  /// Same as the tolerance overload but calls getOdGeCurve without a tolerance, which matches slot
  /// 7.
  /// </summary>
  private int SwigDirectorMethodgetOdGeCurve__SWIG_1(global::System.IntPtr pGeCurve) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d a = new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pGeCurve, true);
    try {
      return (int)getOdGeCurve(out a);
    } finally {
      pGeCurve = QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(a).Handle;
    }
  }

  private int SwigDirectorMethodsetFromOdGeCurve__SWIG_0(global::System.IntPtr geCurve, global::System.IntPtr tol) {
    // The curve wrapper comes from GetObject, and the tolerance wrapper does not own its memory,
    // so neither deletes native memory the caller still holds. The OdResult is returned as an int.
    return (int)setFromOdGeCurve(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geCurve, false, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(tol, false));
  }

  /// <summary>
  /// Single-argument form for slot 9, with the same conversions as the tolerance overload.
  /// </summary>
  private int SwigDirectorMethodsetFromOdGeCurve__SWIG_1(global::System.IntPtr geCurve) {
    return (int)setFromOdGeCurve(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geCurve, false, false));
  }

  /// <summary>
  /// The native side reads the override's value as an unsigned int.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  // Method signatures for director methods
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Each array holds the exact parameter types that SwigDerivedClassHasMethod gives to GetMethod
  /// for the slot with the same index. An empty array selects the parameterless overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdPrcModule.OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdPrcModule.OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  /// <summary>
  /// MakeByRefType is required because these getOdGeCurve overloads take an out parameter. A plain
  /// OdGeCurve3d type would not match their signatures, and the lookup would not find them.
  /// </summary>
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType(), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeTol) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType() };
  /// <summary>
  /// Plain, not by-reference, types here, because setFromOdGeCurve takes its curve by value.
  /// </summary>
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeTol) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
}

}
