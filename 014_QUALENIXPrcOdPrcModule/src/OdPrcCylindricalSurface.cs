/*
 * Wraps a native cylindrical PRC surface for managed callers, forwarding each public method
 * through the P/Invoke class and then rethrowing any exception the native side left pending. The
 * class also works as a director, so native code can call back into managed subclasses. When a
 * subclass overrides queryX, isA, copyFrom, prcOut, prcIn or prcType, the protected constructor
 * wraps those overrides in delegates and registers them with the native object. The virtual
 * wrappers then call an explicit native entry, which runs the native class's own implementation,
 * so a subclass override that calls base does not loop back into itself. The native pointer lives
 * in swigCPtr and is deleted in Dispose only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {
using System;
using System.Runtime.InteropServices;

public class OdPrcCylindricalSurface : OdPrcSurface {
  /// <summary>
  /// Pointer to the native object as this class's type; the base class keeps its own copy, upcast
  /// to its type. HandleRef ties the wrapper to the pointer so the wrapper is not collected during
  /// a P/Invoke call.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcCylindricalSurface(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcCylindricalSurface obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer rather
    // than a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls. The ownership flag is cleared before the
    // delete, and the handle is zeroed afterwards, so a second call neither deletes twice nor
    // touches freed memory. base.Dispose runs whether or not a native object was released.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcCylindricalSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Constructor for managed subclasses. It creates a new native object owned by this wrapper and
  /// checks for a pending native error. Only after that does it connect the director, because
  /// SwigDirectorConnect needs swigCPtr to be set by the chained constructor.
  /// </summary>
  protected OdPrcCylindricalSurface() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcCylindricalSurface(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
{
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      mgr.GetCurrentTransaction();
    }
  }

  public virtual uint prcType() {
    // Example: on a plain instance, the override check is false, so the virtual native prcType
    // runs. In a subclass that overrides prcType and calls base.prcType(), the check is true, so
    // the explicit entry runs and the director is not re-entered.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_prcTypeSwigExplicitOdPrcCylindricalSurface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcCylindricalSurface cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Returns a wrapper for the native result of the cast, which may be of this type or of a
    // subclass.
    OdPrcCylindricalSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCylindricalSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Same dispatch rule as prcType: the explicit entry is used whenever a managed subclass
    // declares its own isA.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_isASwigExplicitOdPrcCylindricalSurface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // A null protocolClass is passed to native code as a zero handle through OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_queryXSwigExplicitOdPrcCylindricalSurface(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcCylindricalSurface createObject() {
    OdPrcCylindricalSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCylindricalSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes through the given filer. It uses the explicit native entry when a subclass overrides
    // prcOut, so an override that calls base writes the base data once rather than recursing.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_prcOutSwigExplicitOdPrcCylindricalSurface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads through the given filer, with the same override-aware dispatch as prcOut.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_prcInSwigExplicitOdPrcCylindricalSurface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTolerance(double tolerance) {
    OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_setTolerance(swigCPtr, tolerance);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double tolerance() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_tolerance(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setBaseSurface(OdPrcSurface value) {
    // The native call returns an int status, which is cast to OdResult for the caller. A null
    // value reaches native code as a zero pointer through OdPrcSurface.getCPtr.
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_setBaseSurface(swigCPtr, OdPrcSurface.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public OdPrcSurface baseSurface() {
    OdPrcSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_baseSurface(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and pointer-based, so it works on a raw native pointer before any managed wrapper
    // exists for it.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Only overridden methods get a delegate. The others stay null when they are passed to
    // director_connect, so native code has no managed callback for them.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcCylindricalSurface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcCylindricalSurface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcCylindricalSurface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcCylindricalSurface_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcCylindricalSurface_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcCylindricalSurface_5(SwigDirectorMethodprcType);
    // The six delegates are passed in the fixed order 0 to 5 that the native connect signature
    // expects.
    OdPrcModule_GlobalsPINVOKE.OdPrcCylindricalSurface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the instance method, public or not, by exact parameter types. If the declaring type
    // is a strict subclass of this class, the method was overridden. IsSubclassOf returns false
    // for this class itself.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcCylindricalSurface));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native pointer, calls the possibly overridden queryX, and returns the raw
    // handle of the result. A null result becomes a zero pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns only the raw pointer of the class descriptor, so native code receives the descriptor
    // without a managed wrapper.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions must not unwind through native frames. Each OdError variant is re-raised
    // natively as an OdError, and any other exception is passed on as its string text.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      // Wraps the native filer pointer for the managed override. Errors are converted the same way
      // as in copyFrom.
      this.prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      // Mirrors the prcOut callback for reading, including the same conversion of exceptions to
      // native errors.
      this.prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    // Unlike the other void callbacks, this one has no try/catch, so an exception from an override
    // is not converted here.
    return this.prcType();
  }

  /// <summary>
  /// The delegate signatures use raw IntPtr and uint values so they can be marshalled to native
  /// function pointers. The numbers match the swigDelegate fields and the swigMethodTypes arrays.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcCylindricalSurface_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcCylindricalSurface_1();
  public delegate void SwigDelegateOdPrcCylindricalSurface_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcCylindricalSurface_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcCylindricalSurface_4(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcCylindricalSurface_5();

  /// <summary>
  /// These fields hold the delegates created in SwigDirectorConnect. Each stays null when its
  /// method is not overridden.
  /// </summary>
  private SwigDelegateOdPrcCylindricalSurface_0 swigDelegate0;
  private SwigDelegateOdPrcCylindricalSurface_1 swigDelegate1;
  private SwigDelegateOdPrcCylindricalSurface_2 swigDelegate2;
  private SwigDelegateOdPrcCylindricalSurface_3 swigDelegate3;
  private SwigDelegateOdPrcCylindricalSurface_4 swigDelegate4;
  private SwigDelegateOdPrcCylindricalSurface_5 swigDelegate5;
  /// <summary>
  /// Parameter type lists for the reflection lookup in SwigDerivedClassHasMethod. Empty arrays
  /// select the parameterless overloads of isA and prcType.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private object locker = new object();
}

}
