/*
 * Wraps a native context-data protocol extension object for dimensions in a managed class, so that
 * it can be created, cast, disposed and called through P/Invoke, and so that a managed subclass
 * can override its virtual methods. Each public call passes swigCPtr to a native entry point,
 * wraps the returned pointer with Helpers.GetRXObject, and rethrows any native error left pending.
 * SwigDirectorConnect hands native code one delegate for each method the subclass overrides, so
 * native calls can come back into managed code through the SwigDirectorMethod handlers.
 * SwigDerivedClassHasMethod tests for overrides by reflection on the parameter lists in the
 * swigMethodTypes arrays, and both the forward and the callback paths depend on it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
public class OdDbObjectContextRaDimLrgPE : OdDbObjectContextRaDimPE {
  /// <summary>
  /// Native pointer for this exact class, kept apart from the upcast pointer given to the base
  /// constructor. It is set to zero once Dispose has run, and Dispose uses that to skip a second
  /// release.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields hold the callbacks passed to native code so the garbage collector does not
  /// free them while native code still holds their function pointers. A field stays null when its
  /// method is not overridden.
  /// </summary>
  private OdDbObjectContextRaDimLrgPE.SwigDelegateOdDbObjectContextRaDimLrgPE_0 swigDelegate0;
  private OdDbObjectContextRaDimLrgPE.SwigDelegateOdDbObjectContextRaDimLrgPE_1 swigDelegate1;
  private OdDbObjectContextRaDimLrgPE.SwigDelegateOdDbObjectContextRaDimLrgPE_2 swigDelegate2;
  private OdDbObjectContextRaDimLrgPE.SwigDelegateOdDbObjectContextRaDimLrgPE_3 swigDelegate3;
  private OdDbObjectContextRaDimLrgPE.SwigDelegateOdDbObjectContextRaDimLrgPE_4 swigDelegate4;
  private OdDbObjectContextRaDimLrgPE.SwigDelegateOdDbObjectContextRaDimLrgPE_5 swigDelegate5;
  private OdDbObjectContextRaDimLrgPE.SwigDelegateOdDbObjectContextRaDimLrgPE_6 swigDelegate6;
  private OdDbObjectContextRaDimLrgPE.SwigDelegateOdDbObjectContextRaDimLrgPE_7 swigDelegate7;
  private OdDbObjectContextRaDimLrgPE.SwigDelegateOdDbObjectContextRaDimLrgPE_8 swigDelegate8;
  private OdDbObjectContextRaDimLrgPE.SwigDelegateOdDbObjectContextRaDimLrgPE_9 swigDelegate9;
  private OdDbObjectContextRaDimLrgPE.SwigDelegateOdDbObjectContextRaDimLrgPE_10 swigDelegate10;
  private OdDbObjectContextRaDimLrgPE.SwigDelegateOdDbObjectContextRaDimLrgPE_11 swigDelegate11;
  private OdDbObjectContextRaDimLrgPE.SwigDelegateOdDbObjectContextRaDimLrgPE_12 swigDelegate12;
  private OdDbObjectContextRaDimLrgPE.SwigDelegateOdDbObjectContextRaDimLrgPE_13 swigDelegate13;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextRaDimLrgPE(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimLrgPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbObjectContextRaDimLrgPE obj) {
    // A null wrapper maps to a zero pointer, so native entry points get a null object rather than
    // a NullReferenceException being thrown here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // All steps run under one lock, so two threads disposing at once cannot both see a nonzero
    // handle and both delete the native object.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // Ownership is cleared before the native delete, so a second pass through this code cannot
        // delete the same object again. Objects that do not own their memory only drop the
        // pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbObjectContextRaDimLrgPE(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base class gets its own chance to release its pointer even when this level had nothing
      // left to free.
      base.Dispose(disposing);
    }
  }

  public static OdDbObjectContextRaDimLrgPE cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast yields a pointer of this type, or a null pointer when pObj is of another
    // class. A null pObj goes in as a zero pointer through OdRxObject.getCPtr.
    OdDbObjectContextRaDimLrgPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextRaDimLrgPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimLrgPE_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors cannot cross the P/Invoke boundary as exceptions. They are stored as pending
    // and rethrown here after the call returns, and the same check follows every native call in
    // this class.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the class descriptor for this type with no instance needed. It passes false as the
    // first flag to GetRXObject, where cast and createObject pass true.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimLrgPE_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit native entry point is called, and plain
    // virtual dispatch is used otherwise. The same choice is made in queryX, createContextData and
    // isValidContextData.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimLrgPE_isASwigExplicitOdDbObjectContextRaDimLrgPE(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimLrgPE_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override test as isA, with swigMethodTypes0, which holds the single OdRxClass
    // parameter. The protocol class reaches native code as a raw pointer, and a null one goes as
    // zero.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimLrgPE_queryXSwigExplicitOdDbObjectContextRaDimLrgPE(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimLrgPE_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
    // The three objects reach native code as raw pointers, with def as the default context. The
    // result is wrapped with the same true, true flags that cast and createObject use, unlike the
    // false first flag in isA and queryX.
    OdDbObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>((SwigDerivedClassHasMethod("createContextData", swigMethodTypes9) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimLrgPE_createContextDataSwigExplicitOdDbObjectContextRaDimLrgPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimLrgPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def))), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isValidContextData(OdDbObject arg0, OdDbObjectContextData arg1) {
    // A bool comes straight back from native code with no wrapping, so only the pending-exception
    // check follows.
    bool ret = (SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimLrgPE_isValidContextDataSwigExplicitOdDbObjectContextRaDimLrgPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimLrgPE_isValidContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, which lets a class name be read before any
    // managed object exists for that pointer.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimLrgPE_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbObjectContextRaDimLrgPE createObject() {
    // Static factory that creates a new native instance and wraps it the same way cast does.
    OdDbObjectContextRaDimLrgPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextRaDimLrgPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimLrgPE_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each of the fourteen overridable methods, but only where the runtime
  /// type overrides it. All fourteen fields, null or not, are then passed in a fixed order that
  /// matches the delegate numbers and the swigMethodTypes indexes.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbObjectContextRaDimLrgPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbObjectContextRaDimLrgPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbObjectContextRaDimLrgPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("supportsCollection", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbObjectContextRaDimLrgPE_3(SwigDirectorMethodsupportsCollection);
    if (SwigDerivedClassHasMethod("hasContext", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbObjectContextRaDimLrgPE_4(SwigDirectorMethodhasContext);
    if (SwigDerivedClassHasMethod("addContext", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbObjectContextRaDimLrgPE_5(SwigDirectorMethodaddContext);
    if (SwigDerivedClassHasMethod("removeContext", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbObjectContextRaDimLrgPE_6(SwigDirectorMethodremoveContext);
    if (SwigDerivedClassHasMethod("setDefaultContext", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbObjectContextRaDimLrgPE_7(SwigDirectorMethodsetDefaultContext);
    if (SwigDerivedClassHasMethod("getDefaultContextData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbObjectContextRaDimLrgPE_8(SwigDirectorMethodgetDefaultContextData);
    if (SwigDerivedClassHasMethod("createContextData", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbObjectContextRaDimLrgPE_9(SwigDirectorMethodcreateContextData);
    if (SwigDerivedClassHasMethod("getContextData", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbObjectContextRaDimLrgPE_10(SwigDirectorMethodgetContextData);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbObjectContextRaDimLrgPE_11(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("removeAllContexts", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbObjectContextRaDimLrgPE_12(SwigDirectorMethodremoveAllContexts);
    if (SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbObjectContextRaDimLrgPE_13(SwigDirectorMethodisValidContextData);
    // The delegates are registered against swigCPtr, so the native object must still be alive at
    // this point.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimLrgPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Looks up an instance method by name and exact parameter types, public or not, on the runtime
    // type. The declared parameter types in swigMethodTypes must match the override, or the lookup
    // finds nothing.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is strict. With a plain OdDbObjectContextRaDimLrgPE instance the method is
    // declared here or in a base class, so the result is false. With a subclass that overrides
    // isA, DeclaringType is that subclass, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbObjectContextRaDimLrgPE));
    return hasDerivedMethod;
  }

  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    // Native code calls this handler and passes raw pointers, which are wrapped with both flags
    // false before the virtual call. The result goes back as a bare handle, and a null result
    // comes back as a zero pointer by way of getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private System.IntPtr SwigDirectorMethodisA() {
    // Calls the virtual isA, which reaches the subclass override, and returns only the raw pointer
    // of the descriptor.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    // Handlers with no return value catch every exception, so nothing managed unwinds into native
    // frames. The two OdEd input types are caught before OdError, and anything else is turned into
    // a native error built from its string form.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e ) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch ( System.Exception e ) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The string comes from native code as a wide, null-terminated string because of the LPWStr
  /// marshaling attribute. It is passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodsupportsCollection(System.IntPtr arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg1) {
    return supportsCollection(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
  }

  private bool SwigDirectorMethodhasContext(System.IntPtr arg0, System.IntPtr arg1) {
    return hasContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private int SwigDirectorMethodaddContext(System.IntPtr pObject, System.IntPtr ctx) {
    // The managed result is an enum or other integral status, converted to int so it crosses the
    // boundary as a plain integer. removeContext and setDefaultContext do the same.
    return (int)addContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(ctx, false, false));
  }

  private int SwigDirectorMethodremoveContext(System.IntPtr arg0, System.IntPtr arg1) {
    return (int)removeContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private int SwigDirectorMethodsetDefaultContext(System.IntPtr arg0, System.IntPtr arg1) {
    return (int)setDefaultContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private System.IntPtr SwigDirectorMethodgetDefaultContextData(System.IntPtr arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg1) {
    // Returns the raw handle of the managed result, so a null result reaches native code as a zero
    // pointer.
    return OdDbObjectContextData.getCPtr(getDefaultContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1)).Handle;
  }

  private System.IntPtr SwigDirectorMethodcreateContextData(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr def) {
    // The three pointers are wrapped in the same order as the managed signature: object, context,
    // default context.
    return OdDbObjectContextData.getCPtr(createContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(def, false, false))).Handle;
  }

  private System.IntPtr SwigDirectorMethodgetContextData(System.IntPtr arg0, System.IntPtr arg1) {
    // Handles the native callback for getContextData. It wraps both pointers, calls the virtual
    // method and returns the raw handle of the result.
    return OdDbObjectContextData.getCPtr(getContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false))).Handle;
  }

  private void SwigDirectorMethodcompose(System.IntPtr pObj) {
    try {
      // Uses the same exception translation as the copyFrom handler. Any failure in compose comes
      // back to native code as a native error.
      compose(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObj, false, false));
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e ) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch ( System.Exception e ) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodremoveAllContexts(System.IntPtr arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg1) {
    try {
      // The string argument is marshaled as LPWStr, and exceptions are translated in the same way
      // as the copyFrom and compose handlers.
      removeAllContexts(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e ) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch ( System.Exception e ) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisValidContextData(System.IntPtr arg0, System.IntPtr arg1) {
    // Wraps both pointers and returns the managed bool straight back to native code.
    return isValidContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>(arg1, false, false));
  }

  /// <summary>
  /// The parameter type lists are used to find overrides by reflection. Index n goes with delegate
  /// type n and field swigDelegate n, so adding a method means keeping all three in the same order.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty list, so it matches only the parameterless isA.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// The lists at indexes 3, 8 and 12 share the OdDbObject and string shape, and they are told
  /// apart only by the method name given with them.
  /// </summary>
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(OdDbObject), typeof(string) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdDbObject), typeof(string) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObjectContext), typeof(OdDbObjectContext) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(OdDbObject), typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObjectContextData) };
  /// <summary>
  /// Delegate signatures are the native-facing forms of the overridable methods. Managed objects
  /// appear as IntPtr, and the delegate types are public so the P/Invoke layer can take them as
  /// parameters.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDbObjectContextRaDimLrgPE_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdDbObjectContextRaDimLrgPE_1();
  public delegate void SwigDelegateOdDbObjectContextRaDimLrgPE_2(System.IntPtr pSource);
  /// <summary>
  /// The LPWStr attribute on the delegate must match the one on the handler so that strings are
  /// marshaled the same way in both directions.
  /// </summary>
  public delegate bool SwigDelegateOdDbObjectContextRaDimLrgPE_3(System.IntPtr arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg1);
  public delegate bool SwigDelegateOdDbObjectContextRaDimLrgPE_4(System.IntPtr arg0, System.IntPtr arg1);
  /// <summary>
  /// Status results travel as int, matching the casts in the addContext, removeContext and
  /// setDefaultContext handlers.
  /// </summary>
  public delegate int SwigDelegateOdDbObjectContextRaDimLrgPE_5(System.IntPtr pObject, System.IntPtr ctx);
  public delegate int SwigDelegateOdDbObjectContextRaDimLrgPE_6(System.IntPtr arg0, System.IntPtr arg1);
  public delegate int SwigDelegateOdDbObjectContextRaDimLrgPE_7(System.IntPtr arg0, System.IntPtr arg1);
  public delegate System.IntPtr SwigDelegateOdDbObjectContextRaDimLrgPE_8(System.IntPtr arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg1);
  public delegate System.IntPtr SwigDelegateOdDbObjectContextRaDimLrgPE_9(System.IntPtr arg0, System.IntPtr arg1, System.IntPtr def);
  public delegate System.IntPtr SwigDelegateOdDbObjectContextRaDimLrgPE_10(System.IntPtr arg0, System.IntPtr arg1);
  /// <summary>
  /// Methods with no return value map to void delegates. Their handlers report failures by raising
  /// native errors, since there is no return value to carry them.
  /// </summary>
  public delegate void SwigDelegateOdDbObjectContextRaDimLrgPE_11(System.IntPtr pObj);
  public delegate void SwigDelegateOdDbObjectContextRaDimLrgPE_12(System.IntPtr arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg1);
  public delegate bool SwigDelegateOdDbObjectContextRaDimLrgPE_13(System.IntPtr arg0, System.IntPtr arg1);
}
}
