/*
 * Wraps a native PRC torus surface so managed code can create one, read and set its two radii,
 * serialize it through a compressed filer, and subclass it. Each call forwards to a native entry
 * point and then rethrows any native error recorded meanwhile. Subclasses that override queryX,
 * isA, copyFrom, prcOut, prcIn or prcType are hooked into native dispatch through delegates
 * registered in the protected constructor. The same override test that registers those delegates
 * also routes each overridable call.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Prc.OdPrcModule {
public class OdPrcTorus : OdPrcSurface {
  /// <summary>
  /// Holds the native torus pointer itself; the base class receives the upcast pointer, which can
  /// differ from this one.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcTorus(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcTorus_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcTorus obj) {
    // A null wrapper yields a zero handle, so callers can pass null through to native code without
    // a check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Clearing the handle after the first pass makes a second Dispose skip the native delete;
      // ownership is dropped before deleting so the delete runs at most once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcTorus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class always gets its own cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native object and owns it; this is the path for managed subclasses.
  /// </summary>
  protected OdPrcTorus() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcTorus(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // Must follow construction, since registration needs swigCPtr and the override test needs the
    // final runtime type.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public virtual uint prcType() {
    // When a subclass overrides prcType, the explicit OdPrcTorus entry is called rather than the
    // virtual one, which would otherwise dispatch back into the override through the registered
    // delegate.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcTorus_prcTypeSwigExplicitOdPrcTorus(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcTorus_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdPrcTorus cast(OdRxObject pObj) {
    // Produces an OdPrcTorus wrapper from a general object pointer; the pending check rethrows any
    // failure the native cast reported.
    OdPrcTorus ret = Helpers.GetRXObject<OdPrcTorus>(OdPrcModule_GlobalsPINVOKE.OdPrcTorus_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Returns the class descriptor shared by the type, independent of any instance.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcTorus_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Same override routing as prcType, keyed on the parameterless isA signature.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcTorus_isASwigExplicitOdPrcTorus(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcTorus_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Routing is keyed on the one-argument OdRxClass signature, so an overload with other
    // parameters does not count as an override.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcTorus_queryXSwigExplicitOdPrcTorus(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcTorus_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcTorus createObject() {
    // Factory for a native-created torus, wrapped by the helper instead of going through the
    // protected constructor.
    OdPrcTorus ret = Helpers.GetRXObject<OdPrcTorus>(OdPrcModule_GlobalsPINVOKE.OdPrcTorus_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // A subclass override selects the explicit base writer, so calling base.prcOut from an
    // override writes the torus fields once without looping.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      OdPrcModule_GlobalsPINVOKE.OdPrcTorus_prcOutSwigExplicitOdPrcTorus(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcTorus_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reading mirrors prcOut, with the same routing on the filer signature.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      OdPrcModule_GlobalsPINVOKE.OdPrcTorus_prcInSwigExplicitOdPrcTorus(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcTorus_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMinorRadius(double minor_radius) {
    // The value passes straight to native code with no range check on the managed side.
    OdPrcModule_GlobalsPINVOKE.OdPrcTorus_setMinorRadius(swigCPtr, minor_radius);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double minorRadius() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcTorus_minorRadius(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMajorRadius(double major_radius) {
    // Like setMinorRadius, no check is made here that the major radius relates to the minor one.
    OdPrcModule_GlobalsPINVOKE.OdPrcTorus_setMajorRadius(swigCPtr, major_radius);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double majorRadius() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcTorus_majorRadius(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer instead of a wrapper so it can run before a managed object exists.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcTorus_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate signatures match the native callbacks: pointers replace objects, and index N pairs
  /// with swigMethodTypesN.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcTorus_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcTorus_1();
  public delegate void SwigDelegateOdPrcTorus_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcTorus_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcTorus_4(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcTorus_5();

  /// <summary>
  /// Each array is the exact parameter list used to find an override: 0 queryX, 1 isA, 2 copyFrom,
  /// 3 prcOut, 4 prcIn, 5 prcType.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(OdPrcCompressedFiler) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(OdPrcCompressedFiler) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  /// <summary>
  /// Fields keep the registered delegates referenced for the object's lifetime.
  /// </summary>
  private SwigDelegateOdPrcTorus_0 swigDelegate0;
  private SwigDelegateOdPrcTorus_1 swigDelegate1;
  private SwigDelegateOdPrcTorus_2 swigDelegate2;
  private SwigDelegateOdPrcTorus_3 swigDelegate3;
  private SwigDelegateOdPrcTorus_4 swigDelegate4;
  private SwigDelegateOdPrcTorus_5 swigDelegate5;

  /// <summary>
  /// Only overridden methods get a delegate; the rest stay null when all six are passed to the
  /// native connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcTorus_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcTorus_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcTorus_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcTorus_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcTorus_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcTorus_5(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcTorus_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Looks up the method on the runtime type by exact parameter types, including non-public
    // instance members.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a plain OdPrcTorus the declaring type is OdPrcTorus itself and IsSubclassOf returns
    // false; for a class derived from it that overrides prcIn, it returns true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcTorus));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native callback for queryX: the pointer is wrapped, the managed override runs, and the
    // result goes back as a raw handle.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// copyFrom has no routed wrapper in this class; this callback only forwards to the override.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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
    catch(Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }      
  }

  /// <summary>
  /// Callback used when native code writes an overridden torus; errors are converted as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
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
    catch(Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }      
  }

  /// <summary>
  /// Read counterpart of the prcOut callback, with the same error conversion.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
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
    catch(Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }      
  }

  /// <summary>
  /// Returns the override's type code unchanged; no exception translation is done here.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }
}

}
