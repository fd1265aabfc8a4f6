/*
 * Wraps a native point-light object in a managed class so it can be created, cast, read from and
 * written to a PRC stream, and type-queried from C#. It also lets a C# subclass override its
 * virtual methods. Each public call passes the raw handle in swigCPtr to an
 * OdPrcModule_GlobalsPINVOKE entry point, then rethrows any error the native side left pending.
 * For calls going the other way, the protected constructor uses reflection to find which virtual
 * methods a subclass overrides and hands the native side one delegate for each of them.
 * swigCMemOwn decides whether Dispose deletes the native object or only forgets the handle.
 */
namespace QUALENIX.Prc.OdPrcModule {
    public class OdPrcPointLight : OdPrcContentPointLight {
      /// <summary>
      /// Wraps an existing native pointer. The base wrapper receives the pointer upcast to its own
      /// native type, while this class keeps the original cPtr for its own entry points. cMemoryOwn
      /// sets whether Dispose later deletes the native object.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public OdPrcPointLight(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_SWIGUpcast(cPtr), cMemoryOwn) {
        // Both wrappers must refer to the same native object; the HandleRef ties the pointer to
        // this wrapper so the wrapper stays reachable during native calls that use it.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// A null wrapper maps to a zero handle, so callers can pass null through to native code as a
      /// null pointer instead of dereferencing it.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcPointLight obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Runs under a lock on this instance, so two threads disposing the same wrapper cannot both
      /// see a live handle and delete it twice.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            // Only a wrapper that owns the native object deletes it; a wrapper built with
            // cMemoryOwn false just drops its handle.
            if (swigCMemOwn) {
              // The ownership flag is cleared before the delete, so a second Dispose call cannot
              // reach the delete again even if the handle test were passed.
              swigCMemOwn = false;
              OdPrcModule_GlobalsPINVOKE.delete_OdPrcPointLight(swigCPtr);
            }
            // Zeroing the handle makes any later Dispose skip the native branch entirely.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          // The base wrapper is disposed on every path, including when this handle was already
          // zero, so it can release its own state.
          base.Dispose(disposing);
        }
      }

    /// <summary>
    /// Creates a new native object owned by this wrapper. This constructor is protected, so only
    /// subclasses reach it, and it is the only place the director delegates are connected.
    /// </summary>
    protected OdPrcPointLight() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcPointLight(), true) {
      // The pending-error check must come before the delegates are connected, so a failed native
      // construction is never wired to managed callbacks.
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        {
          // Delegates can only be created after swigCPtr is set by the chained constructor,
          // because the connect call passes that handle to native code.
          SwigDirectorConnect();
          // Passes the new instance to DelegateHolder right after its delegates exist.
          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
          global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
          global::QUALENIX.Kernel.TD_RootIntegrated.OdRxMemoryManager tr = mm.GetCurrentTransaction();
        }
    }

    /// <summary>
    /// Returns the PRC type code of the object.
    /// </summary>
    public override uint prcType() {
      uint ret;
      // When a subclass overrides prcType, the call goes to the explicit entry point so the native
      // side runs this class's own implementation rather than dispatching back into the override.
      // Without this, a subclass calling base.prcType() could loop forever.
      ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_prcTypeSwigExplicitOdPrcPointLight(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_prcType(swigCPtr);
      // Every native call in this class is followed by this check, so a native failure becomes a
      // managed exception before any result is returned.
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks the native side to cast pObj to a point light. A null pObj is sent as a zero handle
    /// through OdRxObject.getCPtr.
    /// </summary>
    public new static OdPrcPointLight cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      global::System.IntPtr cPtr = OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
      // Unlike desc, isA and queryX, which pass false, this call passes true as the second
      // argument to GetRXObject. createObject uses the same flags.
      global::QUALENIX.Prc.OdPrcModule.OdPrcPointLight ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Prc.OdPrcModule.OdPrcPointLight>(cPtr, true, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the runtime class descriptor for the point-light type. No instance is needed, so
    /// nothing is dispatched to overrides.
    /// </summary>
    public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::System.IntPtr cPtr = OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_desc();
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same override test as prcType: the explicit entry point is taken only when a
    /// subclass has its own isA.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_isASwigExplicitOdPrcPointLight(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_isA(swigCPtr);
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null protocolClass is sent as a zero handle. The override test picks between the explicit
    /// and the virtual native entry point.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_queryXSwigExplicitOdPrcPointLight(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a native point light and wraps it with the same GetRXObject flags that cast uses.
    /// </summary>
    public static OdPrcPointLight createObject() {
      global::System.IntPtr cPtr = OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_createObject();
      global::QUALENIX.Prc.OdPrcModule.OdPrcPointLight ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Prc.OdPrcModule.OdPrcPointLight>(cPtr, true, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the light to pStream. The explicit entry point is used when a subclass overrides
    /// prcOut, so base.prcOut inside that override reaches native code and does not recurse.
    /// </summary>
    public override void prcOut(OdPrcCompressedFiler pStream) {
      if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_prcOutSwigExplicitOdPrcPointLight(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the light from pStream, choosing between the two native entry points in the same way
    /// as prcOut.
    /// </summary>
    public override void prcIn(OdPrcCompressedFiler pStream) {
      if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_prcInSwigExplicitOdPrcPointLight(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and keyed on a raw pointer, so it can report the native class name before any managed
    /// wrapper exists for that pointer.
    /// </summary>
    protected new static string getRealClassName(global::System.IntPtr ptr) {
      string ret = OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_getRealClassName(ptr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each delegate field holds the callback handed to native code. Keeping them in fields stops
    /// the garbage collector from collecting a delegate that native code can still call. The field
    /// index matches the swigMethodTypes array and the SwigDirectorMethod wrapper with the same
    /// number.
    /// </summary>
    private SwigDelegateOdPrcPointLight_0 swigDelegate0;
    private SwigDelegateOdPrcPointLight_1 swigDelegate1;
    private SwigDelegateOdPrcPointLight_2 swigDelegate2;
    private SwigDelegateOdPrcPointLight_3 swigDelegate3;
    private SwigDelegateOdPrcPointLight_4 swigDelegate4;
    private SwigDelegateOdPrcPointLight_5 swigDelegate5;
    private SwigDelegateOdPrcPointLight_6 swigDelegate6;
    private SwigDelegateOdPrcPointLight_7 swigDelegate7;
    private SwigDelegateOdPrcPointLight_8 swigDelegate8;
    private SwigDelegateOdPrcPointLight_9 swigDelegate9;
    private SwigDelegateOdPrcPointLight_10 swigDelegate10;
    private SwigDelegateOdPrcPointLight_11 swigDelegate11;
    private SwigDelegateOdPrcPointLight_12 swigDelegate12;
    private SwigDelegateOdPrcPointLight_13 swigDelegate13;
    private SwigDelegateOdPrcPointLight_14 swigDelegate14;
    private SwigDelegateOdPrcPointLight_15 swigDelegate15;
    
    /// <summary>
    /// Creates a delegate only for methods a subclass overrides; the rest stay null. For example, a
    /// subclass that overrides only prcIn sets swigDelegate14 and passes null for the other
    /// fifteen.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdPrcPointLight_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdPrcPointLight_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdPrcPointLight_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdPrcPointLight_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdPrcPointLight_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdPrcPointLight_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdPrcPointLight_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdPrcPointLight_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdPrcPointLight_8(SwigDirectorMethodsubSetAttributes);
      if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdPrcPointLight_9(SwigDirectorMethodsubWorldDraw);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdPrcPointLight_10(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdPrcPointLight_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdPrcPointLight_12(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdPrcPointLight_13(SwigDirectorMethodprcOut);
      if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdPrcPointLight_14(SwigDirectorMethodprcIn);
      if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdPrcPointLight_15(SwigDirectorMethodprcType);
      // All sixteen slots are passed in a fixed order, so the argument order here must match the
      // delegate numbering.
      OdPrcModule_GlobalsPINVOKE.OdPrcPointLight_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
    }

    /// <summary>
    /// Reports whether the runtime type declares its own version of methodName with exactly the
    /// parameter types given.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // Searches both public and non-public instance methods, so protected overrides count as
      // well. The type array selects one overload by parameter types.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      // IsSubclassOf is false for OdPrcPointLight itself. For a plain OdPrcPointLight the
      // declaring type is this class or a base class, so the result is false; only an override in
      // a derived class makes it true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcPointLight));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Wraps the incoming native pointer, calls the virtual queryX so the override runs, and
    /// returns the raw handle of its result. A null result becomes a zero handle through getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the class descriptor that the override of isA reports.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      // A managed exception must not escape into the native caller, so each exception is caught
      // here and handed back to the native side.
      try {
        copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // Known error types go through throw_native_OdError so the native side receives them as
        // errors of its own kind.
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        // Any other exception comes last in the catch order and reaches native code only as its
        // ToString text.
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The enum result is cast to int to fit the delegate's plain integer return type.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Unlike the void callbacks, this one must return a value. Each catch therefore ends with
    /// throw; so that every path either returns or throws, as C# requires.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw;
      } catch (global::System.Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

    /// <summary>
    /// Wraps the native cache pointer and calls setGsNode, forwarding exceptions the same way as
    /// the copyFrom callback.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

    /// <summary>
    /// Returns the raw handle of the cache that gsNode reports, or a zero handle when it is null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the traits pointer and returns the flags from subSetAttributes unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr traits) {
      return subSetAttributes(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
    }

    /// <summary>
    /// Wraps the world-draw context and returns the override's result directly. There is no try
    /// block here, unlike the void callbacks.
    /// </summary>
    private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr wd) {
      return subWorldDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
    }

    /// <summary>
    /// Wraps the viewport-draw context and forwards caught exceptions to native code, like the
    /// other void callbacks.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr vd) {
      try {
        subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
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

    /// <summary>
    /// Wraps the same viewport-draw type as subViewportDraw, but returns the flags that the
    /// override reports.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// No arguments to convert; the flags from subRegenSupportFlags are returned as is.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Wraps the stream pointer and calls prcOut, forwarding any exception through the native error
    /// helpers.
    /// </summary>
    private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
      try {
        prcOut(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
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

    /// <summary>
    /// Same as the prcOut callback but for reading, with the same exception forwarding.
    /// </summary>
    private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
      try {
        prcIn(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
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

    /// <summary>
    /// Returns the type code from prcType, which reaches the subclass override.
    /// </summary>
    private uint SwigDirectorMethodprcType() {
      return prcType();
    }

          /// <summary>
          /// Parameter-type lists used by SwigDerivedClassHasMethod to find each override. Each
          /// list must match the C# signature of its method, otherwise that override is not
          /// detected.
          /// </summary>
          private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
          /// <summary>
          /// An empty list selects the parameterless overload of the method.
          /// </summary>
          private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{};
          private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
          private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{};
          private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{};
          private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{};
          private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
          private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{};
          private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits)};
          private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw)};
          private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
          private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
          private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{};
          private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{typeof(OdPrcCompressedFiler)};
          private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{typeof(OdPrcCompressedFiler)};
          private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{};
    /// <summary>
    /// Delegate signatures for the native callbacks. Managed wrapper objects appear here as IntPtr,
    /// and each signature matches its SwigDirectorMethod counterpart.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdPrcPointLight_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdPrcPointLight_1();
    public delegate void SwigDelegateOdPrcPointLight_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdPrcPointLight_3();
    public delegate bool SwigDelegateOdPrcPointLight_4();
    public delegate global::System.IntPtr SwigDelegateOdPrcPointLight_5();
    public delegate void SwigDelegateOdPrcPointLight_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateOdPrcPointLight_7();
    public delegate uint SwigDelegateOdPrcPointLight_8(global::System.IntPtr traits);
    public delegate bool SwigDelegateOdPrcPointLight_9(global::System.IntPtr wd);
    public delegate void SwigDelegateOdPrcPointLight_10(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdPrcPointLight_11(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdPrcPointLight_12();
    public delegate void SwigDelegateOdPrcPointLight_13(global::System.IntPtr pStream);
    public delegate void SwigDelegateOdPrcPointLight_14(global::System.IntPtr pStream);
    public delegate uint SwigDelegateOdPrcPointLight_15();

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
  }
}
