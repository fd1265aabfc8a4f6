/*
 * Wraps a native wire-edge object held through a pointer and lets subclasses override six of its
 * virtual operations from managed code. Each public method calls a native entry point with the
 * stored handle, then checks the shared pending-exception slot and rethrows any error recorded
 * during that call. When a subclass is built through the protected constructor, reflection finds
 * which of the six methods it overrides. Delegates for those methods are handed to native code,
 * which calls back into the override. Each native entry point with "Explicit" in its name is used
 * when an override exists.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdPrcWireEdge : OdPrcTopoItem {
  /// <summary>
  /// Native pointer for this object, paired with the wrapper so the wrapper stays reachable during
  /// calls. Dispose resets it to a zero handle, and the zero value keeps a second Dispose from
  /// deleting again.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates are kept in fields because native code stores them after
  /// SwigDirectorConnect. Without a managed reference the garbage collector could collect a
  /// delegate that native code still calls. Fields for methods the subclass does not override stay
  /// null.
  /// </summary>
  private SwigDelegateOdPrcWireEdge_0 swigDelegate0;
  private SwigDelegateOdPrcWireEdge_1 swigDelegate1;
  private SwigDelegateOdPrcWireEdge_2 swigDelegate2;
  private SwigDelegateOdPrcWireEdge_3 swigDelegate3;
  private SwigDelegateOdPrcWireEdge_4 swigDelegate4;
  private SwigDelegateOdPrcWireEdge_5 swigDelegate5;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcWireEdge(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcWireEdge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, so a repeated or concurrent call under
  /// the same lock cannot delete twice. base.Dispose runs even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcWireEdge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. A native construction error must be rethrown
  /// before callbacks are wired, since the handle would be unusable. The delegates must exist
  /// before DelegateHolder is given this instance.
  /// </summary>
  protected OdPrcWireEdge() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcWireEdge(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcWireEdge>(this);
	QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();   
  }

  public override uint prcType() {
    // When a subclass overrides prcType, the explicit native variant is called. A base call from
    // the override then runs the native implementation instead of dispatching back into the
    // override. Otherwise the ordinary virtual native call is used.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes3) ? OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_prcTypeSwigExplicitOdPrcWireEdge(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_prcType(swigCPtr));
    // Native failures do not throw across the boundary. They are recorded and must be checked
    // right after each call, or the error would surface at some later, unrelated call.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcWireEdge cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks the native side to cast the given object's pointer and wraps the result as an
    // OdPrcWireEdge. Passing null sends a zero handle.
    OdPrcWireEdge ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcWireEdge>(
		OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),
		true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the native class descriptor shared by this type, with no instance needed.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
		OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_desc(),
		false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_isASwigExplicitOdPrcWireEdge(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_isA(swigCPtr)),
		false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_queryXSwigExplicitOdPrcWireEdge(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))),
		false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcWireEdge createObject() {
    // Creates a new native instance through the native factory, without the subclass callback
    // wiring done by the protected constructor.
    OdPrcWireEdge ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcWireEdge>(
		OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_createObject(),
		true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes through the given filer. The same override check as prcType chooses between the
    // explicit and the virtual native call.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_prcOutSwigExplicitOdPrcWireEdge(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads through the given filer, choosing the native entry point as prcOut does.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5)) OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_prcInSwigExplicitOdPrcWireEdge(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcContentWireEdge contentWireEdge() {
    // Passes false as the ownership argument, so by this class's Dispose pattern the returned
    // wrapper does not delete the native content.
    OdPrcContentWireEdge ret = new OdPrcContentWireEdge(OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_contentWireEdge__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Example: a subclass that overrides only prcOut gets swigDelegate4 set, and the other five stay
  /// null. Native code then calls back only for prcOut and uses its own implementations for the
  /// rest. The argument order in the connect call must match the delegate numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcWireEdge_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcWireEdge_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcWireEdge_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcWireEdge_3(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcWireEdge_4(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcWireEdge_5(SwigDirectorMethodprcIn);
    OdPrcModule_GlobalsPINVOKE.OdPrcWireEdge_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup uses the runtime type, the exact method name and exact parameter types, including
    // non-public instance methods.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdPrcWireEdge itself. The result is true only when the method
    // found is declared in a class derived from it. For a plain OdPrcWireEdge instance every check
    // is therefore false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcWireEdge));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native pointer, dispatches to the virtual queryX and returns the raw
    // handle. A null result becomes a zero pointer through getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false)); 
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(ret).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = isA(); 
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Called from native code when copyFrom is overridden. Each exception is caught and converted
  /// into a native error or a native exception string, so no managed exception crosses into native
  /// frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try
    {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false)); 
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    // Returns the overriding prcType result directly to the native caller.
    return prcType(); 
  }

  /// <summary>
  /// Converts exceptions from an overriding prcOut the same way copyFrom does.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts exceptions from an overriding prcIn the same way copyFrom does.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Signatures of the six native callback slots. The number in each name matches its field, its
  /// swigMethodTypes array and its position in the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcWireEdge_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcWireEdge_1();
  public delegate void SwigDelegateOdPrcWireEdge_2(IntPtr pSource);
  public delegate uint SwigDelegateOdPrcWireEdge_3();
  public delegate void SwigDelegateOdPrcWireEdge_4(IntPtr pStream);
  public delegate void SwigDelegateOdPrcWireEdge_5(IntPtr pStream);

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod, indexed like the delegates. An empty
  /// array selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(OdPrcCompressedFiler) };
}

}
