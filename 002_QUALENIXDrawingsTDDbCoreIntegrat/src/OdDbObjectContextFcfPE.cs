/*
 * Wraps a native protocol-extension object in a managed class and lets subclasses override its
 * virtual methods from C#. Calls made from managed code go to the native layer with the stored
 * handle. After each native call the code checks for an exception the native side left pending and
 * rethrows it. Calls made from native code arrive through the private SwigDirectorMethod
 * callbacks, which wrap raw pointers as managed objects, call the virtual method and return a raw
 * handle. A reflection check on the runtime type tells, for each method, whether a subclass
 * overrides it. That answer chooses both the native entry point used for forwarding and which
 * callbacks get registered.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The object holds two pointers. The base class gets a pointer upcast to its own type, while
/// swigCPtr keeps the pointer exactly as it was passed in, and the calls specific to this class use
/// swigCPtr.
/// </summary>
public class OdDbObjectContextFcfPE : OdDbObjectContextPE {
  /// <summary>
  /// Native handle used by every instance call below. It becomes a zero handle after Dispose, and
  /// getCPtr hands it out when this object is passed to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field for each overridable method, numbered to match the delegate types and
  /// swigMethodTypes arrays below. A field stays null when its method is not overridden. Holding
  /// the delegates in fields keeps them alive for the garbage collector as long as native code may
  /// call the function pointers made from them.
  /// </summary>
  SwigDelegateOdDbObjectContextFcfPE_0 swigDelegate0;
  SwigDelegateOdDbObjectContextFcfPE_1 swigDelegate1;
  SwigDelegateOdDbObjectContextFcfPE_2 swigDelegate2;
  SwigDelegateOdDbObjectContextFcfPE_3 swigDelegate3;
  SwigDelegateOdDbObjectContextFcfPE_4 swigDelegate4;
  SwigDelegateOdDbObjectContextFcfPE_5 swigDelegate5;
  SwigDelegateOdDbObjectContextFcfPE_6 swigDelegate6;
  SwigDelegateOdDbObjectContextFcfPE_7 swigDelegate7;
  SwigDelegateOdDbObjectContextFcfPE_8 swigDelegate8;
  SwigDelegateOdDbObjectContextFcfPE_9 swigDelegate9;
  SwigDelegateOdDbObjectContextFcfPE_10 swigDelegate10;
  SwigDelegateOdDbObjectContextFcfPE_11 swigDelegate11;
  SwigDelegateOdDbObjectContextFcfPE_12 swigDelegate12;
  SwigDelegateOdDbObjectContextFcfPE_13 swigDelegate13;
  
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextFcfPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextFcfPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextFcfPE obj) {
    // A null wrapper maps to a zero handle. This is how the director callbacks below return a null
    // result to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared before delete runs, so a second Dispose cannot delete the
    // native object twice. The same holds for one running on another thread, since it waits on the
    // lock. The handle is zeroed even when the object is not owned, so no later call uses it.
    // Example: a wrapper built with cMemoryOwn false only drops its handle and leaves the native
    // object alive.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbObjectContextFcfPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle is already zero, so the base class can
      // release its own upcast handle.
      base.Dispose(disposing);
    }
  }

  public static OdDbObjectContextFcfPE cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks the native side to convert pObj to this type and wraps the pointer it returns. A null
    // pObj is sent as a zero handle by getCPtr. The pending-exception check turns a failure
    // recorded during the native conversion into a managed exception.
    OdDbObjectContextFcfPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextFcfPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextFcfPE_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static and needs no handle. Unlike cast and createObject, it passes false as the first
    // GetRXObject flag.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextFcfPE_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type overrides isA, the explicit entry point is called. It runs this
    // class's own native implementation instead of dispatching virtually, so a subclass calling
    // base.isA() does not loop back into its override through the director callback. Without an
    // override, the ordinary virtual entry point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextFcfPE_isASwigExplicitOdDbObjectContextFcfPE(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextFcfPE_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same dispatch choice as isA, keyed on swigMethodTypes0, so only an override that
    // takes exactly one OdRxClass counts. A null protocolClass reaches native code as a zero
    // handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextFcfPE_queryXSwigExplicitOdDbObjectContextFcfPE(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextFcfPE_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
    // Uses the same override test with the three-parameter signature in swigMethodTypes9. Each
    // argument is turned into its handle, so null arguments, def included, reach native code as
    // zero pointers.
    OdDbObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>(SwigDerivedClassHasMethod("createContextData", swigMethodTypes9) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextFcfPE_createContextDataSwigExplicitOdDbObjectContextFcfPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextFcfPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isValidContextData(OdDbObject arg0, OdDbObjectContextData arg1) {
    // The native bool is returned directly with nothing to wrap. The override test uses
    // swigMethodTypes13.
    bool ret = SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextFcfPE_isValidContextDataSwigExplicitOdDbObjectContextFcfPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextFcfPE_isValidContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer instead of a wrapper and needs no instance. The string from the native
    // call is returned unchanged.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextFcfPE_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbObjectContextFcfPE createObject() {
    // Creates a new native object and wraps it, passing true as the first GetRXObject flag as cast
    // does.
    OdDbObjectContextFcfPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextFcfPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextFcfPE_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides. It then passes all fourteen
  /// slots to native code, null ones included, so native code calls back into managed code only for
  /// overridden methods. Example: a subclass that overrides only compose fills swigDelegate11 and
  /// leaves the other thirteen null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbObjectContextFcfPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbObjectContextFcfPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbObjectContextFcfPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("supportsCollection", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbObjectContextFcfPE_3(SwigDirectorMethodsupportsCollection);
    if (SwigDerivedClassHasMethod("hasContext", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbObjectContextFcfPE_4(SwigDirectorMethodhasContext);
    if (SwigDerivedClassHasMethod("addContext", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbObjectContextFcfPE_5(SwigDirectorMethodaddContext);
    if (SwigDerivedClassHasMethod("removeContext", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbObjectContextFcfPE_6(SwigDirectorMethodremoveContext);
    if (SwigDerivedClassHasMethod("setDefaultContext", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbObjectContextFcfPE_7(SwigDirectorMethodsetDefaultContext);
    if (SwigDerivedClassHasMethod("getDefaultContextData", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbObjectContextFcfPE_8(SwigDirectorMethodgetDefaultContextData);
    if (SwigDerivedClassHasMethod("createContextData", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbObjectContextFcfPE_9(SwigDirectorMethodcreateContextData);
    if (SwigDerivedClassHasMethod("getContextData", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbObjectContextFcfPE_10(SwigDirectorMethodgetContextData);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbObjectContextFcfPE_11(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("removeAllContexts", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbObjectContextFcfPE_12(SwigDirectorMethodremoveAllContexts);
    if (SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbObjectContextFcfPE_13(SwigDirectorMethodisValidContextData);
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextFcfPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up an instance method, public or not, on the runtime type with exactly the given
  /// parameter types. It then reports whether the type declaring that method is a strict subclass
  /// of this one. Example: for a subclass MyPE that overrides isA, DeclaringType is MyPE and the
  /// result is true. On a plain instance, DeclaringType is OdDbObjectContextFcfPE, and IsSubclassOf
  /// returns false when a type is compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbObjectContextFcfPE));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming pointer is wrapped with both flags false before the virtual call. A null result
    // from queryX goes back as a zero pointer through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions must not cross back into native code, so each one is caught and raised again on
    // the native side. The three library error types go through throw_native_OdError, and anything
    // else goes as its ToString text. The specific catches come before Exception, which would
    // otherwise take them all.
    try {
  copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (Exception e) {
  TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The string arrives already marshalled by the LPWStr attribute and is passed on unchanged. The
  /// bool result goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodsupportsCollection(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] System.String arg1) {
    return supportsCollection(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
  }

  private bool SwigDirectorMethodhasContext(IntPtr arg0, IntPtr arg1) {
    return hasContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private int SwigDirectorMethodaddContext(IntPtr arg0, IntPtr arg1) {
    // The result of addContext is cast to int because the delegate type returns int to native
    // code. removeContext and setDefaultContext below do the same.
    return (int)addContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private int SwigDirectorMethodremoveContext(IntPtr arg0, IntPtr arg1) {
    return (int)removeContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private int SwigDirectorMethodsetDefaultContext(IntPtr arg0, IntPtr arg1) {
    return (int)setDefaultContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private IntPtr SwigDirectorMethodgetDefaultContextData(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] System.String arg1) {
    // A null result from getDefaultContextData is returned to native code as a zero pointer
    // through getCPtr.
    return OdDbObjectContextData.getCPtr(getDefaultContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1)).Handle;
  }

  private IntPtr SwigDirectorMethodcreateContextData(IntPtr arg0, IntPtr arg1, IntPtr def) {
    // All three pointers are wrapped, including def, before the virtual createContextData runs.
    // This means an override sees null wrappers or wrappers over zero pointers exactly as
    // GetRXObject produces them.
    return OdDbObjectContextData.getCPtr(createContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(def, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodgetContextData(IntPtr arg0, IntPtr arg1) {
    return OdDbObjectContextData.getCPtr(getContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false))).Handle;
  }

  private void SwigDirectorMethodcompose(IntPtr pObj) {
    // Forwards exceptions from compose to native code in the same way as the copyFrom callback.
    try {
  compose(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObj, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (Exception e) {
  TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  private void SwigDirectorMethodremoveAllContexts(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] System.String arg1) {
    try {
  // The string argument is passed through unchanged, and exceptions are forwarded to native code
  // in the same order as in the copyFrom callback.
  removeAllContexts(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (Exception e) {
  TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  private bool SwigDirectorMethodisValidContextData(IntPtr arg0, IntPtr arg1) {
    // Wraps the object and the context data before asking the override. The bool goes back to
    // native code directly.
    return isValidContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>(arg1, false, false));
  }

  /// <summary>
  /// Signatures that native code calls through. String parameters use LPWStr, so they marshal as
  /// null-terminated UTF-16 pointers, and the numbering matches the swigDelegate fields.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbObjectContextFcfPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbObjectContextFcfPE_1();
  public delegate void SwigDelegateOdDbObjectContextFcfPE_2(IntPtr pSource);
  public delegate bool SwigDelegateOdDbObjectContextFcfPE_3(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] System.String arg1);
  public delegate bool SwigDelegateOdDbObjectContextFcfPE_4(IntPtr arg0, IntPtr arg1);
  public delegate int SwigDelegateOdDbObjectContextFcfPE_5(IntPtr arg0, IntPtr arg1);
  public delegate int SwigDelegateOdDbObjectContextFcfPE_6(IntPtr arg0, IntPtr arg1);
  public delegate int SwigDelegateOdDbObjectContextFcfPE_7(IntPtr arg0, IntPtr arg1);
  public delegate IntPtr SwigDelegateOdDbObjectContextFcfPE_8(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] System.String arg1);
  public delegate IntPtr SwigDelegateOdDbObjectContextFcfPE_9(IntPtr arg0, IntPtr arg1, IntPtr def);
  public delegate IntPtr SwigDelegateOdDbObjectContextFcfPE_10(IntPtr arg0, IntPtr arg1);
  public delegate void SwigDelegateOdDbObjectContextFcfPE_11(IntPtr pObj);
  public delegate void SwigDelegateOdDbObjectContextFcfPE_12(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] System.String arg1);
  public delegate bool SwigDelegateOdDbObjectContextFcfPE_13(IntPtr arg0, IntPtr arg1);

  /// <summary>
  /// Parameter lists for the reflection lookup, where index i describes the method bound to
  /// delegate i. Several lists are identical, for example 4, 5, 6, 7 and 10, and the method name
  /// passed with them tells them apart. swigMethodTypes1 is empty because isA takes no arguments.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdDbObject), typeof(string) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdDbObject), typeof(string) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObjectContext), typeof(OdDbObjectContext) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(OdDbObject), typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObjectContextData) };
}

}
