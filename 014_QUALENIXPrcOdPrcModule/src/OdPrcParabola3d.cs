/*
 * Exposes a native 3D curve object with a focal length and a byte-valued parameterization type to
 * managed code, and lets it be serialized through a compressed filer. Each wrapper method passes
 * the stored native handle to a P/Invoke entry point and then checks the shared pending-exception
 * slot, rethrowing any stored exception in managed code. When a managed subclass overrides certain
 * virtual methods, the protected constructor registers delegates so native code can call back into
 * those overrides. The public wrappers use reflection to choose between two native entry points,
 * and Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {
  using System;
  using System.Runtime.InteropServices;

  public class OdPrcParabola3d : global::QUALENIX.Prc.OdPrcModule.OdPrcCurve3d {
    /// <summary>
    /// Native pointer as seen by this type; the base class is given the upcast pointer instead.
    /// HandleRef keeps this wrapper reachable for the duration of each native call that receives
    /// it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Callback delegates handed to native code by SwigDirectorConnect. They are stored in fields
    /// so the garbage collector keeps them alive while native code still holds their function
    /// pointers. Each stays null unless the runtime type overrides the matching method.
    /// </summary>
    private SwigDelegateOdPrcParabola3d_0 swigDelegate0;
    private SwigDelegateOdPrcParabola3d_1 swigDelegate1;
    private SwigDelegateOdPrcParabola3d_2 swigDelegate2;
    private SwigDelegateOdPrcParabola3d_3 swigDelegate3;
    private SwigDelegateOdPrcParabola3d_4 swigDelegate4;
    private SwigDelegateOdPrcParabola3d_5 swigDelegate5;
    private SwigDelegateOdPrcParabola3d_6 swigDelegate6;
    private SwigDelegateOdPrcParabola3d_7 swigDelegate7;
    private SwigDelegateOdPrcParabola3d_8 swigDelegate8;
    private SwigDelegateOdPrcParabola3d_9 swigDelegate9;
    private SwigDelegateOdPrcParabola3d_10 swigDelegate10;
    private object locker = new object();

/// <summary>
/// Wraps an existing native pointer. The base constructor receives the pointer converted by the
/// upcast entry point, while this class keeps the original. cMemoryOwn decides whether Dispose
/// deletes the native object.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdPrcParabola3d(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdPrcParabola3d obj) {
      // A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
      // dereferenced field.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on the instance. Ownership is cleared before the native delete and the
    /// handle is zeroed afterwards, so a second call skips the delete. base.Dispose still runs on
    /// every call so the base can release its own pointer.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OdPrcModule_GlobalsPINVOKE.delete_OdPrcParabola3d(swigCPtr);
          }
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// For subclasses only: creates a fresh native object that this wrapper owns. The
    /// pending-exception check comes before SwigDirectorConnect because connecting passes swigCPtr
    /// to native code, and that handle must refer to a successfully created object.
    /// </summary>
    protected OdPrcParabola3d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcParabola3d(), true) {
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();

      // Runs after SwigDirectorConnect, so the instance is passed on only once its delegate fields
      // are filled.
      global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      var tr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    public virtual uint prcType() {
      // The reflection check repeats on every call. If the runtime type overrides prcType, the
      // explicit entry point is used, because the ordinary native virtual would be routed to the
      // registered callback and back into the override.
      uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes10) ? OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_prcTypeSwigExplicitOdPrcParabola3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_prcType(swigCPtr));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks native code to cast the given object's pointer to this type, then wraps the result
    /// through the kernel helper.
    /// </summary>
    public static OdPrcParabola3d cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdPrcParabola3d ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcParabola3d>(OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static: needs no instance and returns the native class descriptor registered for this type.
    /// </summary>
    public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_desc(), false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same two-entry-point choice as prcType. The native result is wrapped as an OdRxClass.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_isASwigExplicitOdPrcParabola3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_isA(swigCPtr)), false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the protocol class's native pointer and wraps whatever object native code returns.
    /// Dispatch is chosen the same way as in isA.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_queryXSwigExplicitOdPrcParabola3d(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native factory call; its result is wrapped with the same flags as cast.
    /// </summary>
    public static OdPrcParabola3d createObject() {
      OdPrcParabola3d ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcParabola3d>(OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_createObject(), true, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes this curve to the filer. Only the native entry point is chosen here, and the
    /// pending-exception check runs afterwards in either case.
    /// </summary>
    public override void prcOut(global::QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler pStream) {
      if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
        OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_prcOutSwigExplicitOdPrcParabola3d(swigCPtr, global::QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler.getCPtr(pStream));
      else
        OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_prcOut(swigCPtr, global::QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler.getCPtr(pStream));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads this curve from the filer, choosing the entry point the same way as prcOut.
    /// </summary>
    public override void prcIn(global::QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler pStream) {
      if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
        OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_prcInSwigExplicitOdPrcParabola3d(swigCPtr, global::QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler.getCPtr(pStream));
      else
        OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_prcIn(swigCPtr, global::QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler.getCPtr(pStream));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The value goes straight to native code with no managed check. Any rejection surfaces only as
    /// a pending exception.
    /// </summary>
    public void setFocalLength(double focal_length) {
      OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_setFocalLength(swigCPtr, focal_length);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public double focalLength() {
      double ret = OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_focalLength(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native status comes back as an integer and is cast to OdResult. A rejected value shows
    /// up in this result rather than as a thrown exception, unless native code also sets a pending
    /// exception.
    /// </summary>
    public global::QUALENIX.Kernel.TD_RootIntegrated.OdResult setParameterizationType(byte value) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_setParameterizationType(swigCPtr, value);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public byte parameterizationType() {
      byte ret = OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_parameterizationType(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and takes a raw pointer, so it can name the native object's actual class before any
    /// wrapper exists for it.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_getRealClassName(ptr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Tests each of the eleven overridable methods and creates a delegate only for those the
    /// runtime type overrides. The others are passed as null. The getOdGeCurve and setFromOdGeCurve
    /// overloads are told apart by the type arrays 6/7 and 8/9. Argument order in the connect call
    /// must match the delegate numbering 0 to 10.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdPrcParabola3d_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdPrcParabola3d_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdPrcParabola3d_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdPrcParabola3d_3(SwigDirectorMethodprcOut);
      if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdPrcParabola3d_4(SwigDirectorMethodprcIn);
      if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdPrcParabola3d_5(SwigDirectorMethodis3d);
      if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdPrcParabola3d_6(SwigDirectorMethodgetOdGeCurve__SWIG_0);
      if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdPrcParabola3d_7(SwigDirectorMethodgetOdGeCurve__SWIG_1);
      if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdPrcParabola3d_8(SwigDirectorMethodsetFromOdGeCurve__SWIG_0);
      if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdPrcParabola3d_9(SwigDirectorMethodsetFromOdGeCurve__SWIG_1);
      if (SwigDerivedClassHasMethod("prcType", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdPrcParabola3d_10(SwigDirectorMethodprcType);
      OdPrcModule_GlobalsPINVOKE.OdPrcParabola3d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
    }

    /// <summary>
    /// Looks up the method on the runtime type by exact parameter types, including non-public
    /// instance methods. For example, on a plain OdPrcParabola3d, prcType is declared by
    /// OdPrcParabola3d itself, and IsSubclassOf(itself) is false, so the result is false. On a
    /// subclass Foo that overrides prcType, the declaring type is Foo and the result is true.
    /// Methods declared only in ancestors such as copyFrom also give false, because an ancestor is
    /// not a subclass of this type.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcParabola3d));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Callback entry for native code: wraps the incoming class pointer, calls queryX virtually so
    /// the override runs, and returns the result's raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Wraps the source pointer and calls the managed copyFrom. Every exception is caught so none
    /// crosses back into native code. OdEdEmptyInput, OdEdOtherInput and OdError are rethrown
    /// natively as OdError, and any other exception is rethrown as a native exception carrying its
    /// full ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
      }
      catch (global::System.Exception e) {
        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
    }
    
    /// <summary>
    /// Wraps the stream pointer as a compressed filer and calls the override. Exceptions are mapped
    /// to native errors exactly as in the copyFrom callback.
    /// </summary>
    private void SwigDirectorMethodprcOut(IntPtr pStream) {
      try {
        prcOut(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler>(pStream, false, false));
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
      }
      catch (global::System.Exception e) {
        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
    }
    
    /// <summary>
    /// Same wrapping and exception mapping as the prcOut callback, for reading.
    /// </summary>
    private void SwigDirectorMethodprcIn(IntPtr pStream) {
      try {
        prcIn(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler>(pStream, false, false));
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
      }
      catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
      }
      catch (global::System.Exception e) {
        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
    }
    
    /// <summary>
    /// Virtual call, so a subclass override of is3d supplies the answer native code receives.
    /// </summary>
    private bool SwigDirectorMethodis3d() {
      return this.is3d();
    }
    
    /// <summary>
    /// Wraps the incoming curve pointer and the tolerance pointer, the tolerance with ownership
    /// false, and calls the override taking an out curve and a tolerance. The OdResult goes back to
    /// native code as its int value.
    /// </summary>
    private int SwigDirectorMethodgetOdGeCurve__SWIG_0(IntPtr pGeCurve, IntPtr tol) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pGeCurveRet = new global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pGeCurve, true);
      try  {
        return (int)getOdGeCurve(out pGeCurveRet, new global::QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(tol, false));
      } finally  {
        pGeCurve = global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(pGeCurveRet).Handle;
      }
    }
    
    /// <summary>
    /// Same as the overload above, but without a tolerance argument.
    /// </summary>
    private int SwigDirectorMethodgetOdGeCurve__SWIG_1(IntPtr pGeCurve) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pGeCurveRet = new global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pGeCurve, true);
      try  {
        return (int)getOdGeCurve(out pGeCurveRet);
      } finally  {
        pGeCurve = global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(pGeCurveRet).Handle;
      }
    }
    
    /// <summary>
    /// Wraps the native curve and tolerance pointers with ownership false and forwards to the
    /// override. The OdResult is returned as an int.
    /// </summary>
    private int SwigDirectorMethodsetFromOdGeCurve__SWIG_0(IntPtr geCurve, IntPtr tol) {
      return (int)setFromOdGeCurve(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geCurve, false, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(tol, false));
    }
    
    /// <summary>
    /// Tolerance-free overload of the callback above.
    /// </summary>
    private int SwigDirectorMethodsetFromOdGeCurve__SWIG_1(IntPtr geCurve) {
      return (int)setFromOdGeCurve(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geCurve, false, false));
    }
    
    /// <summary>
    /// Virtual call, so native code receives the override's type value.
    /// </summary>
    private uint SwigDirectorMethodprcType() {
      return this.prcType();
    }

    /// <summary>
    /// Callback signatures passed to native code. Pointers cross the boundary as IntPtr, and
    /// OdResult values cross as int. The suffix number matches the delegate field and the position
    /// in the connect call.
    /// </summary>
    public delegate IntPtr SwigDelegateOdPrcParabola3d_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdPrcParabola3d_1();
    public delegate void SwigDelegateOdPrcParabola3d_2(IntPtr pSource);
    public delegate void SwigDelegateOdPrcParabola3d_3(IntPtr pStream);
    public delegate void SwigDelegateOdPrcParabola3d_4(IntPtr pStream);
    public delegate bool SwigDelegateOdPrcParabola3d_5();
    public delegate int SwigDelegateOdPrcParabola3d_6(IntPtr pGeCurve, IntPtr tol);
    public delegate int SwigDelegateOdPrcParabola3d_7(IntPtr pGeCurve);
    public delegate int SwigDelegateOdPrcParabola3d_8(IntPtr geCurve, IntPtr tol);
    public delegate int SwigDelegateOdPrcParabola3d_9(IntPtr geCurve);
    public delegate uint SwigDelegateOdPrcParabola3d_10();

    /// <summary>
    /// Exact parameter lists for the reflection lookups, numbered to match the delegates. Empty
    /// arrays match the parameterless isA, is3d and prcType. Arrays 3 and 4 are equal but serve
    /// different method names.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(global::QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler) };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(global::QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler) };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    /// <summary>
    /// MakeByRefType is needed because getOdGeCurve takes its curve as an out parameter. Without
    /// it, GetMethod would not match that overload.
    /// </summary>
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType(), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeTol) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeTol) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  }

}
