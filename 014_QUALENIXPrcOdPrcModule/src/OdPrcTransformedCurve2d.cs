/*
 * Wraps a native transformed 2D PRC curve, which pairs a base curve with a 3D math transformation,
 * behind a HandleRef and forwards each call through the P/Invoke layer, turning any native error
 * left pending after a call into a thrown C# exception. The protected constructor creates the
 * native object, then connects director callbacks so native virtual calls can reach overrides in
 * C# subclasses. It registers the wrapper with the delegate holder and with the current memory
 * transaction, if there is one. Virtual wrappers pick a native entry point through the same
 * reflection check that decides which callbacks get connected.
 */
namespace QUALENIX.Prc.OdPrcModule
{
public class OdPrcTransformedCurve2d : OdPrcCurve2d {
  /// <summary>
  /// Raw native pointer for this class's view of the object. The base class receives the upcast
  /// pointer, so the two pointers can differ.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The seven delegate fields keep the callbacks handed to native code reachable for as long as
  /// this wrapper is. Each field stays null unless a subclass overrides the matching method.
  /// </summary>
  private SwigDelegateOdPrcTransformedCurve2d_0 swigDelegate0;
  private SwigDelegateOdPrcTransformedCurve2d_1 swigDelegate1;
  private SwigDelegateOdPrcTransformedCurve2d_2 swigDelegate2;
  private SwigDelegateOdPrcTransformedCurve2d_3 swigDelegate3;
  private SwigDelegateOdPrcTransformedCurve2d_4 swigDelegate4;
  private SwigDelegateOdPrcTransformedCurve2d_5 swigDelegate5;
  private SwigDelegateOdPrcTransformedCurve2d_6 swigDelegate6;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcTransformedCurve2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_SWIGUpcast(cPtr), cMemoryOwn) {
    // The handle is built from the original pointer, not the upcast one passed to the base
    // constructor.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdPrcTransformedCurve2d obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Under the lock, the native object is deleted at most once, and only if this wrapper owns it.
    // Clearing ownership before the delete and zeroing the handle afterwards makes a second
    // Dispose skip the native part and go straight to the base Dispose.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcTransformedCurve2d(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  protected OdPrcTransformedCurve2d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcTransformedCurve2d(), true) {
    // Must come before SwigDirectorConnect. If native construction failed, the wrapper is not
    // connected or registered.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting must follow the native allocation because it passes swigCPtr to native code.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcTransformedCurve2d>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mTrans = mgr.GetCurrentTransaction();
    // With no current transaction, the object is not tracked by the memory manager.
    if (mTrans != null) mTrans.AddObject(this);
  }

  public virtual uint prcType() {
    // If a subclass overrides prcType, the explicit entry runs the native class's own version.
    // Going through the virtual entry would send the call back through the director to the
    // override. A base.prcType() call from that override would then loop forever. Without an
    // override, the ordinary virtual native call is used.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes6) ? OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_prcTypeSwigExplicitOdPrcTransformedCurve2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcTransformedCurve2d cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Returns the native cast of pObj wrapped as this type. getCPtr turns a null pObj into a null
    // native pointer.
    OdPrcTransformedCurve2d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcTransformedCurve2d>(OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Class descriptor shared by all instances, obtained without an instance pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // isA, queryX, prcOut and prcIn use the same override check as prcType, each with its own
    // parameter-type array, to pick between the explicit and the virtual native entry.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_isASwigExplicitOdPrcTransformedCurve2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_queryXSwigExplicitOdPrcTransformedCurve2d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcTransformedCurve2d createObject() {
    // Factory that creates a new native instance and wraps it. It does not run the protected
    // constructor's director connection or transaction registration.
    OdPrcTransformedCurve2d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcTransformedCurve2d>(OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_prcOutSwigExplicitOdPrcTransformedCurve2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_prcInSwigExplicitOdPrcTransformedCurve2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcMath3d mathTransformation() {
    // The returned pointer is wrapped as a new OdPrcMath3d on each call.
    OdPrcMath3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath3d>(OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_mathTransformation(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setBaseCurve(OdPrcCurve value) {
    // The native call returns a plain integer status code, which is cast to OdResult without
    // checking.
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_setBaseCurve(swigCPtr, OdPrcCurve.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public OdPrcCurve baseCurve() {
    // Wraps the native base curve pointer as a general OdPrcCurve.
    OdPrcCurve ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_baseCurve(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Static, so it works on any raw pointer, including one not yet wrapped.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* ------------------------------- .NET Properties ------------------------------- */

  public void setmathTransformation(OdPrcMath3d value) {
    // Setter paired with mathTransformation. A null value is passed to native code as a null
    // pointer through getCPtr.
    OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_setmathTransformation(swigCPtr, OdPrcMath3d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // A callback is created only for a method the runtime type overrides. For example, a subclass
    // overriding only prcIn gets swigDelegate4 set, and the other six are passed as null. That
    // lets the native side keep its own implementations for those methods.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcTransformedCurve2d_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcTransformedCurve2d_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcTransformedCurve2d_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcTransformedCurve2d_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcTransformedCurve2d_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcTransformedCurve2d_5(SwigDirectorMethodis3d);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcTransformedCurve2d_6(SwigDirectorMethodprcType);
        // One native call hands over all seven callbacks at once, in the order of the delegate
        // types declared below.
        OdPrcModule_GlobalsPINVOKE.OdPrcTransformedCurve2d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up an instance method, public or not, by name and exact parameter types on the runtime
    // type.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdPrcTransformedCurve2d itself. So a plain instance yields false,
    // while a subclass Foo that overrides prcType yields a DeclaringType of Foo and true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcTransformedCurve2d));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Wraps the incoming class pointer, calls the virtual queryX (the C# override), and returns
    // the raw pointer of the result. A null result becomes a zero pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    // Hands the native side the raw descriptor pointer from the C# isA override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // Managed exceptions are caught here and rethrown as native errors, so they do not unwind
    // through native frames. The catch clauses go from specific error types to a general case. Any
    // other exception reaches native code only as its ToString text.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      // Wraps the native filer pointer so the C# prcOut override can write through it. Errors are
      // converted the same way as in the copyFrom callback.
      this.prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      // Same conversion of errors as prcOut, here for the reading direction.
      this.prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodis3d() {
    // Returns the C# is3d result directly to native code.
    return this.is3d();
  }

  private uint SwigDirectorMethodprcType() {
    // Calls the virtual prcType, so a subclass override supplies the value that native code sees.
    return this.prcType();
  }

  /// <summary>
  /// Callback signatures seen by native code, numbered to match swigDelegate0 to swigDelegate6.
  /// Object arguments and results cross as raw IntPtr values.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdPrcTransformedCurve2d_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcTransformedCurve2d_1();
  public delegate void SwigDelegateOdPrcTransformedCurve2d_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateOdPrcTransformedCurve2d_3(global::System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcTransformedCurve2d_4(global::System.IntPtr pStream);
  public delegate bool SwigDelegateOdPrcTransformedCurve2d_5();
  public delegate uint SwigDelegateOdPrcTransformedCurve2d_6();
  /// <summary>
  /// Parameter-type arrays used by the reflection check, numbered to match the delegates. Arrays 3
  /// and 4 are identical, because prcOut and prcIn are told apart by method name.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
}

}
