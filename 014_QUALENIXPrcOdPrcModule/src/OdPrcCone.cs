/*
 * Wraps a native PRC cone surface in a managed object that holds a handle to it, forwards each
 * property and serialization call to the native library, and rethrows any error the native side
 * leaves pending after each call. A managed subclass can override the virtual members: the
 * protected constructor uses reflection to find which members the runtime type overrides and
 * registers callbacks for only those, so native code can call back into the managed overrides.
 * Each wrapper method likewise checks for an override to choose between two native entry points.
 * Dispose releases the native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The cone's own pointer is stored here, while the base class receives the pointer converted by
/// OdPrcCone_SWIGUpcast so that base members address their part of the same native object.
/// </summary>
public class OdPrcCone : OdPrcSurface {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcCone(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcCone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls; a null wrapper maps to a zero handle
  /// instead of throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcCone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Holding the lock, clears swigCMemOwn before calling delete_OdPrcCone, so a repeated or
  /// concurrent Dispose never frees the native object twice. The handle is zeroed even when this
  /// wrapper does not own the object, so no later call uses a pointer another owner may have freed.
  /// The base class is disposed last.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcCone(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Callback signatures handed to native code; delegate N matches swigMethodTypesN and the Nth
  /// argument of OdPrcCone_director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcCone_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcCone_1();
  public delegate void SwigDelegateOdPrcCone_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcCone_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcCone_4(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcCone_5();

  private SwigDelegateOdPrcCone_0 swigDelegate0;
  private SwigDelegateOdPrcCone_1 swigDelegate1;
  private SwigDelegateOdPrcCone_2 swigDelegate2;
  private SwigDelegateOdPrcCone_3 swigDelegate3;
  private SwigDelegateOdPrcCone_4 swigDelegate4;
  private SwigDelegateOdPrcCone_5 swigDelegate5;

  /// <summary>
  /// Exact parameter-type lists used for reflection lookups, so an overload with different
  /// parameters is not mistaken for an override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  /// <summary>
  /// Creates and owns a new native cone, then wires up callbacks for overridden members. A pending
  /// native error is thrown before any wiring happens, and this object is then passed to
  /// DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  protected OdPrcCone() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcCone(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Calls OdPrcCone_prcTypeSwigExplicitOdPrcCone when the runtime type overrides prcType and
  /// OdPrcCone_prcType otherwise. A native error recorded during the call is thrown here rather
  /// than lost.
  /// </summary>
  public virtual uint prcType() {
    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcCone_prcTypeSwigExplicitOdPrcCone(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCone_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null pObj reaches native code as a zero handle through getCPtr.
  /// </summary>
  public static new OdPrcCone cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcCone ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCone>(OdPrcModule_GlobalsPINVOKE.OdPrcCone_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcCone_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as prcType, using the empty parameter list; the returned native pointer is
  /// wrapped as an OdRxClass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcCone_isASwigExplicitOdPrcCone(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCone_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcCone_queryXSwigExplicitOdPrcCone(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcCone_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdPrcCone createObject() {
    OdPrcCone ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCone>(OdPrcModule_GlobalsPINVOKE.OdPrcCone_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the cone to the compressed stream, taking the explicit native entry when a subclass
  /// overrides prcOut, the same way prcIn reads from it.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      OdPrcModule_GlobalsPINVOKE.OdPrcCone_prcOutSwigExplicitOdPrcCone(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcCone_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      OdPrcModule_GlobalsPINVOKE.OdPrcCone_prcInSwigExplicitOdPrcCone(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcCone_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value goes straight to native code without managed range checks; any rejection shows up as
  /// a pending exception thrown on the next line.
  /// </summary>
  public void setSemiAngle(double semi_angle) {
    OdPrcModule_GlobalsPINVOKE.OdPrcCone_setSemiAngle(swigCPtr, semi_angle);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double semiAngle() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcCone_semiAngle(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBottomRadius(double bottom_radius) {
    OdPrcModule_GlobalsPINVOKE.OdPrcCone_setBottomRadius(swigCPtr, bottom_radius);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double bottomRadius() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcCone_bottomRadius(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup on a raw pointer, usable before any wrapper exists for it.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcCone_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only members the runtime type overrides get a delegate; the rest stay null, and all six are
  /// passed in order. For example, a subclass overriding only prcIn connects just swigDelegate4,
  /// with the other five arguments null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcCone_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcCone_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcCone_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcCone_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcCone_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcCone_5(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcCone_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with this exact name and these parameter
  /// types on the runtime type. It returns true only when the method is declared below OdPrcCone.
  /// For a class MyCone : OdPrcCone that overrides prcOut, DeclaringType is MyCone, giving true.
  /// For a plain OdPrcCone, DeclaringType is OdPrcCone itself, and IsSubclassOf returns false for a
  /// type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcCone));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for native code: wraps the incoming pointer, calls the virtual queryX so the
  /// override runs, and returns the result's raw handle, which is zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions thrown by the managed override are caught so they do not unwind through native
  /// frames. OdError-family exceptions are passed back as native errors, and any other exception is
  /// passed back only as its ToString text, so its type is not preserved.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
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

  /// <summary>
  /// Wraps the native stream pointer as an OdPrcCompressedFiler and runs the overriding prcOut,
  /// with the same exception routing as copyFrom.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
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

  /// <summary>
  /// Mirrors the prcOut callback for reading; every exception is routed back to the native side
  /// instead of propagating.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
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

  /// <summary>
  /// Returns the override's value unchanged to native code.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

}

}
