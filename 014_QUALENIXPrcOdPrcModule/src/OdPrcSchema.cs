/*
 * Wraps a native PRC schema object and its nested schema-type-and-token record as managed classes,
 * forwarding every call through OdPrcModule_GlobalsPINVOKE and rethrowing any pending native
 * exception right after the call. A managed subclass may override queryX, isA, copyFrom, prcOut or
 * prcIn. When a subclass instance is constructed, reflection finds which of these the subclass
 * declares, and only those get delegates handed to the native object, so native calls can reach
 * the managed override. The public virtual wrappers use the same reflection test to pick between
 * the explicit and the plain native entry point.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace QUALENIX.Prc.OdPrcModule {

public class OdPrcSchema : global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Native pointer for this class level; the base class is given the upcast pointer, and native
  /// entry points for this type receive this one.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcSchema(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcSchema_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcSchema obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // wrapper throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, and the handle is zeroed afterwards,
  /// so a second Dispose deletes nothing; base.Dispose runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcSchema(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  private object locker = new object();

  /// <summary>
  /// Creates and owns a fresh native object, then connects directors. Connecting must follow
  /// construction because SwigDirectorConnect passes swigCPtr, which is set only by the chained
  /// constructor.
  /// </summary>
  protected OdPrcSchema() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcSchema(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcSchema>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Passes the base pointer of pObj to the native cast and wraps the result as an OdPrcSchema.
  /// </summary>
  public static OdPrcSchema cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcSchema ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcSchema>(OdPrcModule_GlobalsPINVOKE.OdPrcSchema_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor obtained from native code without needing an instance.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcSchema_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type declares its own isA, the explicit entry is called; otherwise the plain
  /// native isA is used. swigMethodTypes1 is empty, which selects the parameterless overload.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcSchema_isASwigExplicitOdPrcSchema(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcSchema_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-plain choice as isA, keyed on the single OdRxClass parameter in
  /// swigMethodTypes0.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcSchema_queryXSwigExplicitOdPrcSchema(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcSchema_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the protected constructor, this path does not run SwigDirectorConnect; the object comes
  /// from the native factory.
  /// </summary>
  public static OdPrcSchema createObject() {
    OdPrcSchema ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcSchema>(OdPrcModule_GlobalsPINVOKE.OdPrcSchema_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through the given filer; the explicit entry is chosen when a subclass declares
  /// prcOut(OdPrcCompressedFiler).
  /// </summary>
  public virtual void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcSchema_prcOutSwigExplicitOdPrcSchema(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcSchema_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirror of prcOut for reading, keyed on swigMethodTypes4.
  /// </summary>
  public virtual void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcSchema_prcInSwigExplicitOdPrcSchema(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcSchema_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned array wrapper is built with cMemoryOwn false, so disposing it never frees the
  /// native storage it refers to.
  /// </summary>
  public OdArray_OdPrcSchema_schema_type_and_token_OdObjectsAllocator schemas() {
    OdArray_OdPrcSchema_schema_type_and_token_OdObjectsAllocator ret = new OdArray_OdPrcSchema_schema_type_and_token_OdObjectsAllocator(OdPrcModule_GlobalsPINVOKE.OdPrcSchema_schemas__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper and returns the native class name for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcSchema_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegates are stored in fields so the garbage collector keeps them alive while native code
  /// holds them; each stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdPrcSchema_0 swigDelegate0;
  private SwigDelegateOdPrcSchema_1 swigDelegate1;
  private SwigDelegateOdPrcSchema_2 swigDelegate2;
  private SwigDelegateOdPrcSchema_3 swigDelegate3;
  private SwigDelegateOdPrcSchema_4 swigDelegate4;

  /// <summary>
  /// Exact parameter lists for the reflection lookups; index n pairs with swigDelegate n and
  /// SwigDelegateOdPrcSchema_n, and swigMethodTypes2 describes copyFrom(OdRxObject).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };

  /// <summary>
  /// Builds a delegate only for each method the runtime type declares and passes all five slots to
  /// native code, with null for the rest.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcSchema_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcSchema_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcSchema_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcSchema_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcSchema_4(SwigDirectorMethodprcIn);
    OdPrcModule_GlobalsPINVOKE.OdPrcSchema_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// GetType() is the runtime type, and the lookup matches the exact parameter types among public
  /// and non-public instance methods. For a subclass that overrides prcIn, DeclaringType is that
  /// subclass, so the result is true. On a plain OdPrcSchema, DeclaringType is OdPrcSchema itself,
  /// and IsSubclassOf is false for a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcSchema));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Delegate signatures use raw pointers only; the director methods below wrap and unwrap them.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcSchema_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcSchema_1();
  public delegate void SwigDelegateOdPrcSchema_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcSchema_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcSchema_4(IntPtr pStream);

  /// <summary>
  /// Wraps the incoming native class pointer without ownership, calls the virtual queryX, and
  /// returns the raw handle of the result, which is zero when the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor from the virtual isA, possibly a subclass override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps pSource without ownership before calling copyFrom. OdEdEmptyInput, OdEdOtherInput and
  /// OdError are each passed to throw_native_OdError, while any other exception is reported as its
  /// ToString text, so no managed exception leaves this callback unconverted.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e_OdEdOtherInput) {
      OdPrcModule_Globals.throw_native_OdError(e_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e_OdError) {
      OdPrcModule_Globals.throw_native_OdError(e_OdError);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrap-call-convert pattern as the copyFrom callback, for writing.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e_OdEdOtherInput) {
      OdPrcModule_Globals.throw_native_OdError(e_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e_OdError) {
      OdPrcModule_Globals.throw_native_OdError(e_OdError);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same pattern for reading; the filer wrapper does not own the native stream.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e_OdEdOtherInput) {
      OdPrcModule_Globals.throw_native_OdError(e_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e_OdError) {
      OdPrcModule_Globals.throw_native_OdError(e_OdError);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Stand-alone wrapper for a native record holding one unsigned schema type and an array of
  /// unsigned tokens, with its own ownership and disposal.
  /// </summary>
  public class schema_type_and_token : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native record.
    /// </summary>
    protected bool swigCMemOwn;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public schema_type_and_token(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(schema_type_and_token obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path runs with disposing false; the native record is still deleted if owned.
    /// </summary>
    ~schema_type_and_token() {
      Dispose(disposing:false);
    }

    /// <summary>
    /// After explicit disposal the finalizer is suppressed, because the native record is already
    /// released or detached.
    /// </summary>
    public void Dispose() {
      Dispose(disposing:true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Ownership is cleared before the delete and the handle is zeroed after it, so repeated calls,
    /// or a later finalizer, do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OdPrcModule_GlobalsPINVOKE.delete_OdPrcSchema_schema_type_and_token(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
    /// <summary>
    /// Each get and set reads or writes the native field directly; no value is cached on the
    /// managed side.
    /// </summary>
    public uint schema_type {
      set {
        OdPrcModule_GlobalsPINVOKE.OdPrcSchema_schema_type_and_token_schema_type_set(swigCPtr, value);
        if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcSchema_schema_type_and_token_schema_type_get(swigCPtr);
        if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array tokens {
      set {
        // Passes the raw handle of the given array; a null value gives a zero handle.
        OdPrcModule_GlobalsPINVOKE.OdPrcSchema_schema_type_and_token_tokens_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(value).Handle);
        if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // The getter returns a non-owning wrapper over the native field, so disposing it leaves
        // the record's tokens intact.
        QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array ret = new QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array(OdPrcModule_GlobalsPINVOKE.OdPrcSchema_schema_type_and_token_tokens_get(swigCPtr), false);
        if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native record that this wrapper owns and deletes on dispose.
    /// </summary>
    public schema_type_and_token() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcSchema_schema_type_and_token(), true) {
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
