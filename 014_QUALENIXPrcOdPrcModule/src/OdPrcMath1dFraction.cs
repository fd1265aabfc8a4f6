/*
 * Wraps a native one-dimensional fraction function, built from a numerator and a denominator
 * function, in a managed class. Each public member passes the native handle to a matching entry
 * point in OdPrcModule_GlobalsPINVOKE, then throws any exception the native side left pending.
 * Virtual members check by reflection whether a managed subclass overrides them: if so they call
 * the ...SwigExplicit... entry point, otherwise the plain one. The protected constructor also
 * passes delegates for overridden members to native code, so native code can call back into those
 * managed overrides.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

public class OdPrcMath1dFraction : OdPrcMath1d {
  /// <summary>
  /// Handle to the fraction object itself; the base class gets the upcast pointer instead, so the
  /// two can hold different addresses for the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMath1dFraction(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMath1dFraction obj) {
    // A null wrapper gives a zero handle, so native entry points can receive "no object" without a
    // managed null check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking keeps two concurrent Dispose calls from both deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete so a second Dispose call cannot free
          // the same object again; a non-owning wrapper only drops its handle.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcMath1dFraction(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so later Dispose calls skip
        // this block and only reach the base.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// For managed subclasses: creates a native object this wrapper owns, then wires callbacks.
  /// Connecting must come after the base constructor has stored swigCPtr, because
  /// SwigDirectorConnect passes that handle to native code.
  /// </summary>
  protected OdPrcMath1dFraction() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMath1dFraction(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Registers this instance with DelegateHolder right after the delegate fields have been
    // filled.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

	object locker = new object();
  public override uint prcType() {
    // The explicit entry point is used only when a subclass overrides prcType; the same choice,
    // keyed on a different type array, is made in isA, queryX, prcOut, prcIn and evaluate.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5)) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_prcTypeSwigExplicitOdPrcMath1dFraction(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_prcType(swigCPtr);
    // A native failure is recorded rather than raised across the boundary; this check turns it
    // into a managed exception before the result is returned.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdPrcMath1dFraction cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast result is wrapped with true as the second GetRXObject argument, the same as
    // createObject, numerator and denominator; desc, isA and queryX pass false.
    OdPrcMath1dFraction ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1dFraction>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_isASwigExplicitOdPrcMath1dFraction(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // protocolClass is turned into a handle before the branch, so a null argument reaches native
    // code as a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_queryXSwigExplicitOdPrcMath1dFraction(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdPrcMath1dFraction createObject() {
    OdPrcMath1dFraction ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1dFraction>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_prcOutSwigExplicitOdPrcMath1dFraction(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_prcInSwigExplicitOdPrcMath1dFraction(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setNumerator(OdPrcMath1d value) {
    // The native status code is cast straight to OdResult; this wrapper never throws on a failure
    // status, only on a pending exception.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_setNumerator(swigCPtr, OdPrcMath1d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new wrapper around the native numerator each call, not a cached object.
  /// </summary>
  public OdPrcMath1d numerator() {
    OdPrcMath1d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1d>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_numerator(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setDenominator(OdPrcMath1d value) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_setDenominator(swigCPtr, OdPrcMath1d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcMath1d denominator() {
    OdPrcMath1d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1d>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_denominator(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double evaluate(double dParam) {
    // Example: in a subclass that overrides evaluate, evaluate(0.5) calls the explicit entry point
    // with 0.5; in a plain OdPrcMath1dFraction it calls the ordinary native evaluate.
    double ret = (SwigDerivedClassHasMethod("evaluate", swigMethodTypes6)) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_evaluateSwigExplicitOdPrcMath1dFraction(swigCPtr, dParam) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_evaluate(swigCPtr, dParam);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any managed object
  /// exists.
  /// </summary>
  protected static global::System.String getRealClassName(IntPtr ptr) {
    var ret = OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The number in each delegate type name matches its position in director_connect, its
  /// swigMethodTypes array and its SwigDirectorMethod target: 0 queryX, 1 isA, 2 copyFrom, 3
  /// prcOut, 4 prcIn, 5 prcType, 6 evaluate.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcMath1dFraction_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcMath1dFraction_1();
  public delegate void SwigDelegateOdPrcMath1dFraction_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcMath1dFraction_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcMath1dFraction_4(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcMath1dFraction_5();
  public delegate double SwigDelegateOdPrcMath1dFraction_6(double dParam);

  /// <summary>
  /// These fields hold the delegates handed to native code; keeping them referenced stops the
  /// garbage collector from reclaiming delegates the native side may still call.
  /// </summary>
  private SwigDelegateOdPrcMath1dFraction_0 swigDelegate0;
  private SwigDelegateOdPrcMath1dFraction_1 swigDelegate1;
  private SwigDelegateOdPrcMath1dFraction_2 swigDelegate2;
  private SwigDelegateOdPrcMath1dFraction_3 swigDelegate3;
  private SwigDelegateOdPrcMath1dFraction_4 swigDelegate4;
  private SwigDelegateOdPrcMath1dFraction_5 swigDelegate5;
  private SwigDelegateOdPrcMath1dFraction_6 swigDelegate6;

  /// <summary>
  /// Creates a delegate only for members a subclass overrides. Members that are not overridden
  /// leave their field null, and that null is what director_connect receives in that position.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMath1dFraction_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMath1dFraction_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMath1dFraction_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcMath1dFraction_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcMath1dFraction_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcMath1dFraction_5(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("evaluate", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcMath1dFraction_6(SwigDirectorMethodevaluate);
    // All seven positions are always passed, null or not, in the fixed order the delegate numbers
    // define.
    OdPrcModule_GlobalsPINVOKE.OdPrcMath1dFraction_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the instance method by name and exact parameter types on the runtime type, whether
    // public or not, so both overrides and the inherited declarations are found.
    var methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so this is true only when the member is declared
    // below OdPrcMath1dFraction. Example: a class Foo deriving from it that overrides evaluate
    // gives DeclaringType Foo and true; a plain OdPrcMath1dFraction gives false.
    var isDerived = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMath1dFraction));
    return isDerived;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming pointer with false, false, calls the managed override, and returns the
    // raw handle of the result; exceptions are not translated here.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA ()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom, which is inherited rather than declared in this class.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions must not unwind through native frames, so each one is rethrown on the
    // native side.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same exception translation as the copyFrom callback, for writing the object to a compressed
  /// filer.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Mirror of the prcOut callback for reading from a compressed filer, with the same translation
  /// order.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Unlike the three filer and copy callbacks, prcType and evaluate pass exceptions on
  /// untranslated.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType ();
  }

  private double SwigDirectorMethodevaluate(double dParam) {
    return evaluate(dParam);
  }


  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod; each index matches the delegate of the same
  /// number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty because isA takes no arguments, as prcType does at index 5.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(double) };
}
}
