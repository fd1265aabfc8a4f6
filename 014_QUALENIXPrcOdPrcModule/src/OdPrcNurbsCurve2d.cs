/*
 * Wraps a native PRC two-dimensional NURBS curve object so managed code can create, cast, query
 * and stream it. Every public method forwards to a matching native entry point through P/Invoke,
 * then rethrows any exception the native side left pending. Managed subclasses can override
 * queryX, isA, copyFrom, prcOut, prcIn, is3d and prcType. The protected constructor finds those
 * overrides by reflection and registers delegates with the native object, so native calls reach
 * the managed overrides. The public wrappers also check for an override to pick between the plain
 * and the explicit native entry points.
 */
namespace QUALENIX.Prc.OdPrcModule {

using global::System;
using global::System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdPrcNurbsCurve2d : OdPrcCurve2d {
  /// <summary>
  /// Raw native pointer for this level of the hierarchy; HandleRef keeps this wrapper reachable for
  /// the duration of each native call it is passed to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate per overridable method, in the index order expected by director_connect; a slot
  /// stays null when the runtime type does not override that method.
  /// </summary>
  private SwigDelegateOdPrcNurbsCurve2d_0 swigDelegate0;
  private SwigDelegateOdPrcNurbsCurve2d_1 swigDelegate1;
  private SwigDelegateOdPrcNurbsCurve2d_2 swigDelegate2;
  private SwigDelegateOdPrcNurbsCurve2d_3 swigDelegate3;
  private SwigDelegateOdPrcNurbsCurve2d_4 swigDelegate4;
  private SwigDelegateOdPrcNurbsCurve2d_5 swigDelegate5;
  private SwigDelegateOdPrcNurbsCurve2d_6 swigDelegate6;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcNurbsCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the upcast pointer while this class keeps the original one, so each level
    // of the hierarchy calls native code with a pointer of its own type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcNurbsCurve2d obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, then always lets the base release
  /// its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the ownership flag before the delete means a second Dispose, or the base
          // Dispose, cannot delete the same native object again.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcNurbsCurve2d(swigCPtr);
        }
        // Zeroing the handle makes later calls to Dispose skip this block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used only by subclasses: creates a new native object that this wrapper owns. Any pending
  /// native error is thrown before the director delegates are connected.
  /// </summary>
  protected OdPrcNurbsCurve2d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcNurbsCurve2d(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Called after SwigDirectorConnect so that the delegate fields are already populated when this
    // object is handed over.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MemMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction MemoryTr = MemMgr.GetCurrentTransaction();
  }

  public virtual uint prcType() {
    // When a subclass overrides prcType, the explicit entry point is called to reach the native
    // implementation directly, because a virtual native call would route back through the director
    // to the override.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes6)) ? OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_prcTypeSwigExplicitOdPrcNurbsCurve2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdPrcNurbsCurve2d cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts the native result of the native cast call into a managed wrapper of this type.
    OdPrcNurbsCurve2d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcNurbsCurve2d>(OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Same dispatch as prcType: an override in a subclass selects the explicit native entry point,
    // otherwise the normal virtual one is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_isASwigExplicitOdPrcNurbsCurve2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_queryXSwigExplicitOdPrcNurbsCurve2d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdPrcNurbsCurve2d createObject() {
    OdPrcNurbsCurve2d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcNurbsCurve2d>(OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes the curve to the compressed stream, choosing the explicit native entry point when a
    // subclass overrides prcOut.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_prcOutSwigExplicitOdPrcNurbsCurve2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads the curve from the compressed stream, with the same override check as prcOut.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_prcInSwigExplicitOdPrcNurbsCurve2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Builds a delegate only for each method that the runtime type overrides, then passes all seven
  /// slots, including null ones, to the native object in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcNurbsCurve2d_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcNurbsCurve2d_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcNurbsCurve2d_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcNurbsCurve2d_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcNurbsCurve2d_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcNurbsCurve2d_5(SwigDirectorMethodis3d);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcNurbsCurve2d_6(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcNurbsCurve2d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type by exact parameter list, searching public and
    // non-public instance members.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only if the found method is declared below this class. For example, a subclass MyCurve
    // that overrides prcType gives DeclaringType MyCurve, so the result is true; without an
    // override the declaring type is this class or a base, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcNurbsCurve2d));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming class pointer, runs the managed queryX and
  /// returns the raw pointer of its result; a null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions must not unwind through native frames, so each one is caught here and
    // raised again on the native side.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other exception reaches native code only as its string form, so its managed type is
      // lost.
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      // Wraps the native filer pointer in a managed OdPrcCompressedFiler before calling the
      // possibly overridden prcOut.
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      // Mirrors the prcOut callback for reading, with the same exception translation.
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodis3d() {
    // Native-facing callback that returns the managed is3d result unchanged.
    return is3d();
  }

  private uint SwigDirectorMethodprcType() {
    // Native-facing callback that returns the managed prcType value unchanged.
    return prcType();
  }


  /// <summary>
  /// Parameter lists used to match each overridable method's exact signature; index N belongs to
  /// swigDelegateN and to SwigDelegateOdPrcNurbsCurve2d_N.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{  };

  /// <summary>
  /// Delegate signatures as the native side calls them: object arguments and results travel as raw
  /// IntPtr values, and the director methods wrap and unwrap them.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcNurbsCurve2d_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcNurbsCurve2d_1();
  public delegate void SwigDelegateOdPrcNurbsCurve2d_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcNurbsCurve2d_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcNurbsCurve2d_4(IntPtr pStream);
  public delegate bool SwigDelegateOdPrcNurbsCurve2d_5();
  public delegate uint SwigDelegateOdPrcNurbsCurve2d_6();
}
}
