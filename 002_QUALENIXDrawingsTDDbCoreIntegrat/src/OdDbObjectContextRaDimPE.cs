/*
 * Wraps a native drawing-database object so that managed code can call it, and so that a managed
 * subclass can override its virtual methods through callbacks. Each public method other than
 * getCPtr sends the held native handle to an entry in TD_DbCoreIntegrated_GlobalsPINVOKE. It wraps
 * any returned pointer with Helpers.GetRXObject, then rethrows any exception the native side left
 * pending. For overridable methods, SwigDerivedClassHasMethod uses reflection and the
 * swigMethodTypes arrays to detect a managed override. SwigDirectorConnect hands native code a
 * delegate for each override, and native code calls back into the SwigDirectorMethod functions.
 * swigCPtr is shared by all of these and cleared by Dispose.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;
using Helpers = QUALENIX.Kernel.TD_RootIntegrated.Helpers;

public class OdDbObjectContextRaDimPE : OdDbObjectContextDimPE {
  /// <summary>
  /// The base class receives the pointer converted by the native upcast entry, while this class
  /// keeps the unconverted cPtr. The two values may differ, so each class talks to native code
  /// through its own pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextRaDimPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimPE_SWIGUpcast(cPtr), cMemoryOwn) {
    // Every native call declared in this class passes swigCPtr, so it must be set before any of
    // them runs.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle so native code receives a null pointer instead of the
  /// call failing on obj.swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextRaDimPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance keeps two concurrent Dispose calls from both seeing a live handle and
  /// deleting the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The native delete runs only when this wrapper owns the native memory. A wrapper that
        // merely refers to a native object only drops its handle.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a later Dispose finds swigCMemOwn false and
          // does not delete again.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbObjectContextRaDimPE(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block entirely. base.Dispose still
        // runs, so the base class can release its own upcast pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the returned pointer. It passes the
  /// same GetRXObject flags as createObject and createContextData, and different ones from desc,
  /// isA and queryX.
  /// </summary>
  public static new OdDbObjectContextRaDimPE cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbObjectContextRaDimPE ret = Helpers.GetRXObject<OdDbObjectContextRaDimPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimPE_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors raised during the call are stored rather than thrown across the boundary.
    // Checking Pending right after the call turns them into managed exceptions before ret is used.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it returns the class descriptor without needing an instance or swigCPtr.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimPE_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit native entry is used. A base.isA() call
  /// inside that override then reaches the native implementation instead of being routed back into
  /// the managed override. Otherwise the ordinary virtual entry is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimPE_isASwigExplicitOdDbObjectContextRaDimPE(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimPE_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same routing as isA, keyed on swigMethodTypes0. protocolClass is converted to its
  /// handle before either native entry is chosen.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimPE_queryXSwigExplicitOdDbObjectContextRaDimPE(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimPE_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Routed like isA with swigMethodTypes9. All three arguments, including def, are passed to
  /// native code as handles.
  /// </summary>
  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
    OdDbObjectContextData ret = Helpers.GetRXObject<OdDbObjectContextData>((SwigDerivedClassHasMethod("createContextData", swigMethodTypes9) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimPE_createContextDataSwigExplicitOdDbObjectContextRaDimPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def))), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is a plain bool, so no wrapping is done, but the pending-exception check
  /// still runs before returning.
  /// </summary>
  public override bool isValidContextData(OdDbObject arg0, OdDbObjectContextData arg1) {
    bool ret = (SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimPE_isValidContextDataSwigExplicitOdDbObjectContextRaDimPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimPE_isValidContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer instead of an instance, so it can be called before any wrapper for that
  /// pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimPE_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance through the native factory entry and wraps it with the same
  /// flags as cast.
  /// </summary>
  public static OdDbObjectContextRaDimPE createObject() {
    OdDbObjectContextRaDimPE ret = Helpers.GetRXObject<OdDbObjectContextRaDimPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimPE_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The delegate type numbers match both the swigMethodTypes arrays and the swigDelegate fields.
  /// For example, type 9 takes three pointers to match createContextData(arg0, arg1, def) and
  /// swigMethodTypes9.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbObjectContextRaDimPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbObjectContextRaDimPE_1();
  public delegate void SwigDelegateOdDbObjectContextRaDimPE_2(IntPtr pSource);
  public delegate bool SwigDelegateOdDbObjectContextRaDimPE_3(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate bool SwigDelegateOdDbObjectContextRaDimPE_4(IntPtr arg0, IntPtr arg1);
  public delegate int SwigDelegateOdDbObjectContextRaDimPE_5(IntPtr pObject, IntPtr ctx);
  public delegate int SwigDelegateOdDbObjectContextRaDimPE_6(IntPtr arg0, IntPtr arg1);
  public delegate int SwigDelegateOdDbObjectContextRaDimPE_7(IntPtr arg0, IntPtr arg1);
  public delegate IntPtr SwigDelegateOdDbObjectContextRaDimPE_8(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate IntPtr SwigDelegateOdDbObjectContextRaDimPE_9(IntPtr arg0, IntPtr arg1, IntPtr def);
  public delegate IntPtr SwigDelegateOdDbObjectContextRaDimPE_10(IntPtr arg0, IntPtr arg1);
  public delegate void SwigDelegateOdDbObjectContextRaDimPE_11(IntPtr pObj);
  public delegate void SwigDelegateOdDbObjectContextRaDimPE_12(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate bool SwigDelegateOdDbObjectContextRaDimPE_13(IntPtr arg0, IntPtr arg1);

  /// <summary>
  /// This holds the pointer of this exact type, kept apart from the base class's upcast pointer. It
  /// is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These delegates are stored in fields so they stay reachable while native code holds function
  /// pointers made from them. A slot stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdDbObjectContextRaDimPE_0 swigDelegate0;
  private SwigDelegateOdDbObjectContextRaDimPE_1 swigDelegate1;
  private SwigDelegateOdDbObjectContextRaDimPE_2 swigDelegate2;
  private SwigDelegateOdDbObjectContextRaDimPE_3 swigDelegate3;
  private SwigDelegateOdDbObjectContextRaDimPE_4 swigDelegate4;
  private SwigDelegateOdDbObjectContextRaDimPE_5 swigDelegate5;
  private SwigDelegateOdDbObjectContextRaDimPE_6 swigDelegate6;
  private SwigDelegateOdDbObjectContextRaDimPE_7 swigDelegate7;
  private SwigDelegateOdDbObjectContextRaDimPE_8 swigDelegate8;
  private SwigDelegateOdDbObjectContextRaDimPE_9 swigDelegate9;
  private SwigDelegateOdDbObjectContextRaDimPE_10 swigDelegate10;
  private SwigDelegateOdDbObjectContextRaDimPE_11 swigDelegate11;
  private SwigDelegateOdDbObjectContextRaDimPE_12 swigDelegate12;
  private SwigDelegateOdDbObjectContextRaDimPE_13 swigDelegate13;
  private object locker = new object();

  /// <summary>
  /// Creates a delegate only for each method that a managed subclass overrides, so native code
  /// calls back into managed code just for those methods.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbObjectContextRaDimPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbObjectContextRaDimPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbObjectContextRaDimPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("supportsCollection", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbObjectContextRaDimPE_3(SwigDirectorMethodsupportsCollection);
    if (SwigDerivedClassHasMethod("hasContext", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbObjectContextRaDimPE_4(SwigDirectorMethodhasContext);
    if (SwigDerivedClassHasMethod("addContext", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbObjectContextRaDimPE_5(SwigDirectorMethodaddContext);
    if (SwigDerivedClassHasMethod("removeContext", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbObjectContextRaDimPE_6(SwigDirectorMethodremoveContext);
    if (SwigDerivedClassHasMethod("setDefaultContext", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbObjectContextRaDimPE_7(SwigDirectorMethodsetDefaultContext);
    if (SwigDerivedClassHasMethod("getDefaultContextData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbObjectContextRaDimPE_8(SwigDirectorMethodgetDefaultContextData);
    if (SwigDerivedClassHasMethod("createContextData", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbObjectContextRaDimPE_9(SwigDirectorMethodcreateContextData);
    if (SwigDerivedClassHasMethod("getContextData", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbObjectContextRaDimPE_10(SwigDirectorMethodgetContextData);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbObjectContextRaDimPE_11(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("removeAllContexts", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbObjectContextRaDimPE_12(SwigDirectorMethodremoveAllContexts);
    if (SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbObjectContextRaDimPE_13(SwigDirectorMethodisValidContextData);
    // All fourteen slots are passed in fixed order, including null ones. The native side depends
    // on position to know which method each delegate serves.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextRaDimPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the most-derived instance method with exactly the given parameter types. It returns
  /// true only if that method is declared in a strict subclass of this class. For example, for a
  /// subclass Foo that overrides queryX, DeclaringType is Foo, so the result is true. For a plain
  /// instance, DeclaringType is this class, and IsSubclassOf gives false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included, so protected overrides are also found. The exact parameter array
    // separates overloads that share a name.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbObjectContextRaDimPE));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code receives only the raw handle of the managed result. The wrapper made for
  /// protocolClass uses the false, false flags that every callback here uses.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not cross into native code, so each one is caught and re-raised on the native
  /// side.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      // The broader OdError clause is reached only by errors that the two input-specific clauses
      // did not match. All three hand the error object itself to the native side.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other managed exception reaches native code only as its ToString text.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The name arrives from native code as a UTF-16 string marshalled by LPWStr and is passed on
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodsupportsCollection(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    return supportsCollection(Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
  }

  private bool SwigDirectorMethodhasContext(IntPtr arg0, IntPtr arg1) {
    return hasContext(Helpers.GetRXObject<OdDbObject>(arg0, false, false), Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  /// <summary>
  /// The managed result is converted to an int for the native side with an explicit cast.
  /// </summary>
  private int SwigDirectorMethodaddContext(IntPtr pObject, IntPtr ctx) {
    return (int)addContext(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObjectContext>(ctx, false, false));
  }

  private int SwigDirectorMethodremoveContext(IntPtr arg0, IntPtr arg1) {
    return (int)removeContext(Helpers.GetRXObject<OdDbObject>(arg0, false, false), Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  private int SwigDirectorMethodsetDefaultContext(IntPtr arg0, IntPtr arg1) {
    return (int)setDefaultContext(Helpers.GetRXObject<OdDbObject>(arg0, false, false), Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false));
  }

  /// <summary>
  /// The returned context data is converted back to its raw handle for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDefaultContextData(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    return OdDbObjectContextData.getCPtr(getDefaultContextData(Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1)).Handle;
  }

  /// <summary>
  /// Each of the three native pointers is wrapped, and the virtual createContextData is called.
  /// That override's result goes back as a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateContextData(IntPtr arg0, IntPtr arg1, IntPtr def) {
    return OdDbObjectContextData.getCPtr(createContextData(Helpers.GetRXObject<OdDbObject>(arg0, false, false), Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false), Helpers.GetRXObject<OdDbObjectContext>(def, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodgetContextData(IntPtr arg0, IntPtr arg1) {
    return OdDbObjectContextData.getCPtr(getContextData(Helpers.GetRXObject<OdDbObject>(arg0, false, false), Helpers.GetRXObject<OdDbObjectContext>(arg1, false, false))).Handle;
  }

  /// <summary>
  /// Uses the same exception handling as the copyFrom callback, since compose also returns nothing
  /// to native code.
  /// </summary>
  private void SwigDirectorMethodcompose(IntPtr pObj) {
    try {
      compose(Helpers.GetRXObject<OdDbObject>(pObj, false, false));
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
  /// Same exception handling as compose. The string argument is forwarded exactly as marshalled.
  /// </summary>
  private void SwigDirectorMethodremoveAllContexts(IntPtr arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    try {
      removeAllContexts(Helpers.GetRXObject<OdDbObject>(arg0, false, false), arg1);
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
  /// The bool result is returned straight to native code, with no conversion.
  /// </summary>
  private bool SwigDirectorMethodisValidContextData(IntPtr arg0, IntPtr arg1) {
    return isValidContextData(Helpers.GetRXObject<OdDbObject>(arg0, false, false), Helpers.GetRXObject<OdDbObjectContextData>(arg1, false, false));
  }


  /// <summary>
  /// These are exact parameter lists for the reflection lookup, indexed like the delegate types.
  /// Several entries are identical, but each method name is paired with its own array.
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
  /// <summary>
  /// OdDbObjectContext appears twice because createContextData takes both arg1 and def as contexts.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext), typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbObject), typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContextData) };
}

}
