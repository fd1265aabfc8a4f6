/*
 * Wraps a native object, reached through a pointer handle, as a managed class whose static helpers
 * (getCPtr, cast, desc, createObject) and virtual members forward each call to a matching native
 * entry point. Every forwarding call checks for a pending native exception afterwards and rethrows
 * it in managed code. When a managed subclass overrides a virtual member, the call goes through
 * the "SwigExplicit" entry point instead of the plain one. Dispose deletes the native object only
 * while this wrapper owns it. The director section builds delegates for overridden members, so
 * native callbacks can reach the managed overrides.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each level of the hierarchy keeps its own handle: this class holds the pointer as passed in, and
/// the base class receives the upcast one.
/// </summary>
public class OdDbObjectContextAngDimPE : OdDbObjectContextDimPE {
  /// <summary>
  /// Hides the base getCPtr so callers get this level's pointer. A null wrapper yields a HandleRef
  /// over IntPtr.Zero, so the native side receives a null pointer instead of the call throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static System.Runtime.InteropServices.HandleRef getCPtr(OdDbObjectContextAngDimPE obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// cMemoryOwn goes to the base, and Dispose below reads it back through the inherited swigCMemOwn
  /// field. The base is built from the pointer converted by OdDbObjectContextAngDimPE_SWIGUpcast,
  /// because the base-class view of a native object may sit at a different address.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextAngDimPE(nint cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAngDimPE_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer as given, with this wrapper as the HandleRef owner, which also keeps the
    // wrapper reachable while the handle is in use.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // The shared ownership flag is cleared before delete_OdDbObjectContextAngDimPE runs, so
        // when base.Dispose runs it no longer reports ownership of the same native object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbObjectContextAngDimPE(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip this block entirely. This happens whether
        // or not the wrapper owned the memory.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Always called, even when the handle was already zero, so the base level can release its
      // own upcast handle as well.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null pObj becomes a zero handle through OdRxObject.getCPtr. The result is wrapped with the
  /// first flag true, as in createObject and createContextData, while desc, isA and queryX pass
  /// false.
  /// </summary>
  public new static OdDbObjectContextAngDimPE cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbObjectContextAngDimPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextAngDimPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAngDimPE_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
// The native side records an exception instead of unwinding through managed frames. This check
// turns that record into a managed throw before the result is returned.
if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. It reports the class descriptor for this type, while isA
  /// reports it for the runtime object.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAngDimPE_desc(), false, true);
if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass declares isA(), the explicit entry point is called. Otherwise the plain
  /// native isA is used. For example, on a plain instance the method found is declared here, so the
  /// plain call runs.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAngDimPE_isASwigExplicitOdDbObjectContextAngDimPE(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAngDimPE_isA(swigCPtr), false, true);
if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the protocol class by its handle. The choice between the explicit and plain entry
  /// points follows the same rule as isA, using the single-parameter signature in swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAngDimPE_queryXSwigExplicitOdDbObjectContextAngDimPE(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAngDimPE_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test uses swigMethodTypes9, meaning (OdDbObject, OdDbObjectContext,
  /// OdDbObjectContext). A subclass overload with a different parameter list does not count as an
  /// override here.
  /// </summary>
  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
    OdDbObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>(SwigDerivedClassHasMethod("createContextData", swigMethodTypes9) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAngDimPE_createContextDataSwigExplicitOdDbObjectContextAngDimPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAngDimPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def)), true, true);
if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool directly, with no GetRXObject wrapping. The pending-exception check
  /// still runs before the value is returned.
  /// </summary>
  public override bool isValidContextData(OdDbObject arg0, OdDbObjectContextData arg1) {
    bool ret = SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAngDimPE_isValidContextDataSwigExplicitOdDbObjectContextAngDimPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAngDimPE_isValidContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1));
if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called before any managed object exists
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName(nint ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAngDimPE_getRealClassName(ptr);
if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with the first flag true, matching cast and
  /// createContextData.
  /// </summary>
  public static OdDbObjectContextAngDimPE createObject() {
    OdDbObjectContextAngDimPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextAngDimPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAngDimPE_createObject(), true, true);
if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This level's own pointer, separate from the base's upcast handle. It is read by every
  /// forwarding call and zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate n has the native-facing signature of director method n. Wrappers arrive as nint and
  /// strings are marshalled as wide (LPWStr) strings.
  /// </summary>
  public delegate nint SwigDelegateOdDbObjectContextAngDimPE_0(nint protocolClass);
  public delegate nint SwigDelegateOdDbObjectContextAngDimPE_1();
  public delegate void SwigDelegateOdDbObjectContextAngDimPE_2(nint pSource);
  public delegate bool SwigDelegateOdDbObjectContextAngDimPE_3(nint arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate bool SwigDelegateOdDbObjectContextAngDimPE_4(nint arg0, nint arg1);
  public delegate int SwigDelegateOdDbObjectContextAngDimPE_5(nint pObject, nint ctx);
  public delegate int SwigDelegateOdDbObjectContextAngDimPE_6(nint arg0, nint arg1);
  public delegate int SwigDelegateOdDbObjectContextAngDimPE_7(nint arg0, nint arg1);
  public delegate nint SwigDelegateOdDbObjectContextAngDimPE_8(nint arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate nint SwigDelegateOdDbObjectContextAngDimPE_9(nint arg0, nint arg1, nint def);
  public delegate nint SwigDelegateOdDbObjectContextAngDimPE_10(nint arg0, nint arg1);
  public delegate void SwigDelegateOdDbObjectContextAngDimPE_11(nint pObj);
  public delegate void SwigDelegateOdDbObjectContextAngDimPE_12(nint arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate bool SwigDelegateOdDbObjectContextAngDimPE_13(nint arg0, nint arg1);
  private object locker = new object();
  /// <summary>
  /// Held in instance fields so each delegate stays referenced, and so is not collected, for as
  /// long as this wrapper lives.
  /// </summary>
  SwigDelegateOdDbObjectContextAngDimPE_0 swigDelegate0;
  SwigDelegateOdDbObjectContextAngDimPE_1 swigDelegate1;
  SwigDelegateOdDbObjectContextAngDimPE_2 swigDelegate2;
  SwigDelegateOdDbObjectContextAngDimPE_3 swigDelegate3;
  SwigDelegateOdDbObjectContextAngDimPE_4 swigDelegate4;
  SwigDelegateOdDbObjectContextAngDimPE_5 swigDelegate5;
  SwigDelegateOdDbObjectContextAngDimPE_6 swigDelegate6;
  SwigDelegateOdDbObjectContextAngDimPE_7 swigDelegate7;
  SwigDelegateOdDbObjectContextAngDimPE_8 swigDelegate8;
  SwigDelegateOdDbObjectContextAngDimPE_9 swigDelegate9;
  SwigDelegateOdDbObjectContextAngDimPE_10 swigDelegate10;
  SwigDelegateOdDbObjectContextAngDimPE_11 swigDelegate11;
  SwigDelegateOdDbObjectContextAngDimPE_12 swigDelegate12;
  SwigDelegateOdDbObjectContextAngDimPE_13 swigDelegate13;

  /// <summary>
  /// Array n lists the exact managed parameter types of the overload that SwigDerivedClassHasMethod
  /// looks up for method n. The index matches delegate n and swigDelegate n.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbObject), typeof(string) };
  /// <summary>
  /// Arrays 4, 5, 6, 7 and 10 hold the same types but are paired with different method names, so
  /// each lookup stays separate.
  /// </summary>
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
  /// A delegate is created only for a member that a subclass overrides. All other fields stay null
  /// and are passed as null to director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbObjectContextAngDimPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbObjectContextAngDimPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbObjectContextAngDimPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("supportsCollection", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbObjectContextAngDimPE_3(SwigDirectorMethodsupportsCollection);
    if (SwigDerivedClassHasMethod("hasContext", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbObjectContextAngDimPE_4(SwigDirectorMethodhasContext);
    if (SwigDerivedClassHasMethod("addContext", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbObjectContextAngDimPE_5(SwigDirectorMethodaddContext);
    if (SwigDerivedClassHasMethod("removeContext", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbObjectContextAngDimPE_6(SwigDirectorMethodremoveContext);
    if (SwigDerivedClassHasMethod("setDefaultContext", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbObjectContextAngDimPE_7(SwigDirectorMethodsetDefaultContext);
    if (SwigDerivedClassHasMethod("getDefaultContextData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbObjectContextAngDimPE_8(SwigDirectorMethodgetDefaultContextData);
    if (SwigDerivedClassHasMethod("createContextData", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbObjectContextAngDimPE_9(SwigDirectorMethodcreateContextData);
    if (SwigDerivedClassHasMethod("getContextData", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbObjectContextAngDimPE_10(SwigDirectorMethodgetContextData);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbObjectContextAngDimPE_11(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("removeAllContexts", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbObjectContextAngDimPE_12(SwigDirectorMethodremoveAllContexts);
    if (SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbObjectContextAngDimPE_13(SwigDirectorMethodisValidContextData);
    // Passes all fourteen delegate slots in index order. The native side matches them by position,
    // so the order of the arguments must follow the indices.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAngDimPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Finds the public or non-public instance method with this exact name and parameter list on the
  /// runtime type. It returns true only when that method is declared in a strict subclass of this
  /// class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For example, a subclass Foo that overrides isA
    // gives DeclaringType Foo and true, while a method declared here or in a base class gives
    // false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbObjectContextAngDimPE));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming pointer with both flags false, calls the virtual queryX (which may be an
  /// override), and returns the raw handle of the result for native code.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private nint SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void director methods catch every exception. OdEdEmptyInput, OdEdOtherInput and OdError each
  /// go to throw_native_OdError, and any other exception goes to throw_native_exception_string as
  /// its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); 
    }
  }

  /// <summary>
  /// The LPWStr string is passed through unchanged, and only the object pointer is wrapped.
  /// </summary>
  private bool SwigDirectorMethodsupportsCollection(nint arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    return supportsCollection(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
  }

  private bool SwigDirectorMethodhasContext(nint arg0, nint arg1) {
    return hasContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  /// <summary>
  /// The result of the virtual addContext is cast to int, because delegate 5 returns int to the
  /// native side. removeContext and setDefaultContext below follow the same pattern.
  /// </summary>
  private int SwigDirectorMethodaddContext(nint pObject, nint ctx) {
    return (int)addContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(ctx, false, false));
  }

  private int SwigDirectorMethodremoveContext(nint arg0, nint arg1) {
    return (int)removeContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private int SwigDirectorMethodsetDefaultContext(nint arg0, nint arg1) {
    return (int)setDefaultContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  /// <summary>
  /// Returns the handle of the context data produced by the virtual getDefaultContextData.
  /// </summary>
  private nint SwigDirectorMethodgetDefaultContextData(nint arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    return OdDbObjectContextData.getCPtr(getDefaultContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1)).Handle;
  }

  /// <summary>
  /// Wraps all three pointers, including def, with both flags false before calling the virtual
  /// createContextData.
  /// </summary>
  private nint SwigDirectorMethodcreateContextData(nint arg0, nint arg1, nint def) {
    return OdDbObjectContextData.getCPtr(createContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(def, false, false))).Handle;
  }

  private nint SwigDirectorMethodgetContextData(nint arg0, nint arg1) {
    return OdDbObjectContextData.getCPtr(getContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false))).Handle;
  }

  /// <summary>
  /// Uses the same exception routing as copyFrom, so a failure in an override of compose is
  /// reported through the native error helpers.
  /// </summary>
  private void SwigDirectorMethodcompose(nint pObj) {
    try {
      compose(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); 
    }
  }

  /// <summary>
  /// Same routing again, for removeAllContexts with an object and a wide-string argument.
  /// </summary>
  private void SwigDirectorMethodremoveAllContexts(nint arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    try {
      removeAllContexts(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); 
    }
  }

  /// <summary>
  /// Wraps the object and the context-data pointer, then returns the bool from the virtual
  /// isValidContextData directly to native code.
  /// </summary>
  private bool SwigDirectorMethodisValidContextData(nint arg0, nint arg1) {
    return isValidContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>(arg1, false, false));
  }

}
}
