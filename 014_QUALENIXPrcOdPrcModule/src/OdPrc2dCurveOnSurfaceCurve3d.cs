/*
 * Wraps a native PRC curve object that lies on a base surface and is defined by a UV curve, so
 * managed code can create it, read and set its tolerance, UV curve and base surface, and stream it
 * through a compressed filer. Every public method forwards to a P/Invoke entry point with the
 * native pointer held in swigCPtr, then rethrows any exception the native side left pending. The
 * protected constructor also connects a director: it builds delegates for the virtual methods a
 * managed subclass overrides and hands them to native code, which can then call back into those
 * overrides. For a method like prcType, the SwigDerivedClassHasMethod check decides whether the
 * call goes to the explicit native implementation or to the normal virtual one. Dispose releases
 * the native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {
  using global::System;
  using global::System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_RootIntegrated;
  
  
  public class OdPrc2dCurveOnSurfaceCurve3d : OdPrcCurve3d {
    /// <summary>
    /// Native pointer of this object, kept as a HandleRef so the wrapper stays reachable for the
    /// length of each native call; Dispose sets it to zero once the object is released.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Delegate fields keep the callbacks given to native code referenced, so the garbage collector
    /// cannot reclaim them while native code still holds their function pointers. Each field stays
    /// null unless SwigDirectorConnect finds an override for it.
    /// </summary>
    private SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_0 swigDelegate0;
    private SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_1 swigDelegate1;
    private SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_2 swigDelegate2;
    private SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_3 swigDelegate3;
    private SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_4 swigDelegate4;
    private SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_5 swigDelegate5;
    private SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_6 swigDelegate6;
    private SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_7 swigDelegate7;
    private SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_8 swigDelegate8;
    private SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_9 swigDelegate9;
    private SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_10 swigDelegate10;
    private object locker = new object();
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdPrc2dCurveOnSurfaceCurve3d(global::System.IntPtr cPtr, bool cMemoryOwn) : 
            base(OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdPrc2dCurveOnSurfaceCurve3d obj) {
      // A null wrapper maps to a zero handle, so passing null to a native call sends a null
      // pointer rather than throwing.
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected override void Dispose(bool disposing) {
      // The lock keeps two threads from both passing the ownership check and deleting the native
      // object twice.
      lock(this) {
        if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
          if (swigCMemOwn) {
            // Ownership is cleared before the native delete, so a repeated or re-entrant Dispose
            // finds swigCMemOwn false and does not free the object again.
            swigCMemOwn = false;
            OdPrcModule_GlobalsPINVOKE.delete_OdPrc2dCurveOnSurfaceCurve3d(swigCPtr);
          }
          // The handle is zeroed even when the wrapper did not own the object, so later calls
          // through this instance get a null pointer rather than a pointer to memory it no longer
          // tracks.
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    
    /// <summary>
    /// Creates a new native object that this wrapper owns. The pending-exception check comes first,
    /// so a failed native construction throws before any director delegates are built for it.
    /// </summary>
    protected OdPrc2dCurveOnSurfaceCurve3d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrc2dCurveOnSurfaceCurve3d(), true) {
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Director setup must run after swigCPtr is assigned by the chained constructor, since
      // director_connect is given that pointer.
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }
    
    public virtual uint prcType() {
      // When a subclass overrides prcType, the explicit native entry is called, so that a base
      // call from the override runs the native implementation directly instead of going back
      // through the director into the override and recursing. Without an override, the ordinary
      // native virtual call is used.
      uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes10) ? OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_prcTypeSwigExplicitOdPrc2dCurveOnSurfaceCurve3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_prcType(swigCPtr));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static OdPrc2dCurveOnSurfaceCurve3d cast(OdRxObject pObj) {
      // Asks native code to cast the given object to this type and wraps the pointer it returns. A
      // null pObj is passed as a zero handle through OdRxObject.getCPtr.
      OdPrc2dCurveOnSurfaceCurve3d ret = (OdPrc2dCurveOnSurfaceCurve3d)(Helpers.GetRXObject<OdPrc2dCurveOnSurfaceCurve3d>(OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_cast(OdRxObject.getCPtr(pObj)), true, true));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static OdRxClass desc() {
      OdRxClass ret = (OdRxClass)(Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_desc(), false, true));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public override OdRxClass isA() {
      OdRxClass ret = (OdRxClass)(Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_isASwigExplicitOdPrc2dCurveOnSurfaceCurve3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_isA(swigCPtr)), false, true));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public override OdRxObject queryX(OdRxClass protocolClass) {
      // Same dispatch choice as prcType: the explicit native call is used only when a managed
      // subclass overrides queryX with an OdRxClass parameter.
      OdRxObject ret = (OdRxObject)(Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_queryXSwigExplicitOdPrc2dCurveOnSurfaceCurve3d(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static OdPrc2dCurveOnSurfaceCurve3d createObject() {
      OdPrc2dCurveOnSurfaceCurve3d ret = (OdPrc2dCurveOnSurfaceCurve3d)(Helpers.GetRXObject<OdPrc2dCurveOnSurfaceCurve3d>(OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_createObject(), true, true));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public override void prcOut(OdPrcCompressedFiler pStream) {
      // Writing and reading use the same override test, with swigMethodTypes3 and
      // swigMethodTypes4, so a subclass that overrides only one of them changes the dispatch for
      // that one only.
      if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
        OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_prcOutSwigExplicitOdPrc2dCurveOnSurfaceCurve3d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
      else
        OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public override void prcIn(OdPrcCompressedFiler pStream) {
      if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
        OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_prcInSwigExplicitOdPrc2dCurveOnSurfaceCurve3d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
      else
        OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void setTolerance(double tolerance) {
      OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_setTolerance(swigCPtr, tolerance);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public double tolerance() {
      double ret = OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_tolerance(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public OdResult setCurveUV(OdPrcCurve value) {
      // The native result code is cast straight to OdResult, so the caller must check the returned
      // value to learn whether the UV curve was accepted.
      OdResult ret = (OdResult)OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_setCurveUV(swigCPtr, OdPrcCurve.getCPtr(value));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public OdPrcCurve curveUV() {
      // The wrapper flags differ from those in isA and desc, where the second argument to
      // GetRXObject is false; that choice is kept as the native binding expects.
      OdPrcCurve ret = (OdPrcCurve)(Helpers.GetRXObject<OdPrcCurve>(OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_curveUV(swigCPtr), true, true));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public OdResult setBaseSurface(OdPrcSurface value) {
      // Like setCurveUV, this reports failure through the OdResult value rather than by throwing,
      // unless native code left an exception pending.
      OdResult ret = (OdResult)OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_setBaseSurface(swigCPtr, OdPrcSurface.getCPtr(value));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public OdPrcSurface baseSurface() {
      OdPrcSurface ret = (OdPrcSurface)(Helpers.GetRXObject<OdPrcSurface>(OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_baseSurface(swigCPtr), true, true));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    protected static string getRealClassName(global::System.IntPtr ptr) {
      // Static and pointer-based, so it can be called before a managed wrapper exists for the
      // pointer.
      string ret = OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_getRealClassName(ptr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Delegate n has the native callback signature for the method checked with swigMethodTypes n.
    /// The order of the eleven types must match the argument order of director_connect.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_1();
    public delegate void SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_2(global::System.IntPtr pSource);
    public delegate void SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_3(global::System.IntPtr pStream);
    public delegate void SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_4(global::System.IntPtr pStream);
    public delegate bool SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_5();
    /// <summary>
    /// Both getOdGeCurve callbacks pass the curve pointer by reference, because native code reads
    /// the result back out of that slot.
    /// </summary>
    public delegate int SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_6(ref global::System.IntPtr pGeCurve, global::System.IntPtr tol);
    public delegate int SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_7(ref global::System.IntPtr pGeCurve);
    public delegate int SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_8(global::System.IntPtr geCurve, global::System.IntPtr tol);
    public delegate int SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_9(global::System.IntPtr geCurve);
    public delegate uint SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_10();
    
    private void SwigDirectorConnect() {
      // Each check creates a delegate only for a method a managed subclass overrides. For a plain
      // instance of this class every check fails, and all eleven delegates passed to native code
      // are null.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_3(SwigDirectorMethodprcOut);
      if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_4(SwigDirectorMethodprcIn);
      if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_5(SwigDirectorMethodis3d);
      if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_6(SwigDirectorMethodgetOdGeCurve__SWIG_0);
      if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_7(SwigDirectorMethodgetOdGeCurve__SWIG_1);
      if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_8(SwigDirectorMethodsetFromOdGeCurve__SWIG_0);
      if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_9(SwigDirectorMethodsetFromOdGeCurve__SWIG_1);
      if (SwigDerivedClassHasMethod("prcType", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdPrc2dCurveOnSurfaceCurve3d_10(SwigDirectorMethodprcType);
      // All eleven slots are passed in a fixed order, null or not, so native code can map each
      // position to one virtual method.
      OdPrcModule_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
    }
    
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // The lookup matches the exact parameter types, so the right overload is found. For example,
      // getOdGeCurve with an out OdGeCurve3d and an OdGeTol matches swigMethodTypes6, not
      // swigMethodTypes7.
      global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for this class itself and for its bases, so the result is true only
      // when the method was declared in a type derived from this one. A copyFrom declared in
      // OdRxObject and not overridden gives false.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrc2dCurveOnSurfaceCurve3d));
      return hasDerivedMethod;
    }
    
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      // Called from native code: wraps the incoming class pointer, runs the managed override, and
      // returns the raw pointer of its result. A null result becomes a zero pointer through
      // getCPtr.
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }
    
    private global::System.IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }
    
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      // Managed exceptions cannot unwind through native frames, so each one is turned into a
      // native error before control goes back. The more specific OdEd types are caught before
      // OdError, and any other Exception is passed on as its string form.
      try {
        copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
    }
    
    private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
      try {
        // Same translation as copyFrom, so a failure in an overridden writer reaches native code
        // as a native error.
        prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
      } catch (OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
    }
    
    private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
      try {
        // Mirrors the writer callback for reading, with the same exception translation.
        prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
      } catch (OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
    }
    
    private bool SwigDirectorMethodis3d() {
      return is3d();
    }
    
    private int SwigDirectorMethodgetOdGeCurve__SWIG_0(ref global::System.IntPtr pGeCurve, global::System.IntPtr tol) {
      // The incoming pointer is wrapped only because the out call needs a variable. The override
      // must assign tempC_pGeCurve, and the pointer written back afterwards comes from the
      // override's value.
      OdGeCurve3d tempC_pGeCurve = new OdGeCurve3d(pGeCurve, true);
      try {
        int ret = (int)(getOdGeCurve(out tempC_pGeCurve, new OdGeTol(tol, false)));
        // Writes back to the native out-slot, so the native caller sees this value. The
        // finally block does the same on the exception path.
        pGeCurve = (tempC_pGeCurve == null) ? global::System.IntPtr.Zero : OdGeCurve3d.getCPtr(tempC_pGeCurve).Handle;
        return ret;
      } finally {
        pGeCurve = (tempC_pGeCurve == null) ? global::System.IntPtr.Zero : OdGeCurve3d.getCPtr(tempC_pGeCurve).Handle;
      }
    }
    
    private int SwigDirectorMethodgetOdGeCurve__SWIG_1(ref global::System.IntPtr pGeCurve) {
      // Same callback as the overload above without a tolerance. The write-back on both the return
      // path and the finally path follows the same rule.
      OdGeCurve3d tempC_pGeCurve = new OdGeCurve3d(pGeCurve, true);
      try {
        int ret = (int)(getOdGeCurve(out tempC_pGeCurve));
        pGeCurve = (tempC_pGeCurve == null) ? global::System.IntPtr.Zero : OdGeCurve3d.getCPtr(tempC_pGeCurve).Handle;
        return ret;
      } finally {
        pGeCurve = (tempC_pGeCurve == null) ? global::System.IntPtr.Zero : OdGeCurve3d.getCPtr(tempC_pGeCurve).Handle;
      }
    }
    
    private int SwigDirectorMethodsetFromOdGeCurve__SWIG_0(global::System.IntPtr geCurve, global::System.IntPtr tol) {
      // The tolerance wrapper is built over the native pointer with ownership false, so the native
      // caller keeps ownership of the tolerance data.
      return (int)(setFromOdGeCurve(Helpers.GetObject<OdGeCurve3d>(geCurve, false, false), new OdGeTol(tol, false)));
    }
    
    private int SwigDirectorMethodsetFromOdGeCurve__SWIG_1(global::System.IntPtr geCurve) {
      // Converts the native int result of the override back to the caller as an int, as in the
      // overload with a tolerance.
      return (int)(setFromOdGeCurve(Helpers.GetObject<OdGeCurve3d>(geCurve, false, false)));
    }
    
    private uint SwigDirectorMethodprcType() {
      return prcType();
    }
    
    /// <summary>
    /// Parameter signatures for the reflection lookup, indexed the same as the delegates. An empty
    /// array selects the parameterless overload.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    /// <summary>
    /// MakeByRefType is needed because reflection describes an out parameter as a by-reference
    /// type. Without it, the lookup would not match the getOdGeCurve overrides.
    /// </summary>
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGeCurve3d).MakeByRefType(), typeof(OdGeTol) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(OdGeCurve3d).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGeCurve3d), typeof(OdGeTol) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGeCurve3d) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  }

}
