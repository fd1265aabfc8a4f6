/*
 * Exposes a native PRC blend surface to managed code through P/Invoke calls on
 * OdPrcModule_GlobalsPINVOKE. Each public method forwards to a native export with this object's
 * pointer, then rethrows any exception the native side left pending. Managed subclasses are
 * created through the protected constructor, which uses SwigDirectorConnect to register callbacks
 * for the virtual methods they override, so that native code calling those methods reaches the
 * managed overrides. The virtual wrappers check for such an override and, if one exists, call the
 * "SwigExplicit" native entry, which runs the native implementation directly instead of routing
 * back through the callback.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
namespace QUALENIX.Prc.OdPrcModule {
public class OdPrcBlend01Surface : OdPrcSurface {
  /// <summary>
  /// Native pointer typed for this class; the base class is given the upcast pointer instead, so
  /// the two may differ.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates are held in fields so the garbage collector keeps them alive while native
  /// code holds function pointers to them; each stays null when the matching method is not
  /// overridden.
  /// </summary>
  private SwigDelegateOdPrcBlend01Surface_0 swigDelegate0;
  private SwigDelegateOdPrcBlend01Surface_1 swigDelegate1;
  private SwigDelegateOdPrcBlend01Surface_2 swigDelegate2;
  private SwigDelegateOdPrcBlend01Surface_3 swigDelegate3;
  private SwigDelegateOdPrcBlend01Surface_4 swigDelegate4;
  private SwigDelegateOdPrcBlend01Surface_5 swigDelegate5;
  
  private object locker;
  

  // Director callback delegates
  
  public delegate IntPtr SwigDelegateOdPrcBlend01Surface_0(IntPtr protocolClass);
  
  public delegate IntPtr SwigDelegateOdPrcBlend01Surface_1();
  
  /// <summary>
  /// Signature of the copyFrom callback: the native side passes a raw pointer to the source object,
  /// which SwigDirectorMethodcopyFrom wraps before calling the inherited copyFrom.
  /// </summary>
  public delegate void SwigDelegateOdPrcBlend01Surface_2(IntPtr pSource);
  
  public delegate void SwigDelegateOdPrcBlend01Surface_3(IntPtr pStream);
  
  public delegate void SwigDelegateOdPrcBlend01Surface_4(IntPtr pStream);
  
  public delegate uint SwigDelegateOdPrcBlend01Surface_5();
  

  // Method Signature for compairing Overridden Methods.
  private static Type[] swigMethodTypes0 = new Type[] {  typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };

  // Method Signature for compairing Overridden Methods.
  private static Type[] swigMethodTypes1 = new Type[] {  };

  // Method Signature for compairing Overridden Methods.
  private static Type[] swigMethodTypes2 = new Type[] {  typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };

  // Method Signature for compairing Overridden Methods.
  private static Type[] swigMethodTypes3 = new Type[] {  typeof(OdPrcCompressedFiler) };

  // Method Signature for compairing Overridden Methods.
  private static Type[] swigMethodTypes4 = new Type[] {  typeof(OdPrcCompressedFiler) };

  // Method Signature for compairing Overridden Methods.
  private static Type[] swigMethodTypes5 = new Type[] {  };

  /// <summary>
  /// Wraps an existing native object; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcBlend01Surface(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_SWIGUpcast(cPtr), cMemoryOwn) {
    locker = new object();
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcBlend01Surface obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so that concurrent Dispose calls cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose skips the
          // delete and never frees the same pointer twice.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcBlend01Surface(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned, so later calls see a null native
        // pointer.
        swigCPtr = new HandleRef (null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// For managed subclasses: allocates a fresh native object owned by this wrapper, surfaces any
  /// allocation error before wiring callbacks, then connects the callbacks.
  /// </summary>
  protected OdPrcBlend01Surface() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcBlend01Surface(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public virtual uint prcType() {
    // For an exact OdPrcBlend01Surface the check is false and the ordinary virtual native call is
    // made. With an override present, the explicit entry is used, so a base.prcType() call from
    // the override does not loop back into the override.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5)) ? OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_prcTypeSwigExplicitOdPrcBlend01Surface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_prcType(swigCPtr);
    // Native errors are stored as pending rather than thrown across the boundary; every wrapper
    // checks and rethrows them right after the native call.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native cast result wrapped as this type.
  /// </summary>
  public static OdPrcBlend01Surface cast(OdRxObject pObj) {
    OdPrcBlend01Surface ret = Helpers.GetRXObject<OdPrcBlend01Surface>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: fetches the class descriptor without needing an instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Same override test as prcType, with the native pointer result wrapped as an OdRxClass.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_isASwigExplicitOdPrcBlend01Surface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The protocol class is passed as its native handle, so a null argument becomes a zero
    // pointer.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_queryXSwigExplicitOdPrcBlend01Surface(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance through the native factory rather than the protected
  /// constructor, so no callbacks are connected.
  /// </summary>
  public static OdPrcBlend01Surface createObject() {
    OdPrcBlend01Surface ret = Helpers.GetRXObject<OdPrcBlend01Surface>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Void variant of the override dispatch: the stream wrapper is converted to its native handle
    // and the result is reported only through the pending-exception check.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_prcOutSwigExplicitOdPrcBlend01Surface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_prcInSwigExplicitOdPrcBlend01Surface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native status code comes back as an int and is cast to OdResult without range checking.
  /// </summary>
  public OdResult setCenterCurve(OdPrcCurve value) {
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_setCenterCurve(swigCPtr, OdPrcCurve.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdPrcCurve centerCurve() {
    // Reads the curve from the native object and wraps the returned pointer; the same pattern is
    // used by originCurve and tangentCurve.
    OdPrcCurve ret = Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_centerCurve(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setOriginCurve(OdPrcCurve value) {
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_setOriginCurve(swigCPtr, OdPrcCurve.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdPrcCurve originCurve() {
    OdPrcCurve ret = Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_originCurve(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setTangentCurve(OdPrcCurve value) {
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_setTangentCurve(swigCPtr, OdPrcCurve.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdPrcCurve tangentCurve() {
    OdPrcCurve ret = Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_tangentCurve(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and pointer-based, so it can query a native object that has no wrapper yet.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every delegate field is passed on each connect; those left null mark methods the native side
  /// should not route to managed code.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcBlend01Surface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcBlend01Surface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcBlend01Surface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcBlend01Surface_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcBlend01Surface_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcBlend01Surface_5(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend01Surface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up an instance method, public or non-public, with exactly the given parameter types on
    // the runtime type.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method found is declared in a class derived from OdPrcBlend01Surface,
    // i.e. a managed subclass overrides it; declarations here or in ancestors give false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcBlend01Surface));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming pointer, calls the managed virtual queryX, and hands back the raw native
    // handle of its result.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the class descriptor that the managed isA reports.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions must not unwind through the native caller, so each is caught here and re-raised
    // on the native side.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      // Specific OdError subclasses are caught before OdError itself; all three forward the error
      // object unchanged.
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      // Any non-OdError exception reaches native code only as its ToString text.
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      // Runs the managed prcOut on a wrapper around the native stream; exceptions are translated
      // as in SwigDirectorMethodcopyFrom.
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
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
    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      // Mirror of the prcOut callback for reading, with the same exception translation.
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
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
    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    // Returns the managed override's value unchanged; no exception translation is applied here.
    return prcType();
  }
}
}
