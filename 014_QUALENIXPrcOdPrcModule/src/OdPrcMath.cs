/*
 * Wraps a native math object behind a managed class: each instance holds a handle to the native
 * object, forwards each public call through the P/Invoke layer, and rethrows any exception the
 * native side left pending. Managed subclasses can override queryX, isA, copyFrom, prcOut and
 * prcIn. The protected constructor detects those overrides by reflection and registers delegates
 * so native code calls back into them. Calls made from the managed side choose between the plain
 * native entry and an explicit one, depending on whether an override exists. Dispose releases the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {
using System;
using System.Runtime.InteropServices;

using global::QUALENIX.Kernel.TD_RootIntegrated;

public class OdPrcMath : global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class receives the upcast pointer
  /// separately, so the two handles can differ. Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
  /// object. This constructor connects no overrides, so a subclass instance built through it gets
  /// no callbacks from native code.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMath(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMath_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for native calls. A null wrapper maps to a zero handle rather than
  /// throwing, so native code receives a null pointer.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMath obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so two concurrent calls cannot both delete. The ownership
  /// flag is cleared before the delete and the handle is zeroed after it. A second call therefore
  /// finds a zero handle and only passes on to the base, and an unowned wrapper forgets its handle
  /// without deleting.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcMath(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base level can release its own state.
      base.Dispose(disposing);
    }
  }

  private object locker = new object();

  /// <summary>
  /// Used when a managed subclass is constructed: it allocates a new native object owned by this
  /// wrapper and then wires up the overrides. The pending-exception check comes before
  /// SwigDirectorConnect, so a failed allocation throws before any callback is registered.
  /// </summary>
  protected OdPrcMath() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMath(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool sharedIns = this.GetType() != typeof(OdPrcMath);
    SwigDirectorConnect();
global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memManager = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
global::QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mTransaction = memManager.GetCurrentTransaction();  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the result. A null pObj reaches native
  /// code as whatever handle OdRxObject.getCPtr gives for null.
  /// </summary>
  public static OdPrcMath cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcMath ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath>(OdPrcModule_GlobalsPINVOKE.OdPrcMath_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw into managed frames, so an error raised there is recorded and
    // rethrown here after the call returns. Every wrapper method repeats this check.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the class descriptor for this type from native code; it is not tied to any instance.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMath_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this version runs only through a base call from that override.
  /// It then uses the explicit native entry, which runs this class's implementation instead of
  /// dispatching back into the override and looping. Without an override the ordinary virtual entry
  /// is used.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath_isASwigExplicitOdPrcMath(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMath_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as isA, with protocolClass passed as its raw handle.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath_queryXSwigExplicitOdPrcMath(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMath_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Goes through the native factory rather than the protected constructor, so it does not run
  /// SwigDirectorConnect.
  /// </summary>
  public static OdPrcMath createObject() {
    OdPrcMath ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath>(OdPrcModule_GlobalsPINVOKE.OdPrcMath_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this object to the compressed stream, choosing between the explicit and virtual entries
  /// by the same rule as isA. prcIn below reads with the same pattern.
  /// </summary>
  public virtual void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcMath_prcOutSwigExplicitOdPrcMath(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMath_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcMath_prcInSwigExplicitOdPrcMath(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMath_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it can name the native class behind a raw pointer before any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMath_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for each method a subclass overrides, leaving the others null, and
  /// passes all five slots to native code in a fixed order: queryX, isA, copyFrom, prcOut, prcIn.
  /// That order and the index suffixes must stay matched with the delegate types and
  /// swigMethodTypes arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMath_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMath_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMath_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcMath_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcMath_4(SwigDirectorMethodprcIn);
    OdPrcModule_GlobalsPINVOKE.OdPrcMath_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Looks up the instance method, public or not, by name and exact parameter types on the runtime
  /// type, and reports whether its most derived declaration lies in a subclass. For a plain
  /// OdPrcMath the declaring type is OdPrcMath itself, so the result is false. For a subclass
  /// overriding prcOut(OdPrcCompressedFiler) the declaring type is that subclass, so the result is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMath));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when it dispatches queryX. It wraps the incoming pointer, runs the
  /// managed override and hands back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmpRet = queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false));
    IntPtr swigRet = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(tmpRet).Handle;
    return swigRet;
  }

  private IntPtr SwigDirectorMethodisA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmpRet = isA();
    IntPtr swigRet = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(tmpRet).Handle;
    return swigRet;
  }

  /// <summary>
  /// Callback for copyFrom. Exceptions are caught here so none unwinds through native frames: the
  /// library error types go to throw_native_OdError, and any other exception is reduced to its
  /// ToString text for throw_native_exception_string. Catch order runs from the narrowest listed
  /// types to System.Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
    copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for prcOut, with the same exception translation as copyFrom. prcIn below does the
  /// same for reading.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
    prcOut(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch(OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
    prcIn(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch(OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }


  /// <summary>
  /// Delegate signatures the native side calls back through. Managed objects cross as IntPtr, and
  /// each suffix index matches the slot passed to OdPrcMath_director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcMath_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcMath_1();
  public delegate void SwigDelegateOdPrcMath_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcMath_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcMath_4(IntPtr pStream);

  /// <summary>
  /// Delegates marshalled to native code must stay reachable while native code can still call them,
  /// so they are kept in fields rather than locals.
  /// </summary>
  private SwigDelegateOdPrcMath_0 swigDelegate0;
  private SwigDelegateOdPrcMath_1 swigDelegate1;
  private SwigDelegateOdPrcMath_2 swigDelegate2;
  private SwigDelegateOdPrcMath_3 swigDelegate3;
  private SwigDelegateOdPrcMath_4 swigDelegate4;
  /// <summary>
  /// Parameter type lists for the reflection lookup, matching the delegates index for index.
  /// swigMethodTypes1 is empty because isA takes no arguments.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdPrcCompressedFiler) };
}
}
