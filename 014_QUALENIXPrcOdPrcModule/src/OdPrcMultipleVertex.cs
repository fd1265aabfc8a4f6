/*
 * Exposes a native PRC multiple-vertex topology item to .NET as a SWIG director wrapper. The
 * wrapper keeps a native pointer, and each public call goes through OdPrcModule_GlobalsPINVOKE and
 * then raises any exception the native side left pending. Subclasses can override queryX, isA,
 * copyFrom, prcType, prcOut and prcIn. At construction, reflection finds which of these a subclass
 * overrides, and only those get callback delegates registered with the native object. Native code
 * then calls back into managed overrides through the SwigDirectorMethod* thunks.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Prc.OdPrcModule {

public class OdPrcMultipleVertex : OdPrcTopoItem {
  /// <summary>
  /// Handle to the native object as this class sees it; the base class is given the upcast pointer
  /// instead.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMultipleVertex(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMultipleVertex obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before the native delete, and the handle is zeroed afterwards, so a
    // second Dispose finds a zero handle and deletes nothing again.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcMultipleVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native object this wrapper owns; director wiring must follow creation, because
  /// connecting needs the live swigCPtr.
  /// </summary>
  protected OdPrcMultipleVertex() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMultipleVertex(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers delegates only for overridden virtuals; without this, native calls would never
    // reach a subclass's overrides.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override uint prcType() {
    // When a subclass overrides prcType, the explicit native entry is used so the native
    // implementation runs directly instead of being sent back through the director into the
    // managed override again.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes3)) ? OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_prcTypeSwigExplicitOdPrcMultipleVertex(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdPrcMultipleVertex cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts any RX object to this type through the native cast; the result comes from
    // GetRXObject with both flags true, unlike desc and isA, which pass false first.
    OdPrcMultipleVertex ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMultipleVertex>(OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Same override test as prcType: a subclass override selects the explicit native entry,
    // otherwise the normal virtual native call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_isASwigExplicitOdPrcMultipleVertex(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The protocol class's native pointer is passed through; the returned object is wrapped with
    // the same flags as isA.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_queryXSwigExplicitOdPrcMultipleVertex(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcMultipleVertex createObject() {
    // Creates a fresh native instance and wraps it with the same flags as cast.
    OdPrcMultipleVertex ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMultipleVertex>(OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes this item to the compressed PRC stream, choosing the explicit entry when a subclass
    // overrides prcOut.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_prcOutSwigExplicitOdPrcMultipleVertex(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads this item from the compressed PRC stream; the choice between native entries works as
    // in prcOut.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5)) OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_prcInSwigExplicitOdPrcMultipleVertex(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray points() {
    // The array wrapper is created with cMemoryOwn false, so disposing it never deletes the native
    // array.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_points__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new OdPrcBaseTopology baseTopology() {
    // Returns a non-owning wrapper, like points; `new` hides the base class's baseTopology.
    OdPrcBaseTopology ret = new OdPrcBaseTopology(OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_baseTopology__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Static lookup of the native class name for a raw pointer; it does not need a wrapper
    // instance.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setpoints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray value) {
    // Passes the array's native pointer to the native setter.
    OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_setpoints(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Delegates are kept in fields while the native object holds their function pointers, so the
  /// garbage collector cannot reclaim them; fields for methods a subclass does not override stay
  /// null.
  /// </summary>
  private SwigDelegateOdPrcMultipleVertex_0 swigDelegate0;
  private SwigDelegateOdPrcMultipleVertex_1 swigDelegate1;
  private SwigDelegateOdPrcMultipleVertex_2 swigDelegate2;
  private SwigDelegateOdPrcMultipleVertex_3 swigDelegate3;
  private SwigDelegateOdPrcMultipleVertex_4 swigDelegate4;
  private SwigDelegateOdPrcMultipleVertex_5 swigDelegate5;

  /// <summary>
  /// Delegate numbers match swigMethodTypes indices and the argument order of director_connect: 0
  /// queryX, 1 isA, 2 copyFrom, 3 prcType, 4 prcOut, 5 prcIn.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcMultipleVertex_0(IntPtr protocolClass);

  public delegate IntPtr SwigDelegateOdPrcMultipleVertex_1();

  public delegate void SwigDelegateOdPrcMultipleVertex_2(IntPtr pSource);

  public delegate uint SwigDelegateOdPrcMultipleVertex_3();

  public delegate void SwigDelegateOdPrcMultipleVertex_4(IntPtr pStream);

  public delegate void SwigDelegateOdPrcMultipleVertex_5(IntPtr pStream);

  private object locker = new object();

  /// <summary>
  /// Each check uses the signature array with the same index, so only overridden methods get a
  /// callback.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMultipleVertex_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMultipleVertex_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMultipleVertex_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcMultipleVertex_3(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcMultipleVertex_4(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcMultipleVertex_5(SwigDirectorMethodprcIn);
    // Null delegates are passed for methods that are not overridden, and the native object keeps
    // its own behaviour for those slots.
    OdPrcModule_GlobalsPINVOKE.OdPrcMultipleVertex_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up an instance method, public or not, with exactly these parameter types on the
    // runtime type.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the found method is declared below OdPrcMultipleVertex. For example, a class
    // MyVertex that overrides prcType yields MyVertex.prcType, and MyVertex is a subclass, so the
    // result is true; on a plain OdPrcMultipleVertex the declaring type is this class or a base,
    // so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMultipleVertex));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native class pointer, runs the managed queryX virtually, and hands back
    // the result's raw handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the class reported by the managed isA.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // Calls the managed copyFrom on a wrapper around the source pointer.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } 
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // Managed exceptions are not allowed to escape into native code. OdEdEmptyInput,
      // OdEdOtherInput and OdError are each passed to throw_native_OdError, and catch order
      // matters because the most specific handler must come first.
      OdPrcModule_Globals.throw_native_OdError(e);
    } 
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } 
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other exception reaches native code only as its ToString text.
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    // Calls the managed prcType virtually, so the subclass override runs.
    return prcType();
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      // Wraps the native filer pointer and runs the managed prcOut; exceptions are converted as in
      // the copyFrom thunk.
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } 
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } 
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } 
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      // Same pattern for prcIn: wrap the stream, call virtually, and convert exceptions.
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } 
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } 
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } 
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter signatures for the reflection lookup; each index matches a delegate number, so an
  /// override with a different parameter list is not detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdPrcCompressedFiler) };
}

}
