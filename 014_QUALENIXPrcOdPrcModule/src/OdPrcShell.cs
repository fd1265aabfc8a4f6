/*
 * Wraps a native shell object, which holds a list of faces and a closed flag, behind a managed
 * class that keeps a pointer to it. Each method passes that pointer to a native entry point and
 * then rethrows any exception the native side has queued. When a managed subclass is built through
 * the protected constructor, reflection finds which of six virtual methods the subclass overrides.
 * Delegates for those methods are handed to native code, so native calls come back into the
 * managed override. The public virtual methods then pick an explicit native entry point whenever
 * an override exists.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Prc.OdPrcModule {

public class OdPrcShell : OdPrcTopoItem {
  /// <summary>
  /// Native pointer typed as this class. The base class receives the upcast pointer instead.
  /// Dispose sets it to zero, which makes later Dispose calls skip the delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates stay in fields for as long as native code may call them. A delegate stays null
  /// when its method is not overridden.
  /// </summary>
  private SwigDelegateOdPrcShell_0 swigDelegate0;
  private SwigDelegateOdPrcShell_1 swigDelegate1;
  private SwigDelegateOdPrcShell_2 swigDelegate2;
  private SwigDelegateOdPrcShell_3 swigDelegate3;
  private SwigDelegateOdPrcShell_4 swigDelegate4;
  private SwigDelegateOdPrcShell_5 swigDelegate5;
  private object locker = new object();

  /// <summary>
  /// The base class gets the pointer converted by the upcast call, while this class keeps the
  /// original. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcShell(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcShell_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcShell obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once, and only if this wrapper owns it. The base Dispose
  /// runs in every case, including when the pointer is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second pass through Dispose cannot
          // delete the same object again.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcShell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native shell owned by this wrapper. The constructor is protected, so only
  /// subclasses reach this path and connect their overrides to the native object.
  /// </summary>
  protected OdPrcShell() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcShell(), true) {
    // The native creation is checked for a pending error first, so a failed creation throws before
    // any delegates are connected.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool created = typeof(OdPrcShell) != this.GetType();
    // Must run after the chained constructor has set swigCPtr, because the connect call passes
    // that pointer to native code.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager dirMemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction curMemTransaction = dirMemoryManager.GetCurrentTransaction();
  }

  public override uint prcType() {
    // When a subclass overrides prcType, the explicit entry point is used. A call that reaches
    // this base implementation, such as base.prcType() from the override, then does not dispatch
    // back through the connected delegate into the override.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes3) ? OdPrcModule_GlobalsPINVOKE.OdPrcShell_prcTypeSwigExplicitOdPrcShell(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcShell_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcShell cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Wraps whatever pointer the native cast returns for the given object's pointer. A null pObj
    // is passed on as a zero handle by getCPtr.
    OdPrcShell ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcShell>(OdPrcModule_GlobalsPINVOKE.OdPrcShell_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so it needs no instance pointer. It returns the wrapper for the class descriptor
    // shared by the type.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcShell_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Chooses between entry points by the same override rule as prcType.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcShell_isASwigExplicitOdPrcShell(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcShell_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The protocol class is passed as its native pointer. A null argument becomes a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcShell_queryXSwigExplicitOdPrcShell(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcShell_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcShell createObject() {
    // Builds a shell on the native side and returns its wrapper. Unlike the protected constructor,
    // it connects no overrides.
    OdPrcShell ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcShell>(OdPrcModule_GlobalsPINVOKE.OdPrcShell_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Both branches pass the filer's native pointer. The override check only chooses which native
    // entry point receives it.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcShell_prcOutSwigExplicitOdPrcShell(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcShell_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5)) OdPrcModule_GlobalsPINVOKE.OdPrcShell_prcInSwigExplicitOdPrcShell(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcShell_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the face's native pointer. A null face arrives as a zero handle.
  /// </summary>
  public void addFace(OdPrcFace pFace) {
    OdPrcModule_GlobalsPINVOKE.OdPrcShell_addFace(swigCPtr, OdPrcFace.getCPtr(pFace));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaces(OdPrcFacePtrArray arrFaces) {
    // Hands the whole array to the native setter as a single pointer.
    OdPrcModule_GlobalsPINVOKE.OdPrcShell_setFaces(swigCPtr, OdPrcFacePtrArray.getCPtr(arrFaces));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcFacePtrArray faces() {
    // Wraps the native pointer returned for the face array.
    OdPrcFacePtrArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdPrcFacePtrArray>(OdPrcModule_GlobalsPINVOKE.OdPrcShell_faces(swigCPtr), false, false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcBaseTopology baseTopology() {
    // Passes false as the ownership flag, so disposing the returned wrapper does not delete the
    // native topology data.
    OdPrcBaseTopology ret = new OdPrcBaseTopology(OdPrcModule_GlobalsPINVOKE.OdPrcShell_baseTopology__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given value as the closed flag.
  /// </summary>
  public void setShellIsClosed(bool shell_is_closed) {
    OdPrcModule_GlobalsPINVOKE.OdPrcShell_setShellIsClosed(swigCPtr, shell_is_closed);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool shellIsClosed() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcShell_shellIsClosed(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool updateShellIsClosedFlag() {
    // Returns the native call's boolean result directly.
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcShell_updateShellIsClosedFlag(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called before any wrapper exists for
  /// that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcShell_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only methods that the runtime type overrides get a delegate. The rest are passed as null in
  /// the single connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcShell_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcShell_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcShell_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcShell_3(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcShell_4(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcShell_5(SwigDirectorMethodprcIn);
    OdPrcModule_GlobalsPINVOKE.OdPrcShell_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Looks up an instance method, public or not, whose parameter types match exactly. It reports
  /// true only when that method is declared in a strict subclass. Example: for a subclass that
  /// overrides prcType, the declaring type is the subclass, so the result is true. For a plain
  /// OdPrcShell, the declaring type is OdPrcShell itself and IsSubclassOf returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcShell));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming pointer, runs the managed queryX, and returns
  /// the native handle of the result. A null result gives a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Catches every managed exception and turns it into a native error, so none escapes into native
  /// code. The catches run from the most specific type to Exception, whose text is passed on as a
  /// string.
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
} catch (Exception e) {
OdPrcModule_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// Returns the managed prcType result to native code. It has no catch, unlike the stream and copy
  /// callbacks.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Wraps the native filer pointer and runs the managed prcOut. Exceptions are converted as in the
  /// copyFrom callback.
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
} catch (Exception e) {
OdPrcModule_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// Mirrors the prcOut callback, but runs prcIn.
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
} catch (Exception e) {
OdPrcModule_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// Parameter lists used to find overrides. Index N pairs with delegate N, so slot 2 belongs to
  /// copyFrom, which has no public wrapper here.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdPrcCompressedFiler) };
  /// <summary>
  /// Native-facing callback signatures. Objects cross the boundary as IntPtr values and are wrapped
  /// again on the managed side.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcShell_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcShell_1();
  public delegate void SwigDelegateOdPrcShell_2(IntPtr pSource);
  public delegate uint SwigDelegateOdPrcShell_3();
  public delegate void SwigDelegateOdPrcShell_4(IntPtr pStream);
  public delegate void SwigDelegateOdPrcShell_5(IntPtr pStream);
}

}
