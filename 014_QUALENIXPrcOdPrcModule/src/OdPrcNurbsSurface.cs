/*
 * Wraps a native NURBS surface object for managed code and lets managed subclasses override its
 * virtual methods. Each public method forwards to a native entry point through its handle, then
 * rethrows any exception the native side left pending. When a managed subclass overrides queryX,
 * isA, copyFrom, prcOut, prcIn or prcType, the protected constructor registers a delegate for that
 * override so native calls are routed back into managed code. Before each call, reflection decides
 * whether to call the native base implementation directly or the normal virtual one.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;


using OdResult = QUALENIX.Kernel.TD_RootIntegrated.OdResult;
using OdRxClass = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass;
using OdRxObject = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject;
using OdGeNurbSurface = QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbSurface;
using Helpers = QUALENIX.Kernel.TD_RootIntegrated.Helpers;
using MemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager;
using OdEdEmptyInput = QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput;
using OdEdOtherInput = QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput;
using OdError = QUALENIX.Kernel.TD_RootIntegrated.OdError;
using OdRxObject_ptr_vector = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject_ptr_vector;
using DelegateHolder = QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder;

/// <summary>
/// The handle here points at the derived native object, while the base class gets the upcast
/// pointer, so each level of the hierarchy calls native code with the pointer type it expects.
/// </summary>
public class OdPrcNurbsSurface : OdPrcSurface {
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate type matches one native virtual method, with native pointers passed as IntPtr.
  /// The instances are kept in fields so they are not collected while native code can still call
  /// them.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcNurbsSurface_0(global::System.IntPtr protocolClass);
  private SwigDelegateOdPrcNurbsSurface_0 swigDelegate0;
  public delegate IntPtr SwigDelegateOdPrcNurbsSurface_1();
  private SwigDelegateOdPrcNurbsSurface_1 swigDelegate1;
  public delegate void SwigDelegateOdPrcNurbsSurface_2(global::System.IntPtr pSource);
  private SwigDelegateOdPrcNurbsSurface_2 swigDelegate2;
  public delegate void SwigDelegateOdPrcNurbsSurface_3(global::System.IntPtr pStream);
  private SwigDelegateOdPrcNurbsSurface_3 swigDelegate3;
  public delegate void SwigDelegateOdPrcNurbsSurface_4(global::System.IntPtr pStream);
  private SwigDelegateOdPrcNurbsSurface_4 swigDelegate4;
  public delegate uint SwigDelegateOdPrcNurbsSurface_5();
  private SwigDelegateOdPrcNurbsSurface_5 swigDelegate5;
  
  private object locker = new object();

  /// <summary>
  /// The base receives the upcast pointer, but this class keeps the original pointer; cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcNurbsSurface(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcNurbsSurface obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of a
    // managed NullReferenceException being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking makes concurrent Dispose calls run one after another, so the native delete can run
    // only once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete. With the handle also set to zero afterwards, a
          // second Dispose skips both steps and only reaches base.Dispose.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcNurbsSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is always disposed, even when this level's handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used only by managed subclasses: it creates a new native object that this wrapper owns. The
  /// pending-exception check runs before the director is connected, so a failed creation never
  /// registers callbacks.
  /// </summary>
  protected OdPrcNurbsSurface() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcNurbsSurface(), true) {
  if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	// Must run after the native object exists, because the connect call passes swigCPtr to native
	// code.
	SwigDirectorConnect();
	    // Keeps this object's delegates reachable from outside the instance.
	    DelegateHolder.OnHoldSwigDirectorDelegates(this);
	 // The transaction returned here is discarded; the call is made only for its effect.
	 MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// If a subclass overrides prcType, native virtual dispatch would send the call back to that
  /// override. So the explicit, non-virtual native version is used instead, which lets
  /// base.prcType() in an override return the native base value without looping.
  /// </summary>
  public virtual uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_prcTypeSwigExplicitOdPrcNurbsSurface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_prcType(swigCPtr));
    // Native errors are not thrown across the boundary. They are stored as pending and rethrown
    // here after every native call, a pattern repeated in the methods below.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code performs the type check; the result is wrapped by Helpers.GetRXObject with the
  /// flags shown.
  /// </summary>
  public static new OdPrcNurbsSurface cast(OdRxObject pObj) {
    OdPrcNurbsSurface ret = Helpers.GetRXObject<OdPrcNurbsSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Same override check as prcType, using the empty signature in swigMethodTypes1.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_isASwigExplicitOdPrcNurbsSurface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The protocol class is passed as a native pointer; a null argument becomes a zero handle
    // through getCPtr.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_queryXSwigExplicitOdPrcNurbsSurface(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcNurbsSurface createObject() {
    OdPrcNurbsSurface ret = Helpers.GetRXObject<OdPrcNurbsSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // For a subclass that overrides prcOut, this base call writes through the native base
    // implementation, so an override can add to the stream before or after calling it.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_prcOutSwigExplicitOdPrcNurbsSurface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_prcInSwigExplicitOdPrcNurbsSurface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGeNurbSurface nurbSurface() {
    // The surface wrapper is built with false as its ownership flag, the same flag this class's
    // constructor uses to decide whether Dispose deletes.
    OdGeNurbSurface ret = new OdGeNurbSurface(OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_nurbSurface__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setKnotType(uint value) {
    // The native integer status is cast to OdResult and returned; this wrapper throws only when an
    // exception is pending.
    OdResult ret = (OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_setKnotType(swigCPtr, value);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint knotType() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_knotType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setSurfaceForm(uint value) {
    OdResult ret = (OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_setSurfaceForm(swigCPtr, value);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint surfaceForm() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_surfaceForm(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A delegate is created only for methods that a subclass overrides. The rest stay null, and
  /// native code keeps its own implementation for those.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcNurbsSurface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcNurbsSurface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcNurbsSurface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcNurbsSurface_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcNurbsSurface_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcNurbsSurface_5(SwigDirectorMethodprcType);
    // All six delegates, including null ones, are passed in a fixed order that matches
    // swigMethodTypes0 through swigMethodTypes5.
    OdPrcModule_GlobalsPINVOKE.OdPrcNurbsSurface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup uses the method name plus its exact parameter types, so an overload with
    // different parameters does not count as an override.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a plain OdPrcNurbsSurface, prcType is declared by this class, and
    // IsSubclassOf(OdPrcNurbsSurface) is false for the class itself. For a subclass MySurface that
    // overrides prcType, the declaring type is MySurface, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcNurbsSurface));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr jarg1) {
    // The native class pointer is wrapped, passed to the managed override, and the resulting
    // object's raw handle is returned. A null result yields a zero handle.
    IntPtr result = OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(jarg1, false, false))).Handle;
    return result;
  }

  private IntPtr SwigDirectorMethodisA() {
    IntPtr result = OdRxClass.getCPtr(isA()).Handle;
    return result;
  }

  /// <summary>
  /// Called from native code. Managed exceptions must not unwind through native frames, so each one
  /// is caught and raised again on the native side.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput __ex) {
      // OdEdEmptyInput, OdEdOtherInput and OdError keep their error objects when rethrown
      // natively. Any other exception is reduced to its ToString text.
      OdPrcModule_Globals.throw_native_OdError(__ex);
    } catch (OdEdOtherInput __ex) {
      OdPrcModule_Globals.throw_native_OdError(__ex);
    } catch (OdError __ex) {
      OdPrcModule_Globals.throw_native_OdError(__ex);
    } catch (Exception __ex) {
      OdPrcModule_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// Routes a native prcOut call to the managed override, using the same exception mapping as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (OdEdEmptyInput __ex) {
      OdPrcModule_Globals.throw_native_OdError(__ex);
    } catch (OdEdOtherInput __ex) {
      OdPrcModule_Globals.throw_native_OdError(__ex);
    } catch (OdError __ex) {
      OdPrcModule_Globals.throw_native_OdError(__ex);
    } catch (Exception __ex) {
      OdPrcModule_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// Routes a native prcIn call to the managed override, with the same exception mapping as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (OdEdEmptyInput __ex) {
      OdPrcModule_Globals.throw_native_OdError(__ex);
    } catch (OdEdOtherInput __ex) {
      OdPrcModule_Globals.throw_native_OdError(__ex);
    } catch (OdError __ex) {
      OdPrcModule_Globals.throw_native_OdError(__ex);
    } catch (Exception __ex) {
      OdPrcModule_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// No try block here, unlike the other callbacks, so an exception from an override of prcType is
  /// not converted.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  // Type for method with following signature:
  // virtual OdRxObject* queryX(const OdRxClass* protocolClass) const
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  // Type for method with following signature:
  // virtual const OdRxClass* isA() const
  private static Type[] swigMethodTypes1 = new Type[] {  };
  // Type for method with following signature:
  // virtual void copyFrom(const OdRxObject* pSource)
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  // Type for method with following signature:
  // virtual void prcOut(OdPrcCompressedFiler *pStream) const
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  // Type for method with following signature:
  // virtual void prcIn(OdPrcCompressedFiler *pStream)
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  // Type for method with following signature:
  // virtual uint prcType() const
  private static Type[] swigMethodTypes5 = new Type[] {  };
}
}
