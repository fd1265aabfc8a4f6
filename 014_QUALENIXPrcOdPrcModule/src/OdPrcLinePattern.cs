/*
 * Wraps a native PRC line pattern (a list of lengths, a phase and a real-length flag) so managed
 * code can read, change, draw and stream it through the native module. Each public method passes
 * the held native handle to an interop entry point and then checks whether the native side left an
 * exception pending, rethrowing it before returning. Subclasses built with the protected
 * constructor can override the virtual members: the constructor connects callback delegates for
 * the members that subclass overrides, so native virtual calls reach the managed overrides. When a
 * member is overridden, the public wrapper calls the explicit base entry point instead of the
 * virtual one, so a base call from an override does not come back to the override. Dispose frees
 * the native object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {
  using System;

  /**
  <CODE>OdPrcLinePattern</CODE> is a class that represents a PRC line (CLine) that has a line style
  based on lengths.
   The lengths are expressed in double-precision floating-point values.
  */
  public class OdPrcLinePattern : OdPrcReferencedBase {
    /// <summary>
    /// Native pointer to this object as this class sees it, used for every entry point below. The
    /// HandleRef keeps the wrapper reachable while a native call runs, and Dispose resets it to a
    /// zero handle.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr; 
    /// <summary>
    /// These sixteen fields hold the callback delegates handed to native code in
    /// SwigDirectorConnect. Keeping them as fields keeps the delegates reachable for as long as the
    /// wrapper lives. A field stays null when the subclass does not override the matching member.
    /// </summary>
    private SwigDelegateOdPrcLinePattern_0 swigDelegate0;
    private SwigDelegateOdPrcLinePattern_1 swigDelegate1;
    private SwigDelegateOdPrcLinePattern_2 swigDelegate2;
    private SwigDelegateOdPrcLinePattern_3 swigDelegate3;
    private SwigDelegateOdPrcLinePattern_4 swigDelegate4;
    private SwigDelegateOdPrcLinePattern_5 swigDelegate5;
    private SwigDelegateOdPrcLinePattern_6 swigDelegate6;
    private SwigDelegateOdPrcLinePattern_7 swigDelegate7;
    private SwigDelegateOdPrcLinePattern_8 swigDelegate8;
    private SwigDelegateOdPrcLinePattern_9 swigDelegate9;
    private SwigDelegateOdPrcLinePattern_10 swigDelegate10;
    private SwigDelegateOdPrcLinePattern_11 swigDelegate11;
    private SwigDelegateOdPrcLinePattern_12 swigDelegate12;
    private SwigDelegateOdPrcLinePattern_13 swigDelegate13;
    private SwigDelegateOdPrcLinePattern_14 swigDelegate14;
    private SwigDelegateOdPrcLinePattern_15 swigDelegate15;
    private object locker = new object();

    /// <summary>
    /// Passes the upcast pointer to the base class, so the base wrapper's entry points get the base
    /// view of the same object, while this class keeps the raw pointer for its own entry points.
    /// cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdPrcLinePattern(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so callers can pass null through to an entry point
    /// without a null check of their own.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcLinePattern obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The zero-handle test makes a second Dispose skip the native delete. swigCMemOwn is cleared
    /// before delete_OdPrcLinePattern runs, so the object is deleted at most once. The handle is
    /// reset even when the object is not owned, and base.Dispose runs inside the lock on every
    /// call.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OdPrcModule_GlobalsPINVOKE.delete_OdPrcLinePattern(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a new native object owned by this wrapper. The pending-exception check runs first so
    /// a failed creation throws before any callbacks are wired. SwigDirectorConnect must run after
    /// the native object exists, because it passes swigCPtr to the connect call. The instance is
    /// then handed to DelegateHolder.
    /// </summary>
    protected OdPrcLinePattern() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcLinePattern(), true) {
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcLinePattern>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// For a plain instance SwigDerivedClassHasMethod is false and the virtual entry point runs.
    /// For a subclass that overrides prcType it is true, and the explicit base entry point runs, so
    /// base.prcType() from the override gets the base answer instead of calling itself again.
    /// </summary>
    public override uint prcType() {
      uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_prcTypeSwigExplicitOdPrcLinePattern(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_prcType(swigCPtr));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks the native side to convert pObj's pointer to this type and wraps the result. The
    /// wrapper is built with flags true, true, the same as createObject, whereas desc, isA and
    /// queryX pass false for the first flag.
    /// </summary>
    public static OdPrcLinePattern cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdPrcLinePattern ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcLinePattern>(OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so no instance handle is involved. It returns the class descriptor that the native
    /// module registers for this type.
    /// </summary>
    public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_desc(), false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same dispatch rule as prcType. The returned descriptor is wrapped with flags false, true,
    /// the same as desc.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_isASwigExplicitOdPrcLinePattern(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_isA(swigCPtr)), false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// protocolClass is passed as its native handle, and a null argument becomes a zero pointer
    /// through OdRxClass.getCPtr. The overridden-or-not test picks the entry point as in prcType.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_queryXSwigExplicitOdPrcLinePattern(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a native object through the module's factory instead of the protected constructor, so
    /// no callback delegates are connected for the returned wrapper.
    /// </summary>
    public static OdPrcLinePattern createObject() {
      OdPrcLinePattern ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcLinePattern>(OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_createObject(), true, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the object to the compressed filer. When a subclass overrides prcOut, this path runs
    /// the base native writer, so an override can call base.prcOut and then add its own steps.
    /// </summary>
    public override void prcOut(OdPrcCompressedFiler pStream) {
      if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_prcOutSwigExplicitOdPrcLinePattern(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the object from the compressed filer, with the same choice between the explicit and
    /// the virtual entry point as prcOut.
    /// </summary>
    public override void prcIn(OdPrcCompressedFiler pStream) {
      if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_prcInSwigExplicitOdPrcLinePattern(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The array wrapper is built with cMemoryOwn false, so disposing it does not free the native
    /// array it points at. Changes made through it act on the array that length__SWIG_0 returns.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray length() {
      QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray(OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_length__SWIG_0(swigCPtr), false);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The value goes to the native object unchanged. This wrapper applies no range check.
    /// </summary>
    public void setPhase(double phase) {
      OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_setPhase(swigCPtr, phase);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the phase currently stored in the native object, which is the last value set by
    /// setPhase or read by prcIn.
    /// </summary>
    public double phase() {
      double ret = OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_phase(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores the flag in the native object; isRealLength reads it back.
    /// </summary>
    public void setIsRealLength(bool is_real_length) {
      OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_setIsRealLength(swigCPtr, is_real_length);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isRealLength() {
      bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_isRealLength(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Protected, so only subclasses and the callback below call it. The entry point is chosen as
    /// in prcType, and traits is passed as its native handle.
    /// </summary>
    protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
      uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8) ? OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_subSetAttributesSwigExplicitOdPrcLinePattern(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    /// <summary>
    /// Static and takes a raw pointer instead of a wrapper, so it can ask for the native class name
    /// of any object before a wrapper exists for it.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_getRealClassName(ptr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each test creates a delegate only for a member the runtime type overrides. For example, a
    /// subclass that overrides only prcType gets swigDelegate15, and the other fifteen arguments of
    /// the connect call are null. The connect call passes all sixteen delegates in the same order
    /// as the delegate numbers.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdPrcLinePattern_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdPrcLinePattern_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdPrcLinePattern_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdPrcLinePattern_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdPrcLinePattern_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdPrcLinePattern_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdPrcLinePattern_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdPrcLinePattern_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdPrcLinePattern_8(SwigDirectorMethodsubSetAttributes);
      if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdPrcLinePattern_9(SwigDirectorMethodsubWorldDraw);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdPrcLinePattern_10(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdPrcLinePattern_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdPrcLinePattern_12(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdPrcLinePattern_13(SwigDirectorMethodprcOut);
      if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdPrcLinePattern_14(SwigDirectorMethodprcIn);
      if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdPrcLinePattern_15(SwigDirectorMethodprcType);
      OdPrcModule_GlobalsPINVOKE.OdPrcLinePattern_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
    }

    /// <summary>
    /// GetType() is the runtime type, so the lookup finds the most-derived declaration of
    /// methodName whose parameters exactly match methodTypes. IsSubclassOf is false for
    /// OdPrcLinePattern itself. A member declared only here or in a base class therefore gives
    /// false, and an override in a subclass gives true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcLinePattern));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Wraps the native class pointer with flags false, false and calls the managed queryX. The
    /// result goes back as a raw handle, and a null result becomes a zero pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Catches exceptions raised by the managed copyFrom and reports them through
    /// throw_native_OdError or throw_native_exception_string. Catch clauses are tried in order, so
    /// the System.Exception clause only sees what the three OdError clauses did not match, and it
    /// passes on just the exception's text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      }
      catch (global::System.Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// drawableType returns an enum, which is cast to int for the native-facing signature.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// The try/catch sits inside an invoked lambda that returns the handle of the stub from id().
    /// Because the callback must return a pointer, every catch clause ends in a throw after
    /// reporting the exception to the native side, so every path ends in a return or a throw.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      return ((global::System.Func<global::System.IntPtr>)(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef temp = (QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()));
        return temp.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
        throw exception;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
        throw exception;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
        throw exception;
      }
      catch (global::System.Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }})).Invoke();
    }

    /// <summary>
    /// Wraps the native cache pointer and forwards it to setGsNode. Exceptions are reported the
    /// same way as in the copyFrom callback.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      }
      catch (global::System.Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the native handle of the cache that gsNode returns, or a zero pointer when it
    /// returns null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the native traits pointer and returns the managed override's flags unchanged. Unlike
    /// the void callbacks, this one has no catch clauses.
    /// </summary>
    private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr traits) {
      return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
    }

    /// <summary>
    /// Wraps the world-draw context and returns the managed result as is.
    /// </summary>
    private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr wd) {
      return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
    }

    /// <summary>
    /// Forwards the viewport-draw context. Exceptions are reported the same way as in the copyFrom
    /// callback.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr vd) {
      try {
        subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      }
      catch (global::System.Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the viewport-draw context and returns the managed override's flags unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Takes no arguments and returns the managed override's flags unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Wraps the native filer pointer and calls prcOut. For an overriding subclass that call lands
    /// on its override, and a base.prcOut inside the override then reaches the explicit native
    /// writer.
    /// </summary>
    private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
      try {
        prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      }
      catch (global::System.Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same as the prcOut callback, but for reading through prcIn.
    /// </summary>
    private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
      try {
        prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      }
      catch (global::System.Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the managed override's type code to the native caller.
    /// </summary>
    private uint SwigDirectorMethodprcType() {
      return prcType();
    }


    /// <summary>
    /// Parameter-type lists for SwigDerivedClassHasMethod, numbered to match the delegates. They
    /// make the lookup pick the exact overload. An empty array selects the parameterless overload;
    /// for example, swigMethodTypes1 selects isA().
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  };
    /// <summary>
    /// Native-facing callback signatures, in which object arguments and results are raw pointers.
    /// The number in each delegate name matches its field, its method-type list and its position in
    /// the connect call, although the declarations here are ordered as text rather than by number.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdPrcLinePattern_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdPrcLinePattern_1();
    public delegate void SwigDelegateOdPrcLinePattern_10(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdPrcLinePattern_11(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdPrcLinePattern_12();
    public delegate void SwigDelegateOdPrcLinePattern_13(global::System.IntPtr pStream);
    public delegate void SwigDelegateOdPrcLinePattern_14(global::System.IntPtr pStream);
    public delegate uint SwigDelegateOdPrcLinePattern_15();
    public delegate void SwigDelegateOdPrcLinePattern_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdPrcLinePattern_3();
    public delegate bool SwigDelegateOdPrcLinePattern_4();
    public delegate global::System.IntPtr SwigDelegateOdPrcLinePattern_5();
    public delegate void SwigDelegateOdPrcLinePattern_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateOdPrcLinePattern_7();
    public delegate uint SwigDelegateOdPrcLinePattern_8(global::System.IntPtr traits);
    public delegate bool SwigDelegateOdPrcLinePattern_9(global::System.IntPtr wd);
  }

}
