/*
 * Wraps a native one-dimensional math function object that combines other functions, and lets a
 * managed subclass override its virtual methods. Each public member calls into
 * OdPrcModule_GlobalsPINVOKE and then rethrows any exception recorded during that native call. The
 * protected parameterless constructor creates and owns a native object and wires director
 * callbacks. Each callback goes to the subclass only if the subclass overrides the matching
 * method. The overrides themselves choose between the normal native entry and an explicit one, so
 * a subclass that calls its base method does not loop back into itself.
 */
namespace QUALENIX.Prc.OdPrcModule {
using global::System;
using global::System.Runtime.InteropServices;

public class OdPrcMath1dCombination : OdPrcMath1d {
  /// <summary>
  /// Handle to this class's own native pointer; the base class gets the upcast pointer instead.
  /// Dispose sets it to zero, and getCPtr returns it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker;
  /// <summary>
  /// Director delegate fields, indexed 0 to 6 like the swigMethodTypes arrays and the delegate
  /// types. A field stays null unless SwigDirectorConnect finds an override. Because they are
  /// fields, the delegates stay reachable as long as this wrapper is.
  /// </summary>
  private SwigDelegateOdPrcMath1dCombination_0 swigDelegate0;
  private SwigDelegateOdPrcMath1dCombination_1 swigDelegate1;
  private SwigDelegateOdPrcMath1dCombination_2 swigDelegate2;
  private SwigDelegateOdPrcMath1dCombination_3 swigDelegate3;
  private SwigDelegateOdPrcMath1dCombination_4 swigDelegate4;
  private SwigDelegateOdPrcMath1dCombination_5 swigDelegate5;
  private SwigDelegateOdPrcMath1dCombination_6 swigDelegate6;
  /// <summary>
  /// Exact parameter-type lists used to find overrides by reflection; index n belongs to delegate
  /// n. A list that does not match the managed signature would hide that override.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(double) };

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMath1dCombination(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_SWIGUpcast(cPtr), cMemoryOwn) {
    this.locker = new object();
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMath1dCombination obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, and the handle is then zeroed. A
  /// second Dispose sees a zero handle, skips the delete and only calls base.Dispose, so the native
  /// object is deleted at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(this.swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcMath1dCombination(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Callback signatures handed to native code; object arguments and results travel as raw
  /// pointers.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdPrcMath1dCombination_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcMath1dCombination_1();
  public delegate void SwigDelegateOdPrcMath1dCombination_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateOdPrcMath1dCombination_3(global::System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcMath1dCombination_4(global::System.IntPtr pStream);
  public delegate uint SwigDelegateOdPrcMath1dCombination_5();
  public delegate double SwigDelegateOdPrcMath1dCombination_6(double dParam);

  /// <summary>
  /// Only this constructor creates the native object with ownership set to true. The
  /// pending-exception check comes before SwigDirectorConnect, so a failed native construction
  /// throws before any callbacks are registered.
  /// </summary>
  protected OdPrcMath1dCombination() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMath1dCombination(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands this instance, with its connected director delegates, to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
  QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
  QUALENIX.Kernel.TD_RootIntegrated.OdUUID curUUID = memoryMgr.GetCurrentTransaction();
  }

  public override uint prcType() {
    // When a subclass overrides prcType, the explicit entry runs the native base implementation
    // directly. This is what a subclass reaches through base.prcType(). The normal entry would
    // dispatch virtually, go back through the director and recurse into the override.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_prcTypeSwigExplicitOdPrcMath1dCombination(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcMath1dCombination cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts through the native cast and wraps the resulting pointer. The exception check runs
    // after wrapping, so a native failure still surfaces here.
    OdPrcMath1dCombination ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1dCombination>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the native class descriptor; it needs no instance or handle.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Same explicit-versus-virtual choice as prcType. The returned descriptor pointer is wrapped
    // with the first GetRXObject flag false, as desc does.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_isASwigExplicitOdPrcMath1dCombination(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The protocol class is passed as its raw handle, and null becomes a zero pointer through
    // getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_queryXSwigExplicitOdPrcMath1dCombination(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcMath1dCombination createObject() {
    OdPrcMath1dCombination ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1dCombination>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through the native filer. When overridden, the explicit entry keeps base.prcOut from
  /// re-entering the managed override.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_prcOutSwigExplicitOdPrcMath1dCombination(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the object from the filer, with the same override handling as prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_prcInSwigExplicitOdPrcMath1dCombination(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// For example, a subclass overriding evaluate(double) that returns base.evaluate(t) * 2 reaches
  /// the explicit native entry here, gets the native value and doubles it, with no recursion.
  /// </summary>
  public override double evaluate(double dParam) {
    double ret = (SwigDerivedClassHasMethod("evaluate", swigMethodTypes6) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_evaluateSwigExplicitOdPrcMath1dCombination(swigCPtr, dParam) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_evaluate(swigCPtr, dParam));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcCombinationFunctionArray combinationFunctions() {
    // The array wrapper is built with false as its second argument, the position that this class's
    // own constructor uses for memory ownership.
    OdPrcCombinationFunctionArray ret = new OdPrcCombinationFunctionArray(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_combinationFunctions__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base static by name; it works on a raw pointer, so it can be called before any
  /// wrapper exists.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods a subclass overrides and passes all seven slots in index
  /// order; slots without an override go as null. Adding a method means keeping the delegate type,
  /// the types array, the field and this argument order in step.
  /// </summary>
  private void SwigDirectorConnect() {
    // copyFrom has a director slot here even though this class does not override it.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMath1dCombination_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMath1dCombination_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMath1dCombination_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcMath1dCombination_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcMath1dCombination_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcMath1dCombination_5(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("evaluate", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcMath1dCombination_6(SwigDirectorMethodevaluate);
    OdPrcModule_GlobalsPINVOKE.OdPrcMath1dCombination_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types. IsSubclassOf is
  /// false for the type itself, so only a declaration in a derived class counts. For a class MyFn
  /// deriving from OdPrcMath1dCombination that overrides evaluate(double), DeclaringType is MyFn
  /// and the result is true; without that override DeclaringType is OdPrcMath1dCombination and the
  /// result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMath1dCombination));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Called from native code: wraps the incoming pointer, calls the virtual queryX and returns
    // the raw handle of the result, which is zero if queryX returns null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Turns every managed exception into a native error so none leaves the callback as is. The
  /// input-specific types are caught first, and anything else is passed along as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native filer pointer and calls the overridden prcOut, converting exceptions as
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native filer pointer and calls the overridden prcIn, converting exceptions as
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's value directly, without the try/catch used by the void callbacks.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Passes the parameter through to the overridden evaluate and returns its result unchanged.
  /// </summary>
  private double SwigDirectorMethodevaluate(double dParam) {
    return evaluate(dParam);
  }
}
}
