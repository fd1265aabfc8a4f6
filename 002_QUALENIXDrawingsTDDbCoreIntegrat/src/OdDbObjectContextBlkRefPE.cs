/*
 * Exposes a native context protocol-extension object to managed code and lets managed subclasses
 * override its virtual methods. Each public method passes the wrapped pointer to a native entry
 * point, then rethrows any exception the native side left pending. Overridable methods first ask
 * SwigDerivedClassHasMethod, by reflection, whether the runtime type overrides them. If it does,
 * they call the explicit native implementation; otherwise they call the virtual one.
 * SwigDirectorConnect works in the other direction: it hands native code a delegate for each
 * overridden method, and each callback wraps the raw pointers and invokes the managed override.
 * Ownership of the native object follows swigCMemOwn and ends in Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

/// <summary>
/// Holds two views of the same native object: the base class keeps the pointer upcast to its own
/// type, while swigCPtr keeps this class's pointer for the native calls below.
/// </summary>
public class OdDbObjectContextBlkRefPE : OdDbObjectContextPE {
  /// <summary>
  /// The base receives the pointer converted by the native upcast function, and cMemoryOwn decides
  /// whether Dispose deletes the native object; this class then stores the unconverted pointer for
  /// its own calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextBlkRefPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// managed side throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextBlkRefPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two threads cannot both delete the native object. The
  /// owner flag is cleared before the delete call, so a repeated Dispose on the same thread skips
  /// the delete. The handle is zeroed whether or not this wrapper owned the memory, and
  /// base.Dispose then releases the base view.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbObjectContextBlkRefPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps whatever pointer comes back; a null pObj
  /// is sent as a zero handle.
  /// </summary>
  public static OdDbObjectContextBlkRefPE cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbObjectContextBlkRefPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextBlkRefPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code records an exception instead of throwing across the boundary; this pending check
    // turns it into a managed throw before the result is returned, and the same check follows
    // every native call in this class.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor registered for this type and needs no instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit entry point runs this class's native
  /// implementation directly; otherwise the virtual native call is used. For example, a subclass
  /// whose isA calls base.isA reaches here with the override test true, so the explicit call does
  /// not dispatch back into the subclass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_isASwigExplicitOdDbObjectContextBlkRefPE(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is passed as a raw pointer, and the same override test as isA picks the explicit
  /// or virtual native call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_queryXSwigExplicitOdDbObjectContextBlkRefPE(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test uses the three-parameter signature in swigMethodTypes9, so only an override
  /// with exactly these parameter types counts; the returned context data is then wrapped.
  /// </summary>
  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
    OdDbObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>(SwigDerivedClassHasMethod("createContextData", swigMethodTypes9) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_createContextDataSwigExplicitOdDbObjectContextBlkRefPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status comes back as an int and is converted to OdResult after the pending check;
  /// addContext and removeContext follow the same pattern.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult setDefaultContext(OdDbObject arg0, OdDbObjectContext arg1) {
    int ret = SwigDerivedClassHasMethod("setDefaultContext", swigMethodTypes7) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_setDefaultContextSwigExplicitOdDbObjectContextBlkRefPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_setDefaultContext(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult addContext(OdDbObject arg0, OdDbObjectContext arg1) {
    int ret = SwigDerivedClassHasMethod("addContext", swigMethodTypes5) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_addContextSwigExplicitOdDbObjectContextBlkRefPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_addContext(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult removeContext(OdDbObject arg0, OdDbObjectContext arg1) {
    int ret = SwigDerivedClassHasMethod("removeContext", swigMethodTypes6) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_removeContextSwigExplicitOdDbObjectContextBlkRefPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_removeContext(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Has no result, so a native failure shows up only through the pending-exception check.
  /// </summary>
  public override void compose(OdDbObject arg0) {
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes11)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_composeSwigExplicitOdDbObjectContextBlkRefPE(swigCPtr, OdDbObject.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_compose(swigCPtr, OdDbObject.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Selects the explicit or virtual native call by the override test on the signature in
  /// swigMethodTypes13 and returns the native bool unchanged.
  /// </summary>
  public override bool isValidContextData(OdDbObject arg0, OdDbObjectContextData arg1) {
    bool ret = SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_isValidContextDataSwigExplicitOdDbObjectContextBlkRefPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_isValidContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native lookup of the class name for a raw pointer, usable without a wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it the same way as cast does.
  /// </summary>
  public static OdDbObjectContextBlkRefPE createObject() {
    OdDbObjectContextBlkRefPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextBlkRefPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer to the native object as this class's type, distinct from the upcast pointer held by
  /// the base; it is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Callback signatures for native code, one for each overridable method; delegate n lines up with
  /// swigMethodTypes n and with the SwigDirectorMethod of the same name. Managed objects travel as
  /// IntPtr, and strings as UTF-16 through LPWStr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbObjectContextBlkRefPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbObjectContextBlkRefPE_1();
  public delegate void SwigDelegateOdDbObjectContextBlkRefPE_2(IntPtr pSource);
  public delegate bool SwigDelegateOdDbObjectContextBlkRefPE_3(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate bool SwigDelegateOdDbObjectContextBlkRefPE_4(IntPtr arg0, IntPtr arg1);
  public delegate int SwigDelegateOdDbObjectContextBlkRefPE_5(IntPtr arg0, IntPtr arg1);
  public delegate int SwigDelegateOdDbObjectContextBlkRefPE_6(IntPtr arg0, IntPtr arg1);
  public delegate int SwigDelegateOdDbObjectContextBlkRefPE_7(IntPtr arg0, IntPtr arg1);
  public delegate IntPtr SwigDelegateOdDbObjectContextBlkRefPE_8(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate IntPtr SwigDelegateOdDbObjectContextBlkRefPE_9(IntPtr arg0, IntPtr arg1, IntPtr def);
  public delegate IntPtr SwigDelegateOdDbObjectContextBlkRefPE_10(IntPtr arg0, IntPtr arg1);
  public delegate void SwigDelegateOdDbObjectContextBlkRefPE_11(IntPtr arg0);
  public delegate void SwigDelegateOdDbObjectContextBlkRefPE_12(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate bool SwigDelegateOdDbObjectContextBlkRefPE_13(IntPtr arg0, IntPtr arg1);
  /// <summary>
  /// Delegates are kept in fields so the garbage collector does not reclaim them while native code
  /// holds their function pointers; a field stays null for any method the runtime type does not
  /// override.
  /// </summary>
  private SwigDelegateOdDbObjectContextBlkRefPE_0 swigDelegate0;
  private SwigDelegateOdDbObjectContextBlkRefPE_1 swigDelegate1;
  private SwigDelegateOdDbObjectContextBlkRefPE_2 swigDelegate2;
  private SwigDelegateOdDbObjectContextBlkRefPE_3 swigDelegate3;
  private SwigDelegateOdDbObjectContextBlkRefPE_4 swigDelegate4;
  private SwigDelegateOdDbObjectContextBlkRefPE_5 swigDelegate5;
  private SwigDelegateOdDbObjectContextBlkRefPE_6 swigDelegate6;
  private SwigDelegateOdDbObjectContextBlkRefPE_7 swigDelegate7;
  private SwigDelegateOdDbObjectContextBlkRefPE_8 swigDelegate8;
  private SwigDelegateOdDbObjectContextBlkRefPE_9 swigDelegate9;
  private SwigDelegateOdDbObjectContextBlkRefPE_10 swigDelegate10;
  private SwigDelegateOdDbObjectContextBlkRefPE_11 swigDelegate11;
  private SwigDelegateOdDbObjectContextBlkRefPE_12 swigDelegate12;
  private SwigDelegateOdDbObjectContextBlkRefPE_13 swigDelegate13;

  private object locker = new object();

  /// <summary>
  /// Builds a callback only for methods the runtime type overrides, then passes all fourteen slots
  /// in index order; slots left null reach native code as null function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbObjectContextBlkRefPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbObjectContextBlkRefPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbObjectContextBlkRefPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("supportsCollection", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbObjectContextBlkRefPE_3(SwigDirectorMethodsupportsCollection);
    if (SwigDerivedClassHasMethod("hasContext", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbObjectContextBlkRefPE_4(SwigDirectorMethodhasContext);
    if (SwigDerivedClassHasMethod("addContext", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbObjectContextBlkRefPE_5(SwigDirectorMethodaddContext);
    if (SwigDerivedClassHasMethod("removeContext", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbObjectContextBlkRefPE_6(SwigDirectorMethodremoveContext);
    if (SwigDerivedClassHasMethod("setDefaultContext", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbObjectContextBlkRefPE_7(SwigDirectorMethodsetDefaultContext);
    if (SwigDerivedClassHasMethod("getDefaultContextData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbObjectContextBlkRefPE_8(SwigDirectorMethodgetDefaultContextData);
    if (SwigDerivedClassHasMethod("createContextData", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbObjectContextBlkRefPE_9(SwigDirectorMethodcreateContextData);
    if (SwigDerivedClassHasMethod("getContextData", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbObjectContextBlkRefPE_10(SwigDirectorMethodgetContextData);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbObjectContextBlkRefPE_11(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("removeAllContexts", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbObjectContextBlkRefPE_12(SwigDirectorMethodremoveAllContexts);
    if (SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbObjectContextBlkRefPE_13(SwigDirectorMethodisValidContextData);
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextBlkRefPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up, on the runtime type, the public or non-public instance method whose parameters are
  /// exactly methodTypes, and reports whether it is declared in a strict subclass. On a plain
  /// instance the method is declared by this class or an ancestor, so IsSubclassOf is false. On a
  /// subclass that overrides addContext(OdDbObject, OdDbObjectContext), DeclaringType is that
  /// subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbObjectContextBlkRefPE));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code: wraps protocolClass, calls the virtual queryX so a subclass
  /// override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor from the managed isA, which may be a subclass
  /// override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch each exception and hand it to native code through the throw_native
  /// helpers. OdEdEmptyInput, OdEdOtherInput and OdError are passed as the error object, and any
  /// other exception as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (System.Exception e) {
TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The collection name arrives already marshalled to a managed string and is passed straight to
  /// the managed override.
  /// </summary>
  private bool SwigDirectorMethodsupportsCollection(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    return supportsCollection(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
  }

  /// <summary>
  /// Wraps both raw pointers before calling the virtual hasContext, so an override sees managed
  /// objects, and returns its bool to native code.
  /// </summary>
  private bool SwigDirectorMethodhasContext(IntPtr arg0, IntPtr arg1) {
    return hasContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  /// <summary>
  /// The OdResult from the managed override is returned to native code as its int value.
  /// </summary>
  private int SwigDirectorMethodaddContext(IntPtr arg0, IntPtr arg1) {
    return (int)addContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  /// <summary>
  /// Same conversion as the addContext callback: wrap both pointers, call the virtual method, and
  /// return the status as an int.
  /// </summary>
  private int SwigDirectorMethodremoveContext(IntPtr arg0, IntPtr arg1) {
    return (int)removeContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  /// <summary>
  /// Same conversion as the addContext callback, applied to setDefaultContext.
  /// </summary>
  private int SwigDirectorMethodsetDefaultContext(IntPtr arg0, IntPtr arg1) {
    return (int)setDefaultContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  /// <summary>
  /// arg1 arrives as a managed string; the handle of the returned context data goes back to native
  /// code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDefaultContextData(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    return OdDbObjectContextData.getCPtr(getDefaultContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1)).Handle;
  }

  /// <summary>
  /// All three pointers are wrapped, with def as a second context, and the handle of the created
  /// data is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateContextData(IntPtr arg0, IntPtr arg1, IntPtr def) {
    return OdDbObjectContextData.getCPtr(createContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(def, false, false))).Handle;
  }

  /// <summary>
  /// Wraps the object and context, calls the virtual getContextData, and returns the raw handle of
  /// its result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetContextData(IntPtr arg0, IntPtr arg1) {
    return OdDbObjectContextData.getCPtr(getContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false))).Handle;
  }

  /// <summary>
  /// Uses the same exception forwarding as the copyFrom callback, because compose also has no
  /// return value to carry a failure.
  /// </summary>
  private void SwigDirectorMethodcompose(IntPtr arg0) {
    try {
      compose(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false));
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (System.Exception e) {
TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Uses the same exception forwarding as the copyFrom callback; the string argument is passed
  /// through unchanged.
  /// </summary>
  private void SwigDirectorMethodremoveAllContexts(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    try {
      removeAllContexts(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
} catch (System.Exception e) {
TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Wraps the object and the context data, then returns the bool from the managed
  /// isValidContextData.
  /// </summary>
  private bool SwigDirectorMethodisValidContextData(IntPtr arg0, IntPtr arg1) {
    return isValidContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>(arg1, false, false));
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to find the exact overload; index n
  /// belongs to the method of delegate n, and swigMethodTypes1 is empty because isA takes no
  /// arguments.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbObject), typeof(string) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbObject), typeof(string) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext), typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbObject), typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContextData) };
}

}
