/*
 * Wraps a native PRC topology-context object in a managed class, holding its pointer and
 * forwarding each getter and setter (behaviour, granularity, tolerance, smallest thickness, scale,
 * bodies) to a P/Invoke entry point. After every native call, any pending native exception is
 * rethrown as a managed one. Managed subclasses can override virtual methods: the protected
 * constructor uses reflection to find which methods the runtime type overrides and passes native
 * code a callback delegate for each of those only. The public virtual overrides do the reverse,
 * calling an "explicit" native entry point when a subclass overrides the method, so that native
 * code runs its own implementation instead of dispatching back into managed code. Dispose frees
 * the native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Managed proxy for the native topology context; the base class receives the upcast pointer, while
/// this class keeps the original pointer for its own native calls.
/// </summary>
public class OdPrcTopoContext : OdPrcBase {
  /// <summary>
  /// Native pointer for this object; HandleRef keeps the wrapper reachable for the length of each
  /// P/Invoke call. It is reset to a zero handle by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to native code, one per overridable virtual method, numbered to
  /// match swigMethodTypesN and the argument order of director_connect. They are kept in fields so
  /// the garbage collector does not reclaim delegates that native code may still call; a null entry
  /// means the method is not overridden and native code uses its own implementation.
  /// </summary>
  private SwigDelegateOdPrcTopoContext_0 swigDelegate0;
  private SwigDelegateOdPrcTopoContext_1 swigDelegate1;
  private SwigDelegateOdPrcTopoContext_2 swigDelegate2;
  private SwigDelegateOdPrcTopoContext_3 swigDelegate3;
  private SwigDelegateOdPrcTopoContext_4 swigDelegate4;
  private SwigDelegateOdPrcTopoContext_5 swigDelegate5;
  private SwigDelegateOdPrcTopoContext_6 swigDelegate6;
  private SwigDelegateOdPrcTopoContext_7 swigDelegate7;
  private SwigDelegateOdPrcTopoContext_8 swigDelegate8;
  private SwigDelegateOdPrcTopoContext_9 swigDelegate9;
  private SwigDelegateOdPrcTopoContext_10 swigDelegate10;
  private SwigDelegateOdPrcTopoContext_11 swigDelegate11;
  private SwigDelegateOdPrcTopoContext_12 swigDelegate12;
  private SwigDelegateOdPrcTopoContext_13 swigDelegate13;
  private SwigDelegateOdPrcTopoContext_14 swigDelegate14;
  private SwigDelegateOdPrcTopoContext_15 swigDelegate15;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native object
  /// or just forgets it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcTopoContext(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any native call passes a null native
  /// pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcTopoContext obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();
  
  /// <summary>
  /// Clears the ownership flag before deleting, so a repeated Dispose cannot delete the native
  /// object twice. Zeroing the handle makes later calls see a null pointer, and the base part is
  /// disposed last, inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcTopoContext(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used only by managed subclasses: creates a fresh native object owned by this wrapper and then
  /// checks for a native construction error. Only after that are the overridden methods connected
  /// as callbacks and the delegates registered with DelegateHolder, which requires swigCPtr to be
  /// set first.
  /// </summary>
  protected OdPrcTopoContext() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcTopoContext(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool w = this.GetType() != typeof(OdPrcTopoContext);
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Each swigMethodTypesN array lists the exact parameter types of one overridable method, so the
  /// reflection lookup selects that overload and no other; an empty array stands for a
  /// parameterless method.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  public delegate global::System.IntPtr SwigDelegateOdPrcTopoContext_0(global::System.IntPtr protocolClass);
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateOdPrcTopoContext_1();
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  public delegate void SwigDelegateOdPrcTopoContext_2(global::System.IntPtr pSource);
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  public delegate int SwigDelegateOdPrcTopoContext_3();
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  public delegate bool SwigDelegateOdPrcTopoContext_4();
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateOdPrcTopoContext_5();
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  public delegate void SwigDelegateOdPrcTopoContext_6(global::System.IntPtr pGsNode);
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateOdPrcTopoContext_7();
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  public delegate uint SwigDelegateOdPrcTopoContext_8(global::System.IntPtr traits);
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  public delegate bool SwigDelegateOdPrcTopoContext_9(global::System.IntPtr wd);
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate void SwigDelegateOdPrcTopoContext_10(global::System.IntPtr vd);
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate uint SwigDelegateOdPrcTopoContext_11(global::System.IntPtr vd);
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  public delegate uint SwigDelegateOdPrcTopoContext_12();
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  public delegate void SwigDelegateOdPrcTopoContext_13(global::System.IntPtr pStream);
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  public delegate void SwigDelegateOdPrcTopoContext_14(global::System.IntPtr pStream);
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  };
  public delegate uint SwigDelegateOdPrcTopoContext_15();

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, covering public and
  /// non-public instance methods, and reports whether its declaring type is a subclass of
  /// OdPrcTopoContext. Example: a subclass that overrides prcType declares it itself, so the result
  /// is true. On a plain OdPrcTopoContext the declaring type is OdPrcTopoContext, and IsSubclassOf
  /// returns false for a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcTopoContext));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback: it wraps the incoming native class pointer, calls the managed
  /// queryX, and returns the raw handle of the result, or a zero handle when the result is null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass,false,false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever class descriptor the managed isA produces.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions thrown by a managed override are caught here and handed to the native error helpers
  /// instead of unwinding through the native caller. The OdEd input types are caught before
  /// OdError, since catch clauses are tried in order, and any other exception is passed on as its
  /// string form.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource,false,false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int because the callback delegate returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Same error handling as the void callbacks, but wrapped in a value-returning lambda. Each catch
  /// rethrows after reporting, so no path through the lambda ends without either a value or an
  /// exception.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
      return new System.Func<IntPtr>(() => { try { 
    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
        OdPrcModule_Globals.throw_native_OdError(error);
        throw error;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
        OdPrcModule_Globals.throw_native_OdError(error);
        throw error;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
        OdPrcModule_Globals.throw_native_OdError(error);
        throw error;
      } catch (global::System.Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } }).Invoke();
  }

  /// <summary>
  /// Wraps the native cache pointer, calls the managed setGsNode, and reports any exception to
  /// native code as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode,false,false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Passes the managed override's flags straight back to native code; exceptions here are not
  /// caught.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr traits) {
    return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(traits,false,false));
  }

  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr wd) {
    return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(wd,false,false));
  }

  /// <summary>
  /// Void draw callback; exceptions are reported to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr vd) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(vd,false,false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd,false,false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Stream callbacks for writing and reading; each wraps the native filer pointer before calling
  /// the managed prcOut or prcIn.
  /// </summary>
  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      this.prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream,false,false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      this.prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream,false,false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      OdPrcModule_Globals.throw_native_OdError(error);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Asks native code to cast an arbitrary object to this type and wraps the returned pointer; a
  /// pending native error is thrown only after the wrapper has been built.
  /// </summary>
  public static OdPrcTopoContext cast(OdRxObject pObj) {
    OdPrcTopoContext ret = Helpers.GetRXObject<OdPrcTopoContext>(OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of this type through the static native entry point.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides prcType, native code calls this method through the callback, so it
  /// must take the explicit entry point to get the base implementation; otherwise it would call
  /// back into the override. On a plain instance the ordinary virtual entry point is used.
  /// </summary>
  public override uint prcType() {
    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_prcTypeSwigExplicitOdPrcTopoContext(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as prcType, applied to the descriptor lookup.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_isASwigExplicitOdPrcTopoContext(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice; the protocol class is passed as a native pointer, or as a zero handle
  /// when it is null.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_queryXSwigExplicitOdPrcTopoContext(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance through the static factory and wraps the pointer that comes
  /// back.
  /// </summary>
  public static OdPrcTopoContext createObject() {
    OdPrcTopoContext ret = Helpers.GetRXObject<OdPrcTopoContext>(OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Serialises to the compressed filer, using the explicit entry point when a subclass overrides
  /// prcOut.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_prcOutSwigExplicitOdPrcTopoContext(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads from the compressed filer, with the same dispatch rule as prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_prcInSwigExplicitOdPrcTopoContext(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is passed unchanged; no range is checked on the managed side, so any checks happen
  /// natively and come back as a pending exception.
  /// </summary>
  public void setBehaviour(sbyte behaviour) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_setBehaviour(swigCPtr, behaviour);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public sbyte behaviour() {
    sbyte ret = OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_behaviour(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each setter and getter pair below forwards to its own native entry point and then rethrows any
  /// pending native error.
  /// </summary>
  public void setGranularity(double granularity) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_setGranularity(swigCPtr, granularity);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double granularity() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_granularity(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTolerance(double tolerance) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_setTolerance(swigCPtr, tolerance);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double tolerance() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_tolerance(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSmallestThickness(double smallest_thickness) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_setSmallestThickness(swigCPtr, smallest_thickness);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double smallestThickness() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_smallestThickness(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setScale(double scale) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_setScale(swigCPtr, scale);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double scale() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_scale(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// clearScale pairs with haveScale: after a clear, haveScale reports whether a scale is still set
  /// as native code sees it.
  /// </summary>
  public void clearScale() {
    OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_clearScale(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool haveScale() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_haveScale(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the smallest-thickness value; haveSmallestFaceThickness reports its presence.
  /// </summary>
  public void clearSmallestFaceThickness() {
    OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_clearSmallestFaceThickness(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool haveSmallestFaceThickness() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_haveSmallestFaceThickness(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear() {
    OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_clear(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the raw pointer of the id array, so a null array is sent as a zero pointer.
  /// </summary>
  public void setBodies(OdPrcObjectIdArray bodies) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_setBodies(swigCPtr, OdPrcObjectIdArray.getCPtr(bodies).Handle);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds one body id to the context through its native pointer.
  /// </summary>
  public void appendBody(OdPrcObjectId body) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_appendBody(swigCPtr, OdPrcObjectId.getCPtr(body));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned array wrapper is created with ownership false, so disposing it does not free the
  /// native array it points to.
  /// </summary>
  public OdPrcObjectIdArray bodies() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_bodies(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helper that takes a raw native pointer rather than a wrapper and returns the name the
  /// native side reports.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for each method the runtime type overrides and leaves the others null.
  /// Native code then calls back into managed code just for overridden methods and uses its own
  /// implementations for the rest.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcTopoContext_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcTopoContext_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcTopoContext_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcTopoContext_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcTopoContext_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcTopoContext_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcTopoContext_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcTopoContext_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcTopoContext_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcTopoContext_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcTopoContext_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcTopoContext_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcTopoContext_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcTopoContext_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcTopoContext_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcTopoContext_15(SwigDirectorMethodprcType);
    // All sixteen delegates are passed in the fixed index order that the native side expects, with
    // nulls included.
    OdPrcModule_GlobalsPINVOKE.OdPrcTopoContext_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

}

}
