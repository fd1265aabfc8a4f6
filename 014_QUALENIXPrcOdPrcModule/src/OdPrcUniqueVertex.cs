/*
 * Wraps a native unique-vertex topology item, a 3D point with a tolerance value and a tolerance
 * flag, in a managed class that forwards calls to native entry points and rethrows any pending
 * native exception after the forwarded calls. A wrapper either adopts an existing native pointer
 * through the public constructor or creates a new native object through the protected constructor.
 * The protected constructor also connects director callbacks, so a managed subclass's overrides of
 * queryX, isA, copyFrom, prcType, prcOut and prcIn can be reached from native code. Virtual
 * wrappers use reflection to check whether the runtime type overrides the method, and then choose
 * between the explicit base entry point and the normal one. Dispose frees the native object only
 * when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {
public class OdPrcUniqueVertex : OdPrcTopoItem {
	/// <summary>
	/// Native pointer for this level of the hierarchy. HandleRef keeps this wrapper reachable for
	/// the duration of each native call that receives it. Dispose resets it to a zero handle.
	/// </summary>
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public OdPrcUniqueVertex(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcUniqueVertex obj) {
		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

	/// <summary>
	/// Locking serializes concurrent Dispose calls. Ownership is cleared before the delete call, so
	/// a second Dispose cannot delete the same native object again. The handle is zeroed even when
	/// the object was not owned, and then the base releases its own reference.
	/// </summary>
	protected override void Dispose(bool disposing) {
		lock(this) {
			if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				if(swigCMemOwn) {
					swigCMemOwn = false;
					OdPrcModule_GlobalsPINVOKE.delete_OdPrcUniqueVertex(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			base.Dispose(disposing);
		}
	}
	/// <summary>
	/// Callback signatures handed to native code. Indexes 0 to 5 match queryX, isA, copyFrom,
	/// prcType, prcOut and prcIn in SwigDirectorConnect; pointers travel as IntPtr.
	/// </summary>
	public delegate global::System.IntPtr SwigDelegateOdPrcUniqueVertex_0(global::System.IntPtr protocolClass);
	public delegate global::System.IntPtr SwigDelegateOdPrcUniqueVertex_1();
	public delegate void SwigDelegateOdPrcUniqueVertex_2(global::System.IntPtr pSource);
	public delegate uint SwigDelegateOdPrcUniqueVertex_3();
	public delegate void SwigDelegateOdPrcUniqueVertex_4(global::System.IntPtr pStream);
	public delegate void SwigDelegateOdPrcUniqueVertex_5(global::System.IntPtr pStream);

	/// <summary>
	/// These fields keep the callback delegates reachable while native code may still call them. A
	/// field stays null when the runtime type does not override the matching method.
	/// </summary>
	private SwigDelegateOdPrcUniqueVertex_0 swigDelegate0;
	private SwigDelegateOdPrcUniqueVertex_1 swigDelegate1;
	private SwigDelegateOdPrcUniqueVertex_2 swigDelegate2;
	private SwigDelegateOdPrcUniqueVertex_3 swigDelegate3;
	private SwigDelegateOdPrcUniqueVertex_4 swigDelegate4;
  private SwigDelegateOdPrcUniqueVertex_5 swigDelegate5;

	private object locker = new object();

  /// <summary>
  /// Creates a new native object that this wrapper owns. A pending native error is raised before
  /// any callbacks are connected. Callbacks are connected only once the native object exists, and
  /// then the delegates are passed to DelegateHolder.
  /// </summary>
  protected OdPrcUniqueVertex() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcUniqueVertex(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    {
      global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    }
    {
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
        QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction activeTransaction = mm.GetCurrentTransaction();  
    }
  }

  public override uint prcType() {
    // When a subclass overrides prcType, the explicit entry point is used, so that a
    // base.prcType() call inside the override reaches the native implementation. Otherwise the
    // call would dispatch back through the director into the override. Without an override, the
    // normal virtual native call is used.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes3)) ? OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_prcTypeSwigExplicitOdPrcUniqueVertex(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcUniqueVertex cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks the native side to cast pObj to this type and then wraps the returned pointer. A null
    // pObj is passed on as a null pointer because of getCPtr.
    OdPrcUniqueVertex ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcUniqueVertex>(OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static and tied to no instance, so it can be called before any vertex exists.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Uses the same override check as prcType, with an empty parameter list to match the
    // parameterless isA.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_isASwigExplicitOdPrcUniqueVertex(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The protocol class is passed as a raw handle, and the result pointer is wrapped in an
    // OdRxObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_queryXSwigExplicitOdPrcUniqueVertex(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcUniqueVertex createObject() {
    // Creates the native object through its factory, unlike the protected constructor, and without
    // connecting director callbacks from this wrapper.
    OdPrcUniqueVertex ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcUniqueVertex>(OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes the vertex to the compressed filer. The override check selects the explicit base
    // entry point when a subclass overrides prcOut, which prevents recursion when the override
    // calls base.prcOut.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_prcOutSwigExplicitOdPrcUniqueVertex(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads the vertex from the compressed filer, dispatching in the same way as prcOut.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5)) OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_prcInSwigExplicitOdPrcUniqueVertex(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point() {
    // The point wrapper is created without ownership, so disposing it does not free the native
    // point. It depends on this vertex's native object staying alive.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_point__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcBaseTopology baseTopology() {
    // Like point, this returns a non-owning wrapper whose validity depends on the lifetime of this
    // vertex's native object.
    OdPrcBaseTopology ret = new OdPrcBaseTopology(OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_baseTopology__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores only the numeric tolerance. The flag that says a tolerance is present is set separately
  /// through setHaveTolerance.
  /// </summary>
  public void setTolerance(double tolerance) {
    OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_setTolerance(swigCPtr, tolerance);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double tolerance() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_tolerance(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHaveTolerance(bool have_tolerance) {
    OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_setHaveTolerance(swigCPtr, have_tolerance);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool haveTolerance() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_haveTolerance(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer instead of this instance's handle, so it can be called for an
  /// object that has no wrapper yet.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the point's handle to native code, which sets the vertex position from it.
  /// </summary>
  public void setpoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_setpoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Builds a delegate only for each method that the runtime type overrides. All six slots,
	/// including the null ones, are then registered with the native object in a single call.
	/// </summary>
	private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcUniqueVertex_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcUniqueVertex_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcUniqueVertex_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcUniqueVertex_3(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcUniqueVertex_4(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcUniqueVertex_5(SwigDirectorMethodprcIn);

	OdPrcModule_GlobalsPINVOKE.OdPrcUniqueVertex_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
	}

	private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up the instance method, public or not, that has exactly the given parameter types,
    // then checks where it was declared. For example, a subclass Derived that overrides prcIn
    // yields Derived, which is a subclass of this class, so the result is true. A plain
    // OdPrcUniqueVertex yields this class itself, and since IsSubclassOf is false for the same
    // type, the result is false.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcUniqueVertex));
    return hasDerivedMethod;
  }

	private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
		// Wraps the incoming native pointer without taking ownership, calls the managed override,
		// and returns the raw handle. A null result becomes a zero pointer through getCPtr.
		return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
	}

	private global::System.IntPtr SwigDirectorMethodisA() {
		return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
	}

	/// <summary>
	/// Exceptions are caught here so they do not unwind through native frames. OdError types are
	/// rethrown natively as OdError, and any other exception is passed on as its text. The more
	/// specific catches must come before OdError and System.Exception, or C# rejects the later
	/// clauses as unreachable.
	/// </summary>
	private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
		try {
			copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			OdPrcModule_Globals.throw_native_OdError(e);
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			OdPrcModule_Globals.throw_native_OdError(e);
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			OdPrcModule_Globals.throw_native_OdError(e);
		} catch (System.Exception e) {
			{
				OdPrcModule_Globals.throw_native_exception_string(e.ToString());
			}
		}
	}

	private uint SwigDirectorMethodprcType() {
		// Returns the managed override's value directly, with no exception translation, unlike the
		// other director methods.
		return prcType();
	}

	private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
		try {
			// Wraps the native filer pointer without ownership before calling the managed prcOut
			// override. Exceptions are translated in the same way as in the copyFrom callback.
			prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			OdPrcModule_Globals.throw_native_OdError(e);
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			OdPrcModule_Globals.throw_native_OdError(e);
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			OdPrcModule_Globals.throw_native_OdError(e);
		} catch (System.Exception e) {
			{
				OdPrcModule_Globals.throw_native_exception_string(e.ToString());
			}
		}
	}

	private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
		try {
			// Same pattern as the prcOut callback, applied to reading.
			prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			OdPrcModule_Globals.throw_native_OdError(e);
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			OdPrcModule_Globals.throw_native_OdError(e);
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			OdPrcModule_Globals.throw_native_OdError(e);
		} catch (System.Exception e) {
			{
				OdPrcModule_Globals.throw_native_exception_string(e.ToString());
			}
		}
	}

	/// <summary>
	/// Exact parameter lists used by the reflection check to find the right overload. Empty arrays
	/// match parameterless methods, and each array index matches the index of its delegate.
	/// </summary>
	private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
	private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
	private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
	private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
	private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
	private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
}

}
