/*
 * Wraps a native PRC body object for .NET and lets managed subclasses override its virtual methods
 * so that native code calls back into them. The protected constructor creates the native object,
 * registers a callback only for each virtual the runtime type overrides, and hands the instance to
 * DelegateHolder. Native code then calls the SwigDirectorMethod callbacks, which wrap raw
 * pointers, run the managed virtual, and return raw pointers or report exceptions back to native
 * code. Managed calls to the virtuals go the other way: each picks the explicit or the normal
 * native entry point according to whether a subclass overrides the method, then checks for a
 * pending native exception and rethrows it.
 */
namespace QUALENIX.Prc.OdPrcModule {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    /// <summary>
    /// Holds two views of one native object: the base class receives the upcast pointer, while
    /// swigCPtr keeps the pointer as passed in, and that pointer is what every OdPrcBody native
    /// entry point receives.
    /// </summary>
    public class OdPrcBody : OdGiDrawable {
        /// <summary>
        /// HandleRef keeps this wrapper reachable for the duration of each platform call that uses
        /// it; Dispose resets it to a zero handle, which marks the native object as released.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdPrcBody(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcBody_SWIGUpcast(cPtr), cMemoryOwn) {
          swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdPrcBody obj) {
          // A null wrapper maps to a zero handle, so native functions receive a null pointer
          // rather than the call failing in managed code.
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Locking the instance keeps concurrent disposes from both deleting. The ownership flag is
        /// cleared before the delete, and the handle is zeroed, so a second Dispose finds a zero
        /// handle and skips the native part. A non-owning wrapper only drops its pointer.
        /// base.Dispose runs on every call.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                OdPrcModule_GlobalsPINVOKE.delete_OdPrcBody(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }

    /// <summary>
    /// Callback signatures, one per overridable virtual, numbered in the order they are passed to
    /// OdPrcBody_director_connect. Objects cross the boundary as IntPtr and the drawable type enum
    /// as int.
    /// </summary>
    public delegate IntPtr SwigDelegateOdPrcBody_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdPrcBody_1();
    public delegate void SwigDelegateOdPrcBody_2(IntPtr pSource);
    public delegate int SwigDelegateOdPrcBody_3();
    public delegate bool SwigDelegateOdPrcBody_4();
    public delegate IntPtr SwigDelegateOdPrcBody_5();
    public delegate void SwigDelegateOdPrcBody_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateOdPrcBody_7();
    public delegate uint SwigDelegateOdPrcBody_8(IntPtr traits);
    public delegate bool SwigDelegateOdPrcBody_9(IntPtr wd);
    public delegate void SwigDelegateOdPrcBody_10(IntPtr vd);
    public delegate uint SwigDelegateOdPrcBody_11(IntPtr vd);
    public delegate uint SwigDelegateOdPrcBody_12();
    public delegate void SwigDelegateOdPrcBody_13(IntPtr pStream);
    public delegate void SwigDelegateOdPrcBody_14(IntPtr pStream);
    public delegate uint SwigDelegateOdPrcBody_15();

    /// <summary>
    /// The delegates live in fields so the garbage collector cannot reclaim one while native code
    /// may still call through its function pointer. A field stays null when the runtime type does
    /// not override that method.
    /// </summary>
    private SwigDelegateOdPrcBody_0 swigDelegate0;
    private SwigDelegateOdPrcBody_1 swigDelegate1;
    private SwigDelegateOdPrcBody_2 swigDelegate2;
    private SwigDelegateOdPrcBody_3 swigDelegate3;
    private SwigDelegateOdPrcBody_4 swigDelegate4;
    private SwigDelegateOdPrcBody_5 swigDelegate5;
    private SwigDelegateOdPrcBody_6 swigDelegate6;
    private SwigDelegateOdPrcBody_7 swigDelegate7;
    private SwigDelegateOdPrcBody_8 swigDelegate8;
    private SwigDelegateOdPrcBody_9 swigDelegate9;
    private SwigDelegateOdPrcBody_10 swigDelegate10;
    private SwigDelegateOdPrcBody_11 swigDelegate11;
    private SwigDelegateOdPrcBody_12 swigDelegate12;
    private SwigDelegateOdPrcBody_13 swigDelegate13;
    private SwigDelegateOdPrcBody_14 swigDelegate14;
    private SwigDelegateOdPrcBody_15 swigDelegate15;

    /// <summary>
    /// Parameter type lists for the reflection lookup, index-matched to the delegates. An empty
    /// array selects the parameterless overload. swigMethodTypes10 and 11 both hold
    /// OdGiViewportDraw but pair with different method names.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] {  };
    private static Type[] swigMethodTypes4 = new Type[] {  };
    private static Type[] swigMethodTypes5 = new Type[] {  };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[] {  };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiDrawableTraits) };
    private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiWorldDraw) };
    private static Type[] swigMethodTypes10 = new Type[] { typeof(OdGiViewportDraw) };
    private static Type[] swigMethodTypes11 = new Type[] { typeof(OdGiViewportDraw) };
    private static Type[] swigMethodTypes12 = new Type[] {  };
    private static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
    private static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
    private static Type[] swigMethodTypes15 = new Type[] {  };

    /// <summary>
    /// Goes through the 16 virtuals. For each one the runtime type overrides, it creates a delegate
    /// bound to the matching SwigDirectorMethod; it then passes all 16 fields to native code, null
    /// for the rest. It reads swigCPtr, so it can only run after the chained constructor has
    /// created the native object.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdPrcBody_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdPrcBody_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdPrcBody_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdPrcBody_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdPrcBody_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdPrcBody_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdPrcBody_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdPrcBody_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdPrcBody_8(SwigDirectorMethodsubSetAttributes);
      if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdPrcBody_9(SwigDirectorMethodsubWorldDraw);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdPrcBody_10(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdPrcBody_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdPrcBody_12(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdPrcBody_13(SwigDirectorMethodprcOut);
      if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdPrcBody_14(SwigDirectorMethodprcIn);
      if (SwigDerivedClassHasMethod("getSerialType", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdPrcBody_15(SwigDirectorMethodgetSerialType);
      OdPrcModule_GlobalsPINVOKE.OdPrcBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
    }

    /// <summary>
    /// Finds the instance method, public or not, on the runtime type by name and exact parameter
    /// types, then reports whether its declaring type is a strict subclass of OdPrcBody. Example:
    /// for MyBody : OdPrcBody overriding prcOut, the lookup for prcOut with {OdPrcCompressedFiler}
    /// returns MyBody.prcOut, so the result is true. On a plain OdPrcBody the declaring type is
    /// OdPrcBody itself, so IsSubclassOf and the result are false. The lookup runs on every call.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcBody));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native callback: wraps the raw class pointer, runs the virtual queryX (which lands in the
    /// subclass override) and returns the raw handle of the object it gives back.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      IntPtr swigPtr = OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass))).Handle;
      return swigPtr;
    }

    /// <summary>
    /// Returns the raw pointer of the class descriptor that the override reports.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private IntPtr SwigDirectorMethodisA() {
      IntPtr swigPtr = OdRxClass.getCPtr(isA()).Handle;
      return swigPtr;
    }

    /// <summary>
    /// Void callbacks catch every exception. OdError kinds are passed to throw_native_OdError and
    /// anything else as its ToString text to throw_native_exception_string, so the failure is
    /// handed to native code instead of propagating out of the callback.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource));
      } catch (OdEdEmptyInput ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The enum result crosses the boundary as its int value.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private int SwigDirectorMethoddrawableType() {
      int int32 = (int)drawableType();
      return int32;
    }

    /// <summary>
    /// Passes the override's answer through unchanged.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private bool SwigDirectorMethodisPersistent() {
      bool boolean = isPersistent();
      return boolean;
    }

    /// <summary>
    /// A non-void callback with the same exception routing as copyFrom. Because the lambda must
    /// return or throw on every path, each catch rethrows after handing the error over. On success
    /// it returns the stub's raw handle.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private IntPtr SwigDirectorMethodid() {
      return new Func<IntPtr>(() => {
        try {
          HandleRef swigPtr = OdDbStub.getCPtr(id());
          return swigPtr.Handle;
        } catch (OdEdEmptyInput ex) {
          OdPrcModule_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdEdOtherInput ex) {
          OdPrcModule_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (OdError ex) {
          OdPrcModule_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (Exception ex) {
          OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      }).Invoke();
    }

    /// <summary>
    /// Wraps the native cache pointer for the override, using the same exception routing as
    /// copyFrom.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode));
      } catch (OdEdEmptyInput ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the raw handle of the cache object the override reports.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private IntPtr SwigDirectorMethodgsNode() {
      IntPtr swigPtr = OdGsCache.getCPtr(gsNode()).Handle;
      return swigPtr;
    }

    /// <summary>
    /// Wraps the native traits pointer and returns the override's flag value as is.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
      uint uint32 = subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(traits));
      return uint32;
    }

    /// <summary>
    /// Wraps the native world-draw pointer and returns the override's bool result directly.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
      bool boolean = subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(wd));
      return boolean;
    }

    /// <summary>
    /// Wraps the native viewport-draw pointer for the override, with copyFrom's exception routing.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
      try {
        this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(vd));
      } catch (OdEdEmptyInput ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Wraps the viewport-draw pointer and returns the override's flags unchanged.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      uint uint32 = subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd));
      return uint32;
    }

    /// <summary>
    /// Returns the override's regen support flags unchanged.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      uint uint32 = subRegenSupportFlags();
      return uint32;
    }

    /// <summary>
    /// Wraps the native filer so the override can write to it; failures are routed as in copyFrom.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private void SwigDirectorMethodprcOut(IntPtr pStream) {
      try {
        this.prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream));
      } catch (OdEdEmptyInput ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Wraps the native filer so the override can read from it; failures are routed as in copyFrom.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private void SwigDirectorMethodprcIn(IntPtr pStream) {
      try {
        this.prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream));
      } catch (OdEdEmptyInput ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
      } catch (Exception ex) {
        OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the override's serial type value unchanged.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]

    private uint SwigDirectorMethodgetSerialType() {
      uint uint32 = getSerialType();
      return uint32;
    }
        /// <summary>
        /// Constructor for managed subclasses. It creates a new native object that this wrapper
        /// owns, then throws any native construction error before connecting callbacks. Callbacks
        /// are connected only after the chained constructor has set swigCPtr. It then hands the
        /// instance to DelegateHolder and asks the memory manager for its current transaction.
        /// </summary>
        protected OdPrcBody() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcBody(), true) {
        if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            DelegateHolder.OnHoldSwigDirectorDelegates(this);
            MemoryManager memoryManager = MemoryManager.GetMemoryManager();
            memoryManager.GetCurrentTransaction();
        }

        /// <summary>
        /// Asks native code for an OdPrcBody view of pObj and wraps the resulting pointer. A native
        /// error recorded during the call surfaces here as a managed exception.
        /// </summary>
        public static OdPrcBody cast(OdRxObject pObj) {
            OdPrcBody ret = Helpers.GetRXObject<OdPrcBody>(OdPrcModule_GlobalsPINVOKE.OdPrcBody_cast(OdRxObject.getCPtr(pObj)), true, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native class descriptor for OdPrcBody. It passes false as the first flag,
        /// where cast and createObject pass true.
        /// </summary>
        public static OdRxClass desc() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcBody_desc(), false, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// When a subclass overrides isA, a base.isA() call from that override arrives here. It
        /// then takes the SwigExplicit entry, which runs OdPrcBody's own native implementation so
        /// the call does not loop back into the override. Otherwise it takes the normal entry.
        /// </summary>
        public override OdRxClass isA() {
            OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcBody_isASwigExplicitOdPrcBody(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBody_isA(swigCPtr), false, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same explicit-or-normal choice as isA, passing the protocol class as a raw
        /// handle.
        /// </summary>
        public override OdRxObject queryX(OdRxClass protocolClass) {
            OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcBody_queryXSwigExplicitOdPrcBody(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcBody_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static factory that asks native code for a new instance and wraps it, passing the same
        /// flags as cast.
        /// </summary>
        public static OdPrcBody createObject() {
            OdPrcBody ret = Helpers.GetRXObject<OdPrcBody>(OdPrcModule_GlobalsPINVOKE.OdPrcBody_createObject(), true, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Serializes through the compressed filer, using the same explicit-or-normal choice as
        /// isA.
        /// </summary>
        public virtual void prcOut(OdPrcCompressedFiler pStream) {
            if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcBody_prcOutSwigExplicitOdPrcBody(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcBody_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Deserializes from the compressed filer, using the same explicit-or-normal choice as isA.
        /// </summary>
        public virtual void prcIn(OdPrcCompressedFiler pStream) {
            if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcBody_prcInSwigExplicitOdPrcBody(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcBody_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static read of one object id from the filer. It passes true as the OdPrcObjectId
        /// constructor's second argument, where objectId passes false.
        /// </summary>
        public static OdPrcObjectId read(OdPrcCompressedFiler pStream) {
            OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcBody_read(OdPrcCompressedFiler.getCPtr(pStream)), true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills the caller's array from the filer. The array goes in as a raw IntPtr, not as a
        /// HandleRef.
        /// </summary>
        public static void readArray(OdPrcObjectIdArray array, OdPrcCompressedFiler pStream) {
            OdPrcModule_GlobalsPINVOKE.OdPrcBody_readArray(OdPrcObjectIdArray.getCPtr(array).Handle, OdPrcCompressedFiler.getCPtr(pStream));
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes the stub to native code as its handle; the pending check rethrows any native
        /// error.
        /// </summary>
        public void setObjectId(OdDbStub stub) {
            OdPrcModule_GlobalsPINVOKE.OdPrcBody_setObjectId(swigCPtr, OdDbStub.getCPtr(stub));
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the native result with false as the second constructor argument, unlike read.
        /// </summary>
        public OdPrcObjectId objectId() {
            OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcBody_objectId(swigCPtr), false);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same explicit-or-normal choice as isA.
        /// </summary>
        public virtual uint getSerialType() {
            uint ret = SwigDerivedClassHasMethod("getSerialType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcBody_getSerialTypeSwigExplicitOdPrcBody(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBody_getSerialType(swigCPtr);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same explicit-or-normal choice as isA.
        /// </summary>
        public override bool isPersistent() {
            bool ret = SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4) ? OdPrcModule_GlobalsPINVOKE.OdPrcBody_isPersistentSwigExplicitOdPrcBody(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBody_isPersistent(swigCPtr);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A zero pointer from native code becomes null. Any other pointer is wrapped in an
        /// OdDbStub with false as its ownership argument, so disposing the stub does not delete it.
        /// </summary>
        public override OdDbStub id() {
            IntPtr cPtr = SwigDerivedClassHasMethod("id", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcBody_idSwigExplicitOdPrcBody(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBody_id(swigCPtr);
            OdDbStub ret = (cPtr == IntPtr.Zero) ? null : new OdDbStub(cPtr, false);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same explicit-or-normal choice as isA, passing the cache as its handle.
        /// </summary>
        public override void setGsNode(OdGsCache pGsNode) {
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) OdPrcModule_GlobalsPINVOKE.OdPrcBody_setGsNodeSwigExplicitOdPrcBody(swigCPtr, OdGsCache.getCPtr(pGsNode)); else OdPrcModule_GlobalsPINVOKE.OdPrcBody_setGsNode(swigCPtr, OdGsCache.getCPtr(pGsNode));
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Uses the same explicit-or-normal choice as isA and wraps the returned cache pointer.
        /// </summary>
        public override OdGsCache gsNode() {
            OdGsCache ret = Helpers.GetRXObject<OdGsCache>(SwigDerivedClassHasMethod("gsNode", swigMethodTypes7) ? OdPrcModule_GlobalsPINVOKE.OdPrcBody_gsNodeSwigExplicitOdPrcBody(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBody_gsNode(swigCPtr), false, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    /// <summary>
    /// Uses the same explicit-or-normal choice as isA, passing the traits as a handle and returning
    /// the native flag value.
    /// </summary>
    protected override uint subSetAttributes(OdGiDrawableTraits traits)
    {
            uint ret = SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8) ? OdPrcModule_GlobalsPINVOKE.OdPrcBody_subSetAttributesSwigExplicitOdPrcBody(swigCPtr, OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcBody_subSetAttributes(swigCPtr, OdGiDrawableTraits.getCPtr(traits));
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    /// <summary>
    /// Uses the same explicit-or-normal choice as isA, returning native code's bool result.
    /// </summary>
    protected override bool subWorldDraw(OdGiWorldDraw wd)
    {
            bool ret = SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9) ? OdPrcModule_GlobalsPINVOKE.OdPrcBody_subWorldDrawSwigExplicitOdPrcBody(swigCPtr, OdGiWorldDraw.getCPtr(wd)) : OdPrcModule_GlobalsPINVOKE.OdPrcBody_subWorldDraw(swigCPtr, OdGiWorldDraw.getCPtr(wd));
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    /// <summary>
    /// Uses the same explicit-or-normal choice as isA, passing the viewport draw as a handle.
    /// </summary>
    protected override void subViewportDraw(OdGiViewportDraw vd)
    {
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10)) OdPrcModule_GlobalsPINVOKE.OdPrcBody_subViewportDrawSwigExplicitOdPrcBody(swigCPtr, OdGiViewportDraw.getCPtr(vd)); else OdPrcModule_GlobalsPINVOKE.OdPrcBody_subViewportDraw(swigCPtr, OdGiViewportDraw.getCPtr(vd));
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    /// <summary>
    /// Static, and hides the inherited member of the same name via new. It takes a raw native
    /// pointer and returns the class name that native code reports for it.
    /// </summary>
    protected static new string getRealClassName(IntPtr ptr) {
            string ret = OdPrcModule_GlobalsPINVOKE.OdPrcBody_getRealClassName(ptr);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
