/*
 * Wraps a native protocol-extension object for ordinate-dimension object contexts and lets managed
 * subclasses override its virtual methods. Public calls go into native code through the P/Invoke
 * class, and any error the native side records is rethrown after each call. When a subclass
 * overrides a method, SwigDirectorConnect hands native code a delegate per overridden method, so
 * native virtual calls come back through the SwigDirectorMethod* members into the managed
 * override. Reflection over the swigMethodTypes signatures decides which methods count as
 * overridden, both for building delegates and for choosing the native entry point in each public
 * override.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
/// <summary>
/// Each native handle is held twice: the base class receives the upcast pointer, while swigCPtr
/// keeps the pointer as this class's type for its own native calls.
/// </summary>
public class OdDbObjectContextOrdDimPE : OdDbObjectContextDimPE {
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields keep each callback referenced for as long as this object lives, because
  /// native code holds only a function pointer and a collected delegate would leave that pointer
  /// dangling.
  /// </summary>
  SwigDelegateOdDbObjectContextOrdDimPE_0 swigDelegate0;
  SwigDelegateOdDbObjectContextOrdDimPE_1 swigDelegate1;
  SwigDelegateOdDbObjectContextOrdDimPE_2 swigDelegate2;
  SwigDelegateOdDbObjectContextOrdDimPE_3 swigDelegate3;
  SwigDelegateOdDbObjectContextOrdDimPE_4 swigDelegate4;
  SwigDelegateOdDbObjectContextOrdDimPE_5 swigDelegate5;
  SwigDelegateOdDbObjectContextOrdDimPE_6 swigDelegate6;
  SwigDelegateOdDbObjectContextOrdDimPE_7 swigDelegate7;
  SwigDelegateOdDbObjectContextOrdDimPE_8 swigDelegate8;
  SwigDelegateOdDbObjectContextOrdDimPE_9 swigDelegate9;
  SwigDelegateOdDbObjectContextOrdDimPE_10 swigDelegate10;
  SwigDelegateOdDbObjectContextOrdDimPE_11 swigDelegate11;
  SwigDelegateOdDbObjectContextOrdDimPE_12 swigDelegate12;
  SwigDelegateOdDbObjectContextOrdDimPE_13 swigDelegate13;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbObjectContextOrdDimPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextOrdDimPE_SWIGUpcast(cPtr), cMemoryOwn) {
    // The raw pointer, not the upcast one, is stored here, since every OdDbObjectContextOrdDimPE_*
    // entry point expects this class's own pointer type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextOrdDimPE obj) {
    // A null wrapper yields a zero handle, so native functions receive a null pointer rather than
    // the call throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A second Dispose finds the handle already zero and skips the native delete, though it
      // still reaches base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The native delete runs only when this wrapper owns the memory; ownership is cleared
        // before the call so the delete cannot happen twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbObjectContextOrdDimPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed inside the same lock, after this class has released its own
      // pointer.
      base.Dispose(disposing);
    }
  }

  public new static OdDbObjectContextOrdDimPE cast(OdRxObject pObj) {
    // Native code performs the type check; the pending-exception check that follows turns any
    // error recorded during that call into a managed exception.
    OdDbObjectContextOrdDimPE ret = Helpers.GetRXObject<OdDbObjectContextOrdDimPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextOrdDimPE_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    // Returns the runtime class descriptor shared by all instances, not one for a particular
    // object.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextOrdDimPE_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a managed subclass overrides isA, the explicit entry point runs this class's native
    // implementation directly instead of through virtual dispatch, so an override that calls
    // base.isA() does not loop back into itself through the director callback. Without an
    // override, the ordinary virtual native call is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextOrdDimPE_isASwigExplicitOdDbObjectContextOrdDimPE(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextOrdDimPE_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same override test as isA to pick the explicit or the virtual native queryX,
    // passing the protocol class pointer through unchanged.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextOrdDimPE_queryXSwigExplicitOdDbObjectContextOrdDimPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextOrdDimPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
    // All three arguments are passed as native pointers; the explicit entry point is chosen only
    // when a subclass overrides createContextData with exactly the parameter types in
    // swigMethodTypes9.
    OdDbObjectContextData ret = Helpers.GetRXObject<OdDbObjectContextData>((SwigDerivedClassHasMethod("createContextData", swigMethodTypes9) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextOrdDimPE_createContextDataSwigExplicitOdDbObjectContextOrdDimPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextOrdDimPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def))), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isValidContextData(OdDbObject arg0, OdDbObjectContextData arg1) {
    // The native result is already a bool, so it is returned without wrapping; the override test
    // uses swigMethodTypes13.
    bool ret = (SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextOrdDimPE_isValidContextDataSwigExplicitOdDbObjectContextOrdDimPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextOrdDimPE_isValidContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper and asks native code for the class name of the
    // object at that address.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextOrdDimPE_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbObjectContextOrdDimPE createObject() {
    // Creates a fresh native instance and wraps it, passing the same flag pair as cast.
    OdDbObjectContextOrdDimPE ret = Helpers.GetRXObject<OdDbObjectContextOrdDimPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextOrdDimPE_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A delegate is built only for methods that a subclass actually overrides; the rest stay null,
  /// and native code is given all fourteen slots in index order. For example, a subclass overriding
  /// only compose produces a single non-null delegate in slot 11.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbObjectContextOrdDimPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbObjectContextOrdDimPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbObjectContextOrdDimPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("supportsCollection", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbObjectContextOrdDimPE_3(SwigDirectorMethodsupportsCollection);
    if (SwigDerivedClassHasMethod("hasContext", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbObjectContextOrdDimPE_4(SwigDirectorMethodhasContext);
    if (SwigDerivedClassHasMethod("addContext", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbObjectContextOrdDimPE_5(SwigDirectorMethodaddContext);
    if (SwigDerivedClassHasMethod("removeContext", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbObjectContextOrdDimPE_6(SwigDirectorMethodremoveContext);
    if (SwigDerivedClassHasMethod("setDefaultContext", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbObjectContextOrdDimPE_7(SwigDirectorMethodsetDefaultContext);
    if (SwigDerivedClassHasMethod("getDefaultContextData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbObjectContextOrdDimPE_8(SwigDirectorMethodgetDefaultContextData);
    if (SwigDerivedClassHasMethod("createContextData", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbObjectContextOrdDimPE_9(SwigDirectorMethodcreateContextData);
    if (SwigDerivedClassHasMethod("getContextData", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbObjectContextOrdDimPE_10(SwigDirectorMethodgetContextData);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbObjectContextOrdDimPE_11(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("removeAllContexts", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbObjectContextOrdDimPE_12(SwigDirectorMethodremoveAllContexts);
    if (SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbObjectContextOrdDimPE_13(SwigDirectorMethodisValidContextData);
    // Slot order here must match the native connect function's parameter order, and each
    // delegate's signature must match its index.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextOrdDimPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks the method up by name and exact parameter types, including non-public instance methods.
  /// It returns true only when the declaring type is a strict subclass of
  /// OdDbObjectContextOrdDimPE. For example, a class Foo that overrides isA gives DeclaringType
  /// Foo, which is true; on a plain instance DeclaringType is this class or a base class, which is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbObjectContextOrdDimPE));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native pointer, calls the managed queryX (which may be overridden), and
    // returns the raw handle of the result to native code.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and pass it to native code, either as an OdError or as
  /// the exception's text, so the failure reaches the native caller instead of unwinding through
  /// native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput _e0) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_e0);
    } catch (OdEdOtherInput _e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_e1);
    } catch (OdError _e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_e2);
    } catch (System.Exception _e3) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_e3.ToString());
    }
  }

  /// <summary>
  /// The string argument arrives as a UTF-16 pointer and is marshaled to a managed string before it
  /// reaches supportsCollection.
  /// </summary>
  private bool SwigDirectorMethodsupportsCollection(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    return supportsCollection(Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
  }

  private bool SwigDirectorMethodhasContext(IntPtr arg0, IntPtr arg1) {
    return hasContext(Helpers.GetRXObject<OdDbObject>(arg0, false, false), Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private int SwigDirectorMethodaddContext(IntPtr pObject, IntPtr ctx) {
    // The managed result is converted to int so it crosses the native boundary as a plain integer.
    return (int)addContext(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObjectContext>(ctx, false, false));
  }

  private int SwigDirectorMethodremoveContext(IntPtr arg0, IntPtr arg1) {
    return (int)removeContext(Helpers.GetRXObject<OdDbObject>(arg0, false, false), Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private int SwigDirectorMethodsetDefaultContext(IntPtr arg0, IntPtr arg1) {
    return (int)setDefaultContext(Helpers.GetRXObject<OdDbObject>(arg0, false, false), Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private IntPtr SwigDirectorMethodgetDefaultContextData(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    // The string argument is marshaled as UTF-16, and the returned context data goes back as its
    // raw handle.
    return OdDbObjectContextData.getCPtr(getDefaultContextData(Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1)).Handle;
  }

  private IntPtr SwigDirectorMethodcreateContextData(IntPtr arg0, IntPtr arg1, IntPtr def) {
    // The default context passed as def is wrapped separately from the target context, so the
    // override receives three distinct wrappers.
    return OdDbObjectContextData.getCPtr(createContextData(Helpers.GetRXObject<OdDbObject>(arg0, false, false), Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false), Helpers.GetRXObject<OdDbObjectContext>(def, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodgetContextData(IntPtr arg0, IntPtr arg1) {
    return OdDbObjectContextData.getCPtr(getContextData(Helpers.GetRXObject<OdDbObject>(arg0, false, false), Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false))).Handle;
  }

  /// <summary>
  /// Uses the same exception forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcompose(IntPtr pObj) {
    try {
      compose(Helpers.GetRXObject<OdDbObject>(pObj, false, false));
    } catch (OdEdEmptyInput _e0) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_e0);
    } catch (OdEdOtherInput _e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_e1);
    } catch (OdError _e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_e2);
    } catch (System.Exception _e3) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_e3.ToString());
    }
  }

  /// <summary>
  /// Combines the UTF-16 string marshaling of supportsCollection with the exception forwarding of
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodremoveAllContexts(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    try {
      removeAllContexts(Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
    } catch (OdEdEmptyInput _e0) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_e0);
    } catch (OdEdOtherInput _e1) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_e1);
    } catch (OdError _e2) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_e2);
    } catch (System.Exception _e3) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_e3.ToString());
    }
  }

  /// <summary>
  /// Both pointers are wrapped; the bool result returns to native code directly.
  /// </summary>
  private bool SwigDirectorMethodisValidContextData(IntPtr arg0, IntPtr arg1) {
    return isValidContextData(Helpers.GetRXObject<OdDbObject>(arg0, false, false), Helpers.GetRXObject<OdDbObjectContextData>(arg1, false, false));
  }
  /// <summary>
  /// Each array gives the exact parameter list that SwigDerivedClassHasMethod looks up for the
  /// method with the same index. Index 1 is empty because isA takes no arguments.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbObject), typeof(string) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  /// <summary>
  /// Indexes 4 through 7 and 10 share one signature; only the method name passed with them tells
  /// them apart.
  /// </summary>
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
  /// Each delegate type mirrors one native callback slot, using IntPtr for every object argument or
  /// result, int for results converted from enums, and LPWStr for strings.
  /// </summary>
  public new delegate IntPtr SwigDelegateOdDbObjectContextOrdDimPE_0(IntPtr protocolClass);
  public new delegate IntPtr SwigDelegateOdDbObjectContextOrdDimPE_1();
  public new delegate void SwigDelegateOdDbObjectContextOrdDimPE_2(IntPtr pSource);
  public new delegate bool SwigDelegateOdDbObjectContextOrdDimPE_3(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public new delegate bool SwigDelegateOdDbObjectContextOrdDimPE_4(IntPtr arg0, IntPtr arg1);
  public new delegate int SwigDelegateOdDbObjectContextOrdDimPE_5(IntPtr pObject, IntPtr ctx);
  public new delegate int SwigDelegateOdDbObjectContextOrdDimPE_6(IntPtr arg0, IntPtr arg1);
  public new delegate int SwigDelegateOdDbObjectContextOrdDimPE_7(IntPtr arg0, IntPtr arg1);
  public new delegate IntPtr SwigDelegateOdDbObjectContextOrdDimPE_8(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public new delegate IntPtr SwigDelegateOdDbObjectContextOrdDimPE_9(IntPtr arg0, IntPtr arg1, IntPtr def);
  public new delegate IntPtr SwigDelegateOdDbObjectContextOrdDimPE_10(IntPtr arg0, IntPtr arg1);
  public new delegate void SwigDelegateOdDbObjectContextOrdDimPE_11(IntPtr pObj);
  public new delegate void SwigDelegateOdDbObjectContextOrdDimPE_12(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public new delegate bool SwigDelegateOdDbObjectContextOrdDimPE_13(IntPtr arg0, IntPtr arg1);

}

}
