/*
 * Wraps a native PRC edge object so managed code can read and set its start and end vertices, its
 * tolerance and its wire-edge content, and can read or write it through a compressed filer. Each
 * call forwards swigCPtr to a native entry point, then checks the pending-exception flag and
 * rethrows any native error as a managed exception. Overridable members choose a native entry per
 * call by checking, through reflection, whether a subclass overrides them. The protected
 * constructor registers delegates so native code can call back into those overrides, and each
 * callback turns the native pointer arguments back into wrappers.
 */
namespace QUALENIX.Prc.OdPrcModule {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

            using QUALENIX.Kernel.TD_RootIntegrated;
public
class OdPrcEdge : OdPrcTopoItem {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class receives the upcast pointer
  /// instead. HandleRef keeps this wrapper reachable until each P/Invoke call returns, and Dispose
  /// sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The callback delegates are kept in fields so they stay reachable as long as this wrapper,
  /// because native code holds them after director_connect. Each one stays null unless a subclass
  /// overrides the matching method.
  /// </summary>
  private SwigDelegateOdPrcEdge_0 swigDelegate0;
  private SwigDelegateOdPrcEdge_1 swigDelegate1;
  private SwigDelegateOdPrcEdge_2 swigDelegate2;
  private SwigDelegateOdPrcEdge_3 swigDelegate3;
  private SwigDelegateOdPrcEdge_4 swigDelegate4;
  private SwigDelegateOdPrcEdge_5 swigDelegate5;
  object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcEdge(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcEdge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcEdge obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safe to call more than once: ownership is cleared before the native delete, and the handle is
  /// zeroed, so a second call skips both. The handle is cleared even when the native object is not
  /// owned, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcEdge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created and owned before the body runs, so swigCPtr is already set when
  /// SwigDirectorConnect passes it to director_connect. The pending-exception check runs first, so
  /// no delegates are connected if creation failed.
  /// </summary>
  protected OdPrcEdge() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcEdge(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public  override uint prcType()
  {
    // For a plain OdPrcEdge, reflection finds OdPrcEdge.prcType itself, and IsSubclassOf on its
    // own type is false, so the plain entry is used. For a subclass that overrides prcType, the
    // SwigExplicit entry is used instead. The check runs on every call.
    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes3) ? OdPrcModule_GlobalsPINVOKE.OdPrcEdge_prcTypeSwigExplicitOdPrcEdge(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcEdge_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcEdge cast(OdRxObject pObj) {
    // A null pObj is passed as a zero handle by OdRxObject.getCPtr.
    OdPrcEdge ret = Helpers.GetRXObject<OdPrcEdge>(OdPrcModule_GlobalsPINVOKE.OdPrcEdge_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcEdge_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  override OdRxClass isA()
  {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcEdge_isASwigExplicitOdPrcEdge(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcEdge_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  override OdRxObject queryX(OdRxClass protocolClass)
  {
    // The same override check as prcType, keyed to the OdRxClass parameter list in
    // swigMethodTypes0; a null protocolClass is passed as a zero handle.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcEdge_queryXSwigExplicitOdPrcEdge(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcEdge_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcEdge createObject() {
    OdPrcEdge ret = Helpers.GetRXObject<OdPrcEdge>(OdPrcModule_GlobalsPINVOKE.OdPrcEdge_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  override void prcOut(OdPrcCompressedFiler pStream)
  {
    // prcOut and prcIn are chosen the same way, each with its own one-parameter type list,
    // swigMethodTypes4 and swigMethodTypes5.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcEdge_prcOutSwigExplicitOdPrcEdge(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcEdge_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public  override void prcIn(OdPrcCompressedFiler pStream)
  {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5)) OdPrcModule_GlobalsPINVOKE.OdPrcEdge_prcInSwigExplicitOdPrcEdge(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcEdge_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void setEndVertex(OdPrcTopoItem pEndVertex)
  {
    // The vertex is passed by its native pointer; a null argument becomes a zero handle.
    OdPrcModule_GlobalsPINVOKE.OdPrcEdge_setEndVertex(swigCPtr, OdPrcTopoItem.getCPtr(pEndVertex));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public  OdPrcTopoItem vertexEnd()
  {
    OdPrcTopoItem ret = Helpers.GetRXObject<OdPrcTopoItem>(OdPrcModule_GlobalsPINVOKE.OdPrcEdge_vertexEnd(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setStartVertex(OdPrcTopoItem pStartVertex)
  {
    OdPrcModule_GlobalsPINVOKE.OdPrcEdge_setStartVertex(swigCPtr, OdPrcTopoItem.getCPtr(pStartVertex));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public  OdPrcTopoItem vertexStart()
  {
    OdPrcTopoItem ret = Helpers.GetRXObject<OdPrcTopoItem>(OdPrcModule_GlobalsPINVOKE.OdPrcEdge_vertexStart(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  OdPrcContentWireEdge contentWireEdge()
  {
    // Unlike the vertex getters, this wraps the returned pointer directly rather than through
    // Helpers.GetRXObject, and passes false for memory ownership.
    OdPrcContentWireEdge ret = new OdPrcContentWireEdge(OdPrcModule_GlobalsPINVOKE.OdPrcEdge_contentWireEdge__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setTolerance(double tolerance)
  {
    // The value goes to native code as given; nothing here checks its range.
    OdPrcModule_GlobalsPINVOKE.OdPrcEdge_setTolerance(swigCPtr, tolerance);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public  double tolerance()
  {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcEdge_tolerance(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any wrapper exists for
  /// that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcEdge_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures for native code: object arguments and results are raw pointers, and the
  /// number suffix matches the swigDelegate field and swigMethodTypes array with the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcEdge_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcEdge_1();
  public delegate void SwigDelegateOdPrcEdge_2(IntPtr pSource);
  public delegate uint SwigDelegateOdPrcEdge_3();
  public delegate void SwigDelegateOdPrcEdge_4(IntPtr pStream);
  public delegate void SwigDelegateOdPrcEdge_5(IntPtr pStream);

  /// <summary>
  /// Exact parameter lists used by reflection to find each overridable method; the empty arrays
  /// match the parameterless isA and prcType, and swigMethodTypes2 matches copyFrom(OdRxObject).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdPrcCompressedFiler) };

  /// <summary>
  /// All six delegates are passed in a fixed order; those left null tell the native side that the
  /// method is not overridden.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdPrcEdge_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdPrcEdge_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdPrcEdge_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdPrcEdge_3(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdPrcEdge_4(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdPrcEdge_5(SwigDirectorMethodprcIn);
    OdPrcModule_GlobalsPINVOKE.OdPrcEdge_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The search covers public and non-public instance methods on the runtime type with exactly
    // the given parameter types. For a subclass that overrides prcIn, it returns the subclass
    // method, whose declaring type derives from OdPrcEdge, so the result is true.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcEdge));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The native argument is wrapped and passed to the virtual queryX; a null result comes back as
    // IntPtr.Zero through getCPtr.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every managed exception is caught here so none escapes into native code. The three
  /// OdError-family types are passed on as native OdErrors, and anything else is passed on as its
  /// ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the virtual prcType result directly; unlike the stream callbacks, there is no
  /// exception translation here.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Wraps the native stream pointer and calls the virtual prcOut, translating exceptions as in
  /// SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The prcIn counterpart of SwigDirectorMethodprcOut, with the same wrapping and exception
  /// translation.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }
}

} // namespace QUALENIX.Prc.OdPrcModule
