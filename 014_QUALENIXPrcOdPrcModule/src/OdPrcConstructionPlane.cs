/*
 * Wraps a native construction-plane object so .NET code can create, cast, serialize and draw it,
 * and can subclass it to override its virtual methods. Each public method forwards to a native
 * entry point through OdPrcModule_GlobalsPINVOKE. It then rethrows any exception the native side
 * left pending. When a .NET subclass overrides a virtual, the protected constructor's
 * SwigDirectorConnect hands native code a delegate for that method. Native calls then come back
 * through the matching SwigDirectorMethod* wrapper, which turns raw pointers into managed wrappers
 * and native errors into managed ones. Dispose releases the native object only while this wrapper
 * owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {
/// <summary>
/// Holds its own handle to the native object, kept apart from the handle the base class stores, so
/// native calls for this class use the pointer as it was passed in.
/// </summary>
public class OdPrcConstructionPlane : OdPrcRepresentationItem {
	/// <summary>
	/// Stays equal to the unconverted native pointer until Dispose replaces it with a zero handle.
	/// </summary>
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public OdPrcConstructionPlane(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_SWIGUpcast(cPtr), cMemoryOwn) {
	swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcConstructionPlane obj) {
	// A null wrapper maps to a zero-pointer handle, so callers can pass null straight through to
	// native code without a separate check.
	return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

	/// <summary>
	/// Runs under a lock on this instance so two concurrent calls cannot both delete the native
	/// object.
	/// </summary>
	protected override void Dispose(bool disposing) {
	lock(this) {
		if (swigCPtr.Handle != global::System.IntPtr.Zero) {
		// The ownership flag is cleared before the native delete, so a second Dispose cannot
		// delete the same object again; wrappers created with cMemoryOwn false never delete it.
		if (swigCMemOwn) {
			swigCMemOwn = false;
			OdPrcModule_GlobalsPINVOKE.delete_OdPrcConstructionPlane(swigCPtr);
		}
		// Zeroing the handle makes later calls skip the native part, but base.Dispose still runs
		// on every call.
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
		}
		base.Dispose(disposing);
	}
	}

  /// <summary>
  /// Each numbered delegate matches one native callback signature, and the number is the same index
  /// used by the swigMethodTypes arrays, the swigDelegate fields and the argument order of
  /// director_connect; for example index 15 is prcType, which takes nothing and returns uint.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdPrcConstructionPlane_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcConstructionPlane_1();
  public delegate void SwigDelegateOdPrcConstructionPlane_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdPrcConstructionPlane_3();
  public delegate bool SwigDelegateOdPrcConstructionPlane_4();
  public delegate global::System.IntPtr SwigDelegateOdPrcConstructionPlane_5();
  public delegate void SwigDelegateOdPrcConstructionPlane_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateOdPrcConstructionPlane_7();
  public delegate uint SwigDelegateOdPrcConstructionPlane_8(global::System.IntPtr traits);
  public delegate bool SwigDelegateOdPrcConstructionPlane_9(global::System.IntPtr pWd);
  public delegate void SwigDelegateOdPrcConstructionPlane_10(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdPrcConstructionPlane_11(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdPrcConstructionPlane_12();
  public delegate void SwigDelegateOdPrcConstructionPlane_13(global::System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcConstructionPlane_14(global::System.IntPtr pStream);
  public delegate uint SwigDelegateOdPrcConstructionPlane_15();

  /// <summary>
  /// These fields keep each callback passed to native code reachable for as long as this wrapper is
  /// reachable. Any field whose method is not overridden stays null.
  /// </summary>
  private SwigDelegateOdPrcConstructionPlane_0 swigDelegate0;
  private SwigDelegateOdPrcConstructionPlane_1 swigDelegate1;
  private SwigDelegateOdPrcConstructionPlane_2 swigDelegate2;
  private SwigDelegateOdPrcConstructionPlane_3 swigDelegate3;
  private SwigDelegateOdPrcConstructionPlane_4 swigDelegate4;
  private SwigDelegateOdPrcConstructionPlane_5 swigDelegate5;
  private SwigDelegateOdPrcConstructionPlane_6 swigDelegate6;
  private SwigDelegateOdPrcConstructionPlane_7 swigDelegate7;
  private SwigDelegateOdPrcConstructionPlane_8 swigDelegate8;
  private SwigDelegateOdPrcConstructionPlane_9 swigDelegate9;
  private SwigDelegateOdPrcConstructionPlane_10 swigDelegate10;
  private SwigDelegateOdPrcConstructionPlane_11 swigDelegate11;
  private SwigDelegateOdPrcConstructionPlane_12 swigDelegate12;
  private SwigDelegateOdPrcConstructionPlane_13 swigDelegate13;
  private SwigDelegateOdPrcConstructionPlane_14 swigDelegate14;
  private SwigDelegateOdPrcConstructionPlane_15 swigDelegate15;

  /// <summary>
  /// Exact parameter type lists used to look up each overridable method by reflection. Empty arrays
  /// select the parameterless overload, so a change to a parameter type here must match the method
  /// signature exactly.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdPrcCompressedFiler) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(OdPrcCompressedFiler) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] {  };

  private object locker = new object();
  
  /// <summary>
  /// Creates a new native object that this wrapper owns, then connects the director callbacks
  /// before any other code can call into it.
  /// </summary>
  protected OdPrcConstructionPlane() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcConstructionPlane(), true) {
    // Surfaces a failure from the native constructor before callbacks are connected to a half-made
    // object.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    System.Type t = typeof(OdPrcConstructionPlane);
    bool thisIsDirector = (t != this.GetType());
	// Must run after the base constructor has set swigCPtr, because director_connect passes that
	// pointer to native code.
	SwigDirectorConnect();
	QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcConstructionPlane>(this);
    var mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction();
  }

  public override uint prcType() {
    // When a subclass overrides prcType, the explicit native entry is chosen, so a base call from
    // the override runs this class's native implementation instead of being routed back into the
    // managed override and recursing.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_prcTypeSwigExplicitOdPrcConstructionPlane(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_prcType(swigCPtr));
    // Native code records exceptions instead of throwing across the boundary; this check rethrows
    // them in .NET after each call, and the same pattern follows every native call below.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type through the native cast and wraps the resulting
  /// pointer. The flags given to GetRXObject here differ from those used by desc and isA.
  /// </summary>
  public static OdPrcConstructionPlane cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcConstructionPlane ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcConstructionPlane>(OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor, obtained without needing an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as prcType, so isA works both on plain instances and when a
  /// subclass overrides it.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_isASwigExplicitOdPrcConstructionPlane(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is passed by its native handle; a null argument becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_queryXSwigExplicitOdPrcConstructionPlane(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that makes the native object and wraps it, as an alternative to the protected
  /// constructor used by subclasses.
  /// </summary>
  public static OdPrcConstructionPlane createObject() {
    OdPrcConstructionPlane ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcConstructionPlane>(OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this object to the given filer; the explicit entry is used when a subclass overrides
  /// prcOut, as in prcType.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_prcOutSwigExplicitOdPrcConstructionPlane(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this object from the given filer, choosing the native entry point by the same override
  /// rule as prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_prcInSwigExplicitOdPrcConstructionPlane(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Protected, so it is reached by subclasses and through the director callback rather than by
  /// outside callers.
  /// </summary>
  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9) ? OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_subWorldDrawSwigExplicitOdPrcConstructionPlane(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer; it needs no wrapper
  /// instance, so it can run before one exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes a delegate only for each virtual a subclass really overrides. The rest stay null, so
  /// native code gets a callback only where managed behaviour replaces its own.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
	{
      swigDelegate0 = new SwigDelegateOdPrcConstructionPlane_0(SwigDirectorMethodqueryX);
	}
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
	{
      swigDelegate1 = new SwigDelegateOdPrcConstructionPlane_1(SwigDirectorMethodisA);
	}
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
	{
      swigDelegate2 = new SwigDelegateOdPrcConstructionPlane_2(SwigDirectorMethodcopyFrom);
	}
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
	{
      swigDelegate3 = new SwigDelegateOdPrcConstructionPlane_3(SwigDirectorMethoddrawableType);
	}
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
	{
      swigDelegate4 = new SwigDelegateOdPrcConstructionPlane_4(SwigDirectorMethodisPersistent);
	}
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
	{
      swigDelegate5 = new SwigDelegateOdPrcConstructionPlane_5(SwigDirectorMethodid);
	}
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
	{
      swigDelegate6 = new SwigDelegateOdPrcConstructionPlane_6(SwigDirectorMethodsetGsNode);
	}
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
	{
      swigDelegate7 = new SwigDelegateOdPrcConstructionPlane_7(SwigDirectorMethodgsNode);
	}
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
	{
      swigDelegate8 = new SwigDelegateOdPrcConstructionPlane_8(SwigDirectorMethodsubSetAttributes);
	}
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
	{
      swigDelegate9 = new SwigDelegateOdPrcConstructionPlane_9(SwigDirectorMethodsubWorldDraw);
	}
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
	{
      swigDelegate10 = new SwigDelegateOdPrcConstructionPlane_10(SwigDirectorMethodsubViewportDraw);
	}
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
	{
      swigDelegate11 = new SwigDelegateOdPrcConstructionPlane_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
	}
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
	{
      swigDelegate12 = new SwigDelegateOdPrcConstructionPlane_12(SwigDirectorMethodsubRegenSupportFlags);
	}
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
	{
      swigDelegate13 = new SwigDelegateOdPrcConstructionPlane_13(SwigDirectorMethodprcOut);
	}
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
	{
      swigDelegate14 = new SwigDelegateOdPrcConstructionPlane_14(SwigDirectorMethodprcIn);
	}
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
	{
      swigDelegate15 = new SwigDelegateOdPrcConstructionPlane_15(SwigDirectorMethodprcType);
	}
    // All sixteen delegate fields are passed in index order, null ones included, so the argument
    // order must match the numbering of the delegate types.
    OdPrcModule_GlobalsPINVOKE.OdPrcConstructionPlane_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, public or not. It
  /// returns true only when the declaring type is a proper subclass. For a plain
  /// OdPrcConstructionPlane the declaring type is the class itself and IsSubclassOf gives false.
  /// For a subclass that overrides prcType the declaring type is that subclass and the result is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcConstructionPlane));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the possibly overridden queryX, and returns the
  /// native handle of the result; a null result becomes a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not cross back into native code, so each kind is caught here and passed to a
  /// native raise helper. Earlier catch clauses take precedence, so the specific input errors are
  /// handled before OdError and the general Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      // Exceptions from outside the library reach native code only as their text from ToString.
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is converted to int to fit the native callback signature.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private global::System.IntPtr SwigDirectorMethodid() {
    // Wrapped in an immediately invoked lambda so the try and catch can sit inside an expression
    // that returns a value.
    return ((global::System.Func<global::System.IntPtr>)( () => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        // Rethrows after handing the error to native code, so this path never falls through
        // without returning a value.
        throw;   
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw;   
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw;   
      }
      catch (global::System.Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
        throw;   
      }
    } ))();
  }

  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      // setGsNode receives a wrapper around the native cache pointer, made with the same
      // GetRXObject flags as the other callbacks.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    // Returns the native handle of the cache the override gives back; null maps to a zero pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr traits) {
    // The returned flag bits go back to native code unchanged.
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr pWd) {
    // Unlike the void callbacks, this one has no try and catch around the override call.
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr vd) {
    try {
      // Exceptions from a subViewportDraw override are caught and handed to native code, the same
      // way as in copyFrom.
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    // Wraps the viewport pointer the same way as subViewportDraw, but with no exception handling
    // around the override.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Parameterless callback that returns the override's flags directly.
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      // The native filer pointer is wrapped before the override is called; if an override calls
      // base prcOut, that call takes the explicit native entry chosen in prcOut.
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      // Mirrors the prcOut callback for reading, with the same exception handling.
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    // Calls the virtual prcType, so the subclass override supplies the value native code receives.
    return prcType();
  }

}

}
