/*
 * Gives managed code a handle to a native object and forwards each public call to a matching
 * native entry point, rethrowing any error the native side left pending. Managed subclasses can
 * override fourteen virtual methods. SwigDirectorConnect uses reflection to find which of them the
 * runtime type redeclares and hands native code a delegate for each one. Native virtual calls then
 * land in private SwigDirectorMethod callbacks, which wrap the raw pointers as managed objects,
 * call the override and return the result's handle. The public isA, queryX, createContextData and
 * isValidContextData use the same reflection test to choose between an explicit and a virtual
 * native entry. Dispose deletes the native object only while this wrapper owns it.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

public class OdDbObjectContextLeaderPE : OdDbObjectContextPE {
  /// <summary>
  /// Pointer to the native object as this exact type, kept beside the upcast pointer the base class
  /// holds; Dispose resets it to zero so later calls skip the native delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer after the native upcast conversion, while this class
  /// stores the unconverted value; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextLeaderPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextLeaderPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null into any native call here sends a null
  /// pointer instead of throwing; the director callbacks rely on this to return zero when an
  /// override returns null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextLeaderPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  /// <summary>
  /// Runs under a lock on this instance so two threads cannot both pass the ownership check. The
  /// flag is cleared before the native delete and the handle is zeroed after it, so a second
  /// Dispose deletes nothing; base.Dispose still runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbObjectContextLeaderPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert pObj to this type and wraps whatever pointer comes back; a null
  /// pObj goes in as a zero pointer. Like createObject it passes true as the first GetRXObject
  /// flag, where desc, isA and queryX pass false.
  /// </summary>
  public static new OdDbObjectContextLeaderPE cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbObjectContextLeaderPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextLeaderPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextLeaderPE_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // An error raised during the native call is stored as a pending exception; this check throws
    // it in managed code before the result is used, and the same check follows every native call
    // in both wrappers.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbObjectContextLeaderPE)ret;
  }

  /// <summary>
  /// Static, so it returns the native class descriptor for this type without needing an instance.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextLeaderPE_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // The explicit entry is used when a subclass redeclares isA, so a base call from that override
    // does not go through native virtual dispatch, which director_connect has pointed back at the
    // override. Example: for a subclass overriding isA(), SwigDerivedClassHasMethod finds a method
    // declared on the subclass and returns true, so the explicit entry runs; for a plain instance
    // the method is declared on this class itself, IsSubclassOf is false, and the virtual entry
    // runs.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextLeaderPE_isASwigExplicitOdDbObjectContextLeaderPE(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextLeaderPE_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as isA, matched against swigMethodTypes0, so only an override taking exactly one
    // OdRxClass parameter switches to the explicit entry.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextLeaderPE_queryXSwigExplicitOdDbObjectContextLeaderPE(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextLeaderPE_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)ret;
  }

  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
    // Same explicit-or-virtual choice, using the three-parameter list in swigMethodTypes9; a null
    // def is sent to native code as a zero pointer through getCPtr.
    OdDbObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>((SwigDerivedClassHasMethod("createContextData", swigMethodTypes9) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextLeaderPE_createContextDataSwigExplicitOdDbObjectContextLeaderPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextLeaderPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def))), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbObjectContextData)ret;
  }

  public override bool isValidContextData(OdDbObject arg0, OdDbObjectContextData arg1) {
    // Returns the native bool as is, with the same explicit-or-virtual choice based on
    // swigMethodTypes13.
    bool ret = (SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextLeaderPE_isValidContextDataSwigExplicitOdDbObjectContextLeaderPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextLeaderPE_isValidContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper and returns the class name that native code reports
  /// for it.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextLeaderPE_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it, passing true as the first flag, as cast does.
  /// </summary>
  public static OdDbObjectContextLeaderPE createObject() {
    OdDbObjectContextLeaderPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextLeaderPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextLeaderPE_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbObjectContextLeaderPE)ret;
  }
  /// <summary>
  /// Callback signatures that native code uses, one per overridable method. The numbers match the
  /// swigMethodTypes arrays and the argument order of director_connect. Objects cross as IntPtr and
  /// strings as wide (LPWStr) strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbObjectContextLeaderPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbObjectContextLeaderPE_1();
  public delegate void SwigDelegateOdDbObjectContextLeaderPE_2(IntPtr pSource);
  public delegate bool SwigDelegateOdDbObjectContextLeaderPE_3(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate bool SwigDelegateOdDbObjectContextLeaderPE_4(IntPtr arg0, IntPtr arg1);
  /// <summary>
  /// The int return carries the enum result of addContext, removeContext or setDefaultContext as
  /// its integer value.
  /// </summary>
  public delegate int SwigDelegateOdDbObjectContextLeaderPE_5(IntPtr arg0, IntPtr arg1);
  public delegate int SwigDelegateOdDbObjectContextLeaderPE_6(IntPtr arg0, IntPtr arg1);
  public delegate int SwigDelegateOdDbObjectContextLeaderPE_7(IntPtr arg0, IntPtr arg1);
  public delegate IntPtr SwigDelegateOdDbObjectContextLeaderPE_8(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate IntPtr SwigDelegateOdDbObjectContextLeaderPE_9(IntPtr arg0, IntPtr arg1, IntPtr def);
  public delegate IntPtr SwigDelegateOdDbObjectContextLeaderPE_10(IntPtr arg0, IntPtr arg1);
  public delegate void SwigDelegateOdDbObjectContextLeaderPE_11(IntPtr pObj);
  public delegate void SwigDelegateOdDbObjectContextLeaderPE_12(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate bool SwigDelegateOdDbObjectContextLeaderPE_13(IntPtr arg0, IntPtr arg1);

  /// <summary>
  /// Holding the delegates in fields keeps them reachable by the garbage collector for as long as
  /// this wrapper lives, because native code keeps only function pointers to them; a slot whose
  /// method is not overridden stays null.
  /// </summary>
  private SwigDelegateOdDbObjectContextLeaderPE_0 swigDelegate0;
  private SwigDelegateOdDbObjectContextLeaderPE_1 swigDelegate1;
  private SwigDelegateOdDbObjectContextLeaderPE_2 swigDelegate2;
  private SwigDelegateOdDbObjectContextLeaderPE_3 swigDelegate3;
  private SwigDelegateOdDbObjectContextLeaderPE_4 swigDelegate4;
  private SwigDelegateOdDbObjectContextLeaderPE_5 swigDelegate5;
  private SwigDelegateOdDbObjectContextLeaderPE_6 swigDelegate6;
  private SwigDelegateOdDbObjectContextLeaderPE_7 swigDelegate7;
  private SwigDelegateOdDbObjectContextLeaderPE_8 swigDelegate8;
  private SwigDelegateOdDbObjectContextLeaderPE_9 swigDelegate9;
  private SwigDelegateOdDbObjectContextLeaderPE_10 swigDelegate10;
  private SwigDelegateOdDbObjectContextLeaderPE_11 swigDelegate11;
  private SwigDelegateOdDbObjectContextLeaderPE_12 swigDelegate12;
  private SwigDelegateOdDbObjectContextLeaderPE_13 swigDelegate13;

  /// <summary>
  /// Exact parameter lists that GetMethod matches when looking for an override, index n pairing
  /// with delegate n; arrays 4, 5, 6, 7 and 10 are identical, so only the method name tells those
  /// slots apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty, so GetMethod matches only a parameterless isA overload.
  /// </summary>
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

  /// <summary>
  /// Creates a delegate only for the methods the runtime type redeclares with the exact parameter
  /// list, then registers all fourteen slots with native code at once.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbObjectContextLeaderPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbObjectContextLeaderPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbObjectContextLeaderPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("supportsCollection", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbObjectContextLeaderPE_3(SwigDirectorMethodsupportsCollection);
    if (SwigDerivedClassHasMethod("hasContext", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbObjectContextLeaderPE_4(SwigDirectorMethodhasContext);
    if (SwigDerivedClassHasMethod("addContext", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbObjectContextLeaderPE_5(SwigDirectorMethodaddContext);
    if (SwigDerivedClassHasMethod("removeContext", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbObjectContextLeaderPE_6(SwigDirectorMethodremoveContext);
    if (SwigDerivedClassHasMethod("setDefaultContext", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbObjectContextLeaderPE_7(SwigDirectorMethodsetDefaultContext);
    if (SwigDerivedClassHasMethod("getDefaultContextData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbObjectContextLeaderPE_8(SwigDirectorMethodgetDefaultContextData);
    if (SwigDerivedClassHasMethod("createContextData", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbObjectContextLeaderPE_9(SwigDirectorMethodcreateContextData);
    if (SwigDerivedClassHasMethod("getContextData", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbObjectContextLeaderPE_10(SwigDirectorMethodgetContextData);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbObjectContextLeaderPE_11(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("removeAllContexts", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbObjectContextLeaderPE_12(SwigDirectorMethodremoveAllContexts);
    if (SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbObjectContextLeaderPE_13(SwigDirectorMethodisValidContextData);
    // The slots are passed in fixed order 0 to 13, and those left null are passed as null.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextLeaderPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Searches the runtime type for a public or non-public instance method with this exact name and
  /// parameter list. It returns true only when that method is declared on a strict subclass,
  /// because IsSubclassOf is false for this class itself, so the inherited wrappers never count as
  /// overrides.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbObjectContextLeaderPE));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native protocolClass pointer, calls the virtual queryX (the subclass override) and
  /// returns the handle of the result, or IntPtr.Zero when the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Void callbacks catch whatever the override throws and hand it to native code instead of
    // letting it unwind through the native caller. OdEdEmptyInput, OdEdOtherInput and OdError go
    // through throw_native_OdError, and any other exception is passed as its ToString text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput unused) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(unused);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput unused) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(unused);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError unused) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(unused);
    } catch(Exception unused) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(unused.ToString());
    }
  }

  private bool SwigDirectorMethodsupportsCollection(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)]string arg1) {
    // The string reaches the override exactly as native code marshalled it; only the object
    // pointer is wrapped.
    return supportsCollection(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
  }

  private bool SwigDirectorMethodhasContext(IntPtr arg0, IntPtr arg1) {
    return hasContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private int SwigDirectorMethodaddContext(IntPtr arg0, IntPtr arg1) {
    // The enum result is handed back to native code as its integer value; removeContext and
    // setDefaultContext below do the same.
    return (int)addContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private int SwigDirectorMethodremoveContext(IntPtr arg0, IntPtr arg1) {
    return (int)removeContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private int SwigDirectorMethodsetDefaultContext(IntPtr arg0, IntPtr arg1) {
    return (int)setDefaultContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private IntPtr SwigDirectorMethodgetDefaultContextData(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)]string arg1) {
    // Null data from the override becomes IntPtr.Zero through getCPtr.
    return OdDbObjectContextData.getCPtr(getDefaultContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1)).Handle;
  }

  private IntPtr SwigDirectorMethodcreateContextData(IntPtr arg0, IntPtr arg1, IntPtr def) {
    // All three pointers, def included, are wrapped before the override runs, and the resulting
    // context data goes back as a raw handle.
    return OdDbObjectContextData.getCPtr(createContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(def, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodgetContextData(IntPtr arg0, IntPtr arg1) {
    return OdDbObjectContextData.getCPtr(getContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false))).Handle;
  }

  private void SwigDirectorMethodcompose(IntPtr pObj) {
    // Uses the same exception forwarding as copyFrom, so failures from compose reach native code
    // instead of escaping.
    try {
      compose(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput unused) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(unused);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput unused) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(unused);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError unused) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(unused);
    } catch(Exception unused) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(unused.ToString());
    }
  }

  private void SwigDirectorMethodremoveAllContexts(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)]string arg1) {
    // Uses the same exception forwarding as copyFrom; the string argument is passed through
    // unchanged.
    try {
      removeAllContexts(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput unused) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(unused);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput unused) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(unused);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError unused) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(unused);
    } catch(Exception unused) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(unused.ToString());
    }
  }

  private bool SwigDirectorMethodisValidContextData(IntPtr arg0, IntPtr arg1) {
    // Wraps the object and the context data pointers and returns the override's bool directly.
    return isValidContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>(arg1, false, false));
  }

}

}
