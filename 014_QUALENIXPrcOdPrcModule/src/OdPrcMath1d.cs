/*
 * Wraps a native math object that evaluates at a single double parameter. It is layered on
 * OdPrcMath and uses the same handle, ownership and pending-exception pattern. It adds prcType,
 * evaluate and a static read factory, and extends the override mechanism to seven callbacks: the
 * five inherited ones plus prcType and evaluate. Each level keeps its own native handle, delegate
 * fields and reflection test, so overrides are detected against OdPrcMath1d rather than OdPrcMath.
 * A managed subclass is built through the protected constructor, which allocates the native object
 * and registers callbacks, while wrappers for existing native objects use the pointer constructor
 * and get none.
 */
namespace QUALENIX.Prc.OdPrcModule {
using System;
using System.Runtime.InteropServices;

using global::QUALENIX.Kernel.TD_RootIntegrated;

public class OdPrcMath1d : OdPrcMath {
  /// <summary>
  /// Handle typed for OdPrcMath1d. The base stores the pointer after OdPrcMath1d_SWIGUpcast, and
  /// every OdPrcMath1d native call in this class uses this field.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the upcast pointer and the same ownership flag, so both levels
  /// agree on who deletes the native object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMath1d(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides OdPrcMath.getCPtr, so a caller holding an OdPrcMath1d gets this level's handle, or a
  /// zero handle for null.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static new HandleRef getCPtr(OdPrcMath1d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through the OdPrcMath1d entry and clears swigCMemOwn before calling base.Dispose.
  /// OdPrcMath.Dispose then sees a nonzero handle but a cleared flag, so it zeroes its handle
  /// without deleting, and the native object is deleted once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcMath1d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private object locker = new object();

  /// <summary>
  /// Allocates a new owned native object through the pointer-constructor chain, which connects
  /// nothing at the OdPrcMath level. All seven callbacks are wired here by this class's
  /// SwigDirectorConnect instead.
  /// </summary>
  protected OdPrcMath1d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMath1d(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool sharedIns = this.GetType() != typeof(OdPrcMath1d);
    SwigDirectorConnect();
global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memManager = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
global::QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mTransaction = memManager.GetCurrentTransaction();  }

  /// <summary>
  /// Returns the native type code as a uint. When a subclass overrides prcType, the explicit entry
  /// is used, so a base call from that override does not loop back into it.
  /// </summary>
  public virtual uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_prcTypeSwigExplicitOdPrcMath1d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts through the OdPrcMath1d native entry. It hides OdPrcMath.cast, so the static type used
  /// at the call site decides which version runs.
  /// </summary>
  public static new OdPrcMath1d cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcMath1d ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1d>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Descriptor for OdPrcMath1d, hiding the OdPrcMath version in the same way.
  /// </summary>
  public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test is made against OdPrcMath1d, so an isA override in a subclass of OdPrcMath1d
  /// selects the explicit OdPrcMath1d entry.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_isASwigExplicitOdPrcMath1d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_queryXSwigExplicitOdPrcMath1d(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native factory for a new OdPrcMath1d. It hides OdPrcMath.createObject.
  /// </summary>
  public static new OdPrcMath1d createObject() {
    OdPrcMath1d ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1d>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Serialization goes through the OdPrcMath1d entries rather than the base ones, and prcIn below
  /// mirrors this.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_prcOutSwigExplicitOdPrcMath1d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_prcInSwigExplicitOdPrcMath1d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Evaluates at dParam by a native call. With an override present, the explicit entry computes
  /// this class's own value, so an override can call base.evaluate and adjust the result. The
  /// double passes by value with no conversion.
  /// </summary>
  public virtual double evaluate(double dParam) {
    double ret = (SwigDerivedClassHasMethod("evaluate", swigMethodTypes6) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_evaluateSwigExplicitOdPrcMath1d(swigCPtr, dParam) : OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_evaluate(swigCPtr, dParam));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that builds an OdPrcMath1d from the stream by a native call. Unlike prcIn, it
  /// needs no existing instance.
  /// </summary>
  public static OdPrcMath1d read(OdPrcCompressedFiler pStream) {
    OdPrcMath1d ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1d>(OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_read(OdPrcCompressedFiler.getCPtr(pStream)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides OdPrcMath.getRealClassName with the OdPrcMath1d native entry.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as OdPrcMath, but with seven slots in the order queryX, isA, copyFrom, prcOut,
  /// prcIn, prcType, evaluate. For a subclass that overrides only evaluate, swigDelegate6 is
  /// created and slots 0 to 5 are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMath1d_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMath1d_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMath1d_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcMath1d_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcMath1d_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcMath1d_5(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("evaluate", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcMath1d_6(SwigDirectorMethodevaluate);
    OdPrcModule_GlobalsPINVOKE.OdPrcMath1d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  /// <summary>
  /// Compares against OdPrcMath1d, so a method declared by OdPrcMath1d itself counts as not
  /// overridden. For a subclass overriding evaluate(double), the lookup with swigMethodTypes6 finds
  /// that subclass as the declaring type and returns true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMath1d));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX: it wraps the incoming pointer, runs the managed override and
  /// returns the result's raw handle.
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
  /// Translates each exception before control returns to native code. The library error types go to
  /// throw_native_OdError, and anything else goes to throw_native_exception_string with its
  /// ToString text. prcOut and prcIn below use the same translation.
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
  /// Native callback for prcType, returning the override's value unchanged.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    uint swigRet = this.prcType();
    return swigRet;
  }

  /// <summary>
  /// Native callback for evaluate. It passes dParam to the override and returns its result
  /// unchanged.
  /// </summary>
  private double SwigDirectorMethodevaluate(double dParam) {
    double swigRet = this.evaluate(dParam);
    return swigRet;
  }


  /// <summary>
  /// Delegate signatures for the seven slots. prcType returns a uint and evaluate takes and returns
  /// a double, so neither needs handle conversion.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcMath1d_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcMath1d_1();
  public delegate void SwigDelegateOdPrcMath1d_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcMath1d_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcMath1d_4(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcMath1d_5();
  public delegate double SwigDelegateOdPrcMath1d_6(double dParam);

  /// <summary>
  /// Kept in fields so the marshalled delegates stay reachable while native code may call them.
  /// They are separate from the OdPrcMath fields of the same names, which stay null for this type
  /// because OdPrcMath's own connect step never runs here.
  /// </summary>
  private SwigDelegateOdPrcMath1d_0 swigDelegate0;
  private SwigDelegateOdPrcMath1d_1 swigDelegate1;
  private SwigDelegateOdPrcMath1d_2 swigDelegate2;
  private SwigDelegateOdPrcMath1d_3 swigDelegate3;
  private SwigDelegateOdPrcMath1d_4 swigDelegate4;
  private SwigDelegateOdPrcMath1d_5 swigDelegate5;
  private SwigDelegateOdPrcMath1d_6 swigDelegate6;
  /// <summary>
  /// Parameter type lists for the reflection lookup, matching the delegates index for index.
  /// Entries 5 and 6 match prcType() and evaluate(double).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(double) };
}
}
