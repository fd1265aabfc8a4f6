/*
 * Wraps a native markup tessellation text buffer behind a managed class. Each public method passes
 * the stored native handle and its arguments through the PInvoke globals class, then rethrows any
 * exception the native side left pending before returning. Instances come from wrapping an
 * existing pointer, from cast or createObject, or from the protected constructor used by
 * subclasses. That constructor wires up callbacks, so native calls to queryX, isA or copyFrom
 * reach a managed override whenever a subclass declares one. Dispose deletes the native object
 * only while this wrapper owns it, clears the handle, and then hands on to the base class.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

public class OdPrcMarkupTessBufText : OdPrcMarkupTessBuf {
    /// <summary>
    /// Pointer to the native object at this level of the hierarchy; the base class is given the
    /// upcast pointer, which may differ from this one.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Held in fields, so each delegate stays reachable as long as this wrapper does; each stays
    /// null unless a subclass overrides the matching method.
    /// </summary>
    private SwigDelegateOdPrcMarkupTessBufText_0 swigDelegate0;
    private SwigDelegateOdPrcMarkupTessBufText_1 swigDelegate1;
    private SwigDelegateOdPrcMarkupTessBufText_2 swigDelegate2;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdPrcMarkupTessBufText(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufText_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdPrcMarkupTessBufText obj) {
        // A null wrapper maps to a zero handle, so native code receives a null pointer rather than
        // this call throwing.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
        lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                    // The ownership flag is cleared before the delete, so a repeated Dispose
                    // cannot delete the same native object twice.
                    swigCMemOwn = false;
                    OdPrcModule_GlobalsPINVOKE.delete_OdPrcMarkupTessBufText(swigCPtr);
                }
                // The handle is zeroed even for non-owning wrappers, which makes a later Dispose
                // skip this block entirely.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
        }
    }

  /// <summary>
  /// Creates a new native object owned by this wrapper. A pending native error is raised before the
  /// callbacks are connected, so a failed construction never registers delegates.
  /// </summary>
  protected OdPrcMarkupTessBufText() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMarkupTessBufText(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    {
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcMarkupTessBufText>(this);
    }
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public static OdPrcMarkupTessBufText cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcMarkupTessBufText ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMarkupTessBufText>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufText_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufText_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a subclass overrides isA, the explicitly qualified native version is called instead, so
    // native virtual dispatch does not route back into that same managed override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufText_isASwigExplicitOdPrcMarkupTessBufText(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufText_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override check as isA, here with the OdRxClass parameter signature.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufText_queryXSwigExplicitOdPrcMarkupTessBufText(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufText_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false

      , true
      );
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcMarkupTessBufText createObject() {
    OdPrcMarkupTessBufText ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMarkupTessBufText>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufText_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getWidth() {
    float ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufText_getWidth(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getHeight() {
    float ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufText_getHeight(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getText() {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufText_getText(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int status is cast straight to OdResult; text, width and height are always set
  /// together in a single call.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setText(string text, float width, float height) {
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufText_setText(swigCPtr, text, width, height);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any managed object
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufText_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only methods that a subclass overrides get a delegate; the others are passed to the native
  /// connect call as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMarkupTessBufText_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMarkupTessBufText_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMarkupTessBufText_2(SwigDirectorMethodcopyFrom);
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufText_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// GetMethod with exact parameter types finds the most derived declaration. For example, if a
  /// subclass overrides isA, DeclaringType is that subclass and the result is true; without an
  /// override, DeclaringType is this class itself, and IsSubclassOf returns false for a type
  /// compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMarkupTessBufText));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming pointer with both flags false, calls the virtual queryX so the subclass
    // override runs, and returns the raw handle of the result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions are turned into native errors here instead of crossing the native boundary. The
    // specific OdEd types are caught before OdError, and any other exception is passed on as its
    // text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { OdPrcModule_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { OdPrcModule_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { OdPrcModule_Globals.throw_native_OdError(e); } catch (Exception e) { OdPrcModule_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// These arrays match the method signatures for reflection lookup: index 0 is queryX(OdRxClass),
  /// 1 is isA(), and 2 is copyFrom(OdRxObject).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };

  
  /// <summary>
  /// Delegate signatures carry raw pointers in both directions; the director methods above convert
  /// them to and from wrappers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcMarkupTessBufText_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcMarkupTessBufText_1();
  public delegate void SwigDelegateOdPrcMarkupTessBufText_2(IntPtr pSource);
}

}
