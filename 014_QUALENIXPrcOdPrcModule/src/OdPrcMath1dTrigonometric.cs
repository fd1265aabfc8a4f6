/*
 * Wraps a native trigonometric one-dimensional math function object: a DC offset, frequency, phase
 * and amplitude are kept on the native side and reached through P/Invoke calls. Every call checks
 * the pending-exception slot afterwards and rethrows what the native side stored. The class also
 * lets native code call back into .NET subclasses. At construction, SwigDirectorConnect registers
 * a delegate for each virtual method that a subclass overrides. After that, native calls to those
 * methods arrive at the SwigDirectorMethod* handlers, and each public virtual wrapper picks
 * between the explicit native base implementation and the normal virtual entry point.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdPrcMath1d and keeps its own handle to the same native object; the base receives
/// the upcast pointer from OdPrcMath1dTrigonometric_SWIGUpcast.
/// </summary>
public class OdPrcMath1dTrigonometric : OdPrcMath1d {
  /// <summary>
  /// Native pointer for this derived type, used by every P/Invoke call in this class; Dispose
  /// resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn is passed to the base and decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMath1dTrigonometric(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable for the duration of each P/Invoke call that takes
    // swigCPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMath1dTrigonometric obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing on the .NET side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so concurrent Dispose calls cannot both delete the native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose skips the delete.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcMath1dTrigonometric(swigCPtr);
        }
        // The handle is cleared even when this wrapper does not own the memory, so later calls see
        // a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed inside the same lock so that it releases its own handle to the native
      // object as well.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used only by subclasses: it creates a new native object that this wrapper owns, then connects
  /// director callbacks so native code can reach the subclass overrides.
  /// </summary>
  protected OdPrcMath1dTrigonometric() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMath1dTrigonometric(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the handle is set by the chained constructor, because the connect call passes
    // swigCPtr to native code.
    SwigDirectorConnect();

    // Hands this object to DelegateHolder, which holds on to the director delegates registered for
    // it.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmInst = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    // Fetches the memory manager's current transaction; the result is not used here.
    mmInst.GetCurrentTransaction();
  }

  public override uint prcType() {
    // When a subclass overrides prcType, the explicit variant calls the native base implementation
    // directly; this stops the native side from dispatching back into the override, which would
    // recurse.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5)) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_prcTypeSwigExplicitOdPrcMath1dTrigonometric(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the returned pointer; the first flag
  /// passed to GetRXObject is true here and in createObject, but false in desc, isA and queryX.
  /// </summary>
  public new static OdPrcMath1dTrigonometric cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcMath1dTrigonometric ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1dTrigonometric>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Uses the same override check as prcType; the returned native class descriptor is wrapped as
    // an OdRxClass.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_isASwigExplicitOdPrcMath1dTrigonometric(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Passes a zero handle when protocolClass is null, because OdRxClass.getCPtr maps null to
    // IntPtr.Zero.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_queryXSwigExplicitOdPrcMath1dTrigonometric(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcMath1dTrigonometric createObject() {
    // Creates a new native instance through the native factory rather than through the protected
    // constructor, so no director callbacks are connected for it.
    OdPrcMath1dTrigonometric ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1dTrigonometric>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes through the compressed filer. If a subclass overrides this method, the explicit
    // native base version is called so that the call does not loop back.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_prcOutSwigExplicitOdPrcMath1dTrigonometric(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads through the compressed filer, with the same override dispatch that prcOut uses.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_prcInSwigExplicitOdPrcMath1dTrigonometric(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of the four parameter setters and getters below forwards straight to native code on
  /// swigCPtr; any value checking happens on the native side.
  /// </summary>
  public void setDcOffset(double dc_offset) {
    OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_setDcOffset(swigCPtr, dc_offset);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double dcOffset() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_dcOffset(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFrequency(double frequency) {
    OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_setFrequency(swigCPtr, frequency);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double frequency() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_frequency(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPhase(double phase) {
    OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_setPhase(swigCPtr, phase);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double phase() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_phase(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAmplitude(double amplitude) {
    OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_setAmplitude(swigCPtr, amplitude);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double amplitude() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_amplitude(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double evaluate(double dParam) {
    // Evaluates the native function at dParam; the override check picks the explicit base entry
    // point when a subclass overrides evaluate.
    double ret = (SwigDerivedClassHasMethod("evaluate", swigMethodTypes6)) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_evaluateSwigExplicitOdPrcMath1dTrigonometric(swigCPtr, dParam) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_evaluate(swigCPtr, dParam);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the runtime class name behind a raw pointer; no wrapper instance is
  /// needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// The delegates are held in fields so the garbage collector cannot collect them while native
  /// code still holds their function pointers; each stays null unless a subclass overrides the
  /// matching method.
  /// </summary>
  private SwigDelegateOdPrcMath1dTrigonometric_0 swigDelegate0;
  private SwigDelegateOdPrcMath1dTrigonometric_1 swigDelegate1;
  private SwigDelegateOdPrcMath1dTrigonometric_2 swigDelegate2;
  private SwigDelegateOdPrcMath1dTrigonometric_3 swigDelegate3;
  private SwigDelegateOdPrcMath1dTrigonometric_4 swigDelegate4;
  private SwigDelegateOdPrcMath1dTrigonometric_5 swigDelegate5;
  private SwigDelegateOdPrcMath1dTrigonometric_6 swigDelegate6;
  /// <summary>
  /// The signatures use raw IntPtr for object arguments and results; the director handlers wrap and
  /// unwrap them.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcMath1dTrigonometric_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcMath1dTrigonometric_1();
  public delegate void SwigDelegateOdPrcMath1dTrigonometric_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcMath1dTrigonometric_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcMath1dTrigonometric_4(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcMath1dTrigonometric_5();
  public delegate double SwigDelegateOdPrcMath1dTrigonometric_6(double dParam);

  /// <summary>
  /// Builds delegates only for the methods that are overridden, then passes all seven to native
  /// code in a fixed order, 0 to 6, that must match the director_connect parameter order; null
  /// entries leave the native default in place.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMath1dTrigonometric_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMath1dTrigonometric_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMath1dTrigonometric_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcMath1dTrigonometric_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcMath1dTrigonometric_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcMath1dTrigonometric_5(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("evaluate", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcMath1dTrigonometric_6(SwigDirectorMethodevaluate);
    OdPrcModule_GlobalsPINVOKE.OdPrcMath1dTrigonometric_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  /// <summary>
  /// Finds the instance method with the exact parameter types and reports whether the class that
  /// declares it derives from this one. For example, a subclass that overrides evaluate(double) has
  /// DeclaringType equal to that subclass, so the result is true; without an override DeclaringType
  /// is OdPrcMath1dTrigonometric, and IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMath1dTrigonometric));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming pointer, calls the managed override and returns the raw handle of its
    // result; a null result becomes IntPtr.Zero.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The catch clauses go from most specific to the general Exception, so Od errors are rethrown
  /// natively as OdError and anything else as a string. This keeps .NET exceptions from unwinding
  /// through native frames.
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

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      // Gives the native stream to the managed override as a wrapper, with the same exception
      // translation as copyFrom.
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

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      // Mirrors prcOut for reading, with the same exception translation.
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

  private uint SwigDirectorMethodprcType() {
    // Returns the override's value directly to native code, with no wrapping.
    return prcType();
  }

  private double SwigDirectorMethodevaluate(double dParam) {
    return evaluate(dParam);
  }

  // Type-safe method declaration lets us cache the reflection info for performance
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to find overrides. The index matches the
  /// delegate numbers: 1 is isA, 2 copyFrom, 3 prcOut, 4 prcIn, 5 prcType, 6 evaluate.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// prcOut and prcIn use separate arrays with the same contents, one for each delegate slot.
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(double) };
}
}
