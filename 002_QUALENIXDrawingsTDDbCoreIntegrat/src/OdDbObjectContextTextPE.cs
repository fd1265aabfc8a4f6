/*
 * Wraps a native context-management object in a managed proxy that forwards every call to native
 * entry points through the P/Invoke class and can also be called back from native code. Outgoing
 * calls pick, per method, between an explicit entry that names this class's own implementation and
 * an ordinary virtual entry. They then rethrow any exception the native side left pending and wrap
 * the returned pointer. Incoming callbacks run through delegates that are registered only for
 * methods a managed subclass overrides. Each callback turns raw pointers into managed wrappers,
 * calls the virtual method and hands a raw pointer or int back. The native pointer in swigCPtr and
 * the inherited ownership flag swigCMemOwn are the state shared by disposal and every call.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

public class OdDbObjectContextTextPE : OdDbObjectContextPE {
  /// <summary>
  /// Native pointer for this class's view of the object. It becomes a zero handle after Dispose.
  /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextTextPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextTextPE obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
    // NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks on the instance so two concurrent Dispose calls cannot both reach the native delete.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose skips the delete even if
          // the handle were still set.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbObjectContextTextPE(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the native object, so a
        // non-owning wrapper is also detached.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, so the base class releases its own handle even when this class had
      // nothing left to free.
      base.Dispose(disposing);
    }
  }

  public static OdDbObjectContextTextPE cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native call converts the given object's pointer to this type. The wrapping helper is
    // passed true as its first flag, as createObject and createContextData do, while desc, isA and
    // queryX pass false.
    OdDbObjectContextTextPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextTextPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw across the boundary, so it records the exception and the wrapper
    // rethrows it here after the call returns. Every native call in this class is followed by this
    // same check.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static and needs no instance pointer. The new modifier hides the base class's desc, so the
    // class object returned depends on the static type used at the call site.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // For a subclass that overrides isA, this calls the explicit entry, which runs this class's
    // native implementation directly. The virtual entry would dispatch back into the managed
    // override. On a plain instance of this class the virtual entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_isASwigExplicitOdDbObjectContextTextPE(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // protocolClass is passed as its native handle, and a null argument becomes a zero pointer
    // through getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_queryXSwigExplicitOdDbObjectContextTextPE(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
    // All three arguments are passed as handles. Like cast, this passes true as the helper's first
    // flag, unlike the lookup methods above.
    OdDbObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>(SwigDerivedClassHasMethod("createContextData", swigMethodTypes9) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_createContextDataSwigExplicitOdDbObjectContextTextPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult addContext(OdDbObject pObject, OdDbObjectContext ctx) {
    // The native result arrives as an int and is cast to OdResult without range checking, so an
    // unknown code becomes an unnamed enum value.
    int ret = SwigDerivedClassHasMethod("addContext", swigMethodTypes5) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_addContextSwigExplicitOdDbObjectContextTextPE(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectContext.getCPtr(ctx)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_addContext(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectContext.getCPtr(ctx));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult removeContext(OdDbObject arg0, OdDbObjectContext arg1) {
    // Same explicit-or-virtual choice as addContext, keyed on the removeContext signature in
    // swigMethodTypes6.
    int ret = SwigDerivedClassHasMethod("removeContext", swigMethodTypes6) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_removeContextSwigExplicitOdDbObjectContextTextPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_removeContext(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override bool isValidContextData(OdDbObject arg0, OdDbObjectContextData arg1) {
    // The bool comes straight from the chosen native entry, and no wrapper object is created for
    // the result.
    bool ret = SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_isValidContextDataSwigExplicitOdDbObjectContextTextPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_isValidContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer instead of a wrapper, so subclasses can ask for the native class name
    // before any managed object exists.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbObjectContextTextPE createObject() {
    // Creates a new native instance and wraps it with the same flag values that cast uses.
    OdDbObjectContextTextPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextTextPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures, one per overridable method. The number in each name matches the
  /// swigDelegate field, the swigMethodTypes array and the argument position in director_connect,
  /// so all four must be changed together.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbObjectContextTextPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbObjectContextTextPE_1();
  public delegate void SwigDelegateOdDbObjectContextTextPE_2(IntPtr pSource);
  /// <summary>
  /// String arguments arrive as UTF-16 wide strings, marshalled from LPWStr.
  /// </summary>
  public delegate bool SwigDelegateOdDbObjectContextTextPE_3(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate bool SwigDelegateOdDbObjectContextTextPE_4(IntPtr arg0, IntPtr arg1);
  /// <summary>
  /// OdResult values cross the boundary as int in both directions.
  /// </summary>
  public delegate int SwigDelegateOdDbObjectContextTextPE_5(IntPtr pObject, IntPtr ctx);
  public delegate int SwigDelegateOdDbObjectContextTextPE_6(IntPtr arg0, IntPtr arg1);
  public delegate int SwigDelegateOdDbObjectContextTextPE_7(IntPtr arg0, IntPtr arg1);
  public delegate IntPtr SwigDelegateOdDbObjectContextTextPE_8(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate IntPtr SwigDelegateOdDbObjectContextTextPE_9(IntPtr arg0, IntPtr arg1, IntPtr def);
  public delegate IntPtr SwigDelegateOdDbObjectContextTextPE_10(IntPtr arg0, IntPtr arg1);
  public delegate void SwigDelegateOdDbObjectContextTextPE_11(IntPtr pObj);
  public delegate void SwigDelegateOdDbObjectContextTextPE_12(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate bool SwigDelegateOdDbObjectContextTextPE_13(IntPtr arg0, IntPtr arg1);

  /// <summary>
  /// Native code keeps only function pointers. Storing the delegates in fields keeps them from
  /// being garbage-collected while those pointers can still be called.
  /// </summary>
  SwigDelegateOdDbObjectContextTextPE_0 swigDelegate0;
  SwigDelegateOdDbObjectContextTextPE_1 swigDelegate1;
  SwigDelegateOdDbObjectContextTextPE_2 swigDelegate2;
  SwigDelegateOdDbObjectContextTextPE_3 swigDelegate3;
  SwigDelegateOdDbObjectContextTextPE_4 swigDelegate4;
  SwigDelegateOdDbObjectContextTextPE_5 swigDelegate5;
  SwigDelegateOdDbObjectContextTextPE_6 swigDelegate6;
  SwigDelegateOdDbObjectContextTextPE_7 swigDelegate7;
  SwigDelegateOdDbObjectContextTextPE_8 swigDelegate8;
  SwigDelegateOdDbObjectContextTextPE_9 swigDelegate9;
  SwigDelegateOdDbObjectContextTextPE_10 swigDelegate10;
  SwigDelegateOdDbObjectContextTextPE_11 swigDelegate11;
  SwigDelegateOdDbObjectContextTextPE_12 swigDelegate12;
  SwigDelegateOdDbObjectContextTextPE_13 swigDelegate13;

  /// <summary>
  /// Creates a delegate only where SwigDerivedClassHasMethod reports an override. Every other field
  /// stays null.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbObjectContextTextPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbObjectContextTextPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbObjectContextTextPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("supportsCollection", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbObjectContextTextPE_3(SwigDirectorMethodsupportsCollection);
    if (SwigDerivedClassHasMethod("hasContext", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbObjectContextTextPE_4(SwigDirectorMethodhasContext);
    if (SwigDerivedClassHasMethod("addContext", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbObjectContextTextPE_5(SwigDirectorMethodaddContext);
    if (SwigDerivedClassHasMethod("removeContext", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbObjectContextTextPE_6(SwigDirectorMethodremoveContext);
    if (SwigDerivedClassHasMethod("setDefaultContext", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbObjectContextTextPE_7(SwigDirectorMethodsetDefaultContext);
    if (SwigDerivedClassHasMethod("getDefaultContextData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbObjectContextTextPE_8(SwigDirectorMethodgetDefaultContextData);
    if (SwigDerivedClassHasMethod("createContextData", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbObjectContextTextPE_9(SwigDirectorMethodcreateContextData);
    if (SwigDerivedClassHasMethod("getContextData", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbObjectContextTextPE_10(SwigDirectorMethodgetContextData);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbObjectContextTextPE_11(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("removeAllContexts", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbObjectContextTextPE_12(SwigDirectorMethodremoveAllContexts);
    if (SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbObjectContextTextPE_13(SwigDirectorMethodisValidContextData);
    // All fourteen slots are passed in fixed order. A null slot leaves that native virtual method
    // on its native implementation.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextTextPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the instance method with exactly the given parameter types on the runtime type,
    // including non-public methods.
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. For example, a subclass that overrides
    // addContext makes this true for that method. A method declared in this class, such as
    // addContext on a plain instance, makes it false, and so does one inherited from a base class,
    // such as copyFrom.
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbObjectContextTextPE)));
  }

  /// <summary>
  /// Parameter types used both by the override test and by the outgoing call's explicit-or-virtual
  /// choice for the matching method.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)  };
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native pointer in, managed wrapper created with both flags false, managed queryX called, and
    // the resulting handle returned to native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  static Type[] swigMethodTypes1 = new Type[] {  };
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)  };
  /// <summary>
  /// Unlike the value-returning callbacks, void callbacks catch exceptions so that none escapes
  /// into native code.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } 
    catch(Exception e) {
      // Any other exception crosses as its full ToString text, so only its message and stack trace
      // survive, not its type.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbObject), typeof(string)  };
  private bool SwigDirectorMethodsupportsCollection(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    // The string is passed through unchanged, and only the object pointer needs wrapping.
    return supportsCollection(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
  }

  static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext)  };
  private bool SwigDirectorMethodhasContext(IntPtr arg0, IntPtr arg1) {
    return hasContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext)  };
  private int SwigDirectorMethodaddContext(IntPtr pObject, IntPtr ctx) {
    // The override's OdResult is cast back to int for the native caller.
    return (int)addContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(ctx, false, false));
  }

  static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext)  };
  private int SwigDirectorMethodremoveContext(IntPtr arg0, IntPtr arg1) {
    return (int)removeContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext)  };
  private int SwigDirectorMethodsetDefaultContext(IntPtr arg0, IntPtr arg1) {
    // Same wrapping and int return as addContext, for setDefaultContext.
    return (int)setDefaultContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbObject), typeof(string)  };
  private IntPtr SwigDirectorMethodgetDefaultContextData(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    // Returns the handle of whatever context data the override returns.
    return OdDbObjectContextData.getCPtr(getDefaultContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1)).Handle;
  }

  static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext), typeof(OdDbObjectContext)  };
  private IntPtr SwigDirectorMethodcreateContextData(IntPtr arg0, IntPtr arg1, IntPtr def) {
    // Wraps the object and both contexts before calling the override, then returns the handle of
    // the data it created.
    return OdDbObjectContextData.getCPtr(createContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(def, false, false))).Handle;
  }

  static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext)  };
  private IntPtr SwigDirectorMethodgetContextData(IntPtr arg0, IntPtr arg1) {
    // Same pattern as createContextData, but with one context and no default.
    return OdDbObjectContextData.getCPtr(getContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false))).Handle;
  }

  static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbObject)  };
  /// <summary>
  /// Same exception translation as the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodcompose(IntPtr pObj) {
    try {
      compose(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObj, false, false));
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } 
    catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbObject), typeof(string)  };
  /// <summary>
  /// Wraps only the object, passes the string as is, and translates exceptions as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodremoveAllContexts(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    try {
      removeAllContexts(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } 
    catch(Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContextData)  };
  /// <summary>
  /// The context data pointer is wrapped as OdDbObjectContextData before calling the override, and
  /// its bool is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodisValidContextData(IntPtr arg0, IntPtr arg1) {
    return isValidContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>(arg1, false, false));
  }

}

}
