/*
 * Wraps a native protocol-extension object behind a managed class, so that managed code can call
 * it and native code can call back into managed overrides. Each public call passes the stored
 * native handle to a matching function on TD_DbCoreIntegrated_GlobalsPINVOKE. It then checks
 * SWIGPendingException and rethrows any error that the native side recorded during the call. The
 * virtual overrides use reflection to choose between two native entry points, depending on whether
 * a managed subclass redefines the method. SwigDirectorConnect builds one delegate for each
 * redefined method and hands the full set to native code, which invokes the private
 * SwigDirectorMethod callbacks. Those callbacks turn raw pointers into wrapper objects and turn
 * results back into raw handles.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class is constructed from an upcast pointer, while this class keeps the pointer it was
/// given in its own field. Calls declared here therefore use this class's own native pointer, and
/// inherited members use the base's.
/// </summary>
public class OdDbObjectContextAlDimPE : OdDbObjectContextDimPE {
  /// <summary>
  /// Holds the native pointer that every call in this class sends to native code. Dispose resets it
  /// to IntPtr.Zero, and that zero value is how Dispose tells that the native side has already been
  /// released.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextAlDimPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAlDimPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextAlDimPE obj) {
    // Maps a null wrapper to a zero handle, so passing null to any native call here hands native
    // code a null pointer instead of throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once and always finishes with base.Dispose, including when
  /// the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks the instance, so two threads disposing at once cannot both pass the handle and
    // ownership checks.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete. A later Dispose therefore
          // never deletes the same native object twice.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbObjectContextAlDimPE(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the native object, so later
        // calls see it as released.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hands the given object's native pointer to native code and wraps whatever pointer comes back
  /// as this type. Native errors raised during the call surface on the next line as a managed
  /// exception.
  /// </summary>
  public new static OdDbObjectContextAlDimPE cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbObjectContextAlDimPE ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextAlDimPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAlDimPE_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Wraps the native class descriptor for this type; the call needs no instance.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAlDimPE_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Example: for a plain OdDbObjectContextAlDimPE, SwigDerivedClassHasMethod returns false, so
    // the ordinary native isA runs. For a managed subclass that overrides isA, it returns true and
    // the explicit entry point is used. That way the native implementation of this class runs
    // instead of dispatching virtually, which could lead back into the managed override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAlDimPE_isASwigExplicitOdDbObjectContextAlDimPE(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAlDimPE_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same selection as isA, keyed on swigMethodTypes0, whose single parameter type is
    // OdRxClass. The protocolClass wrapper is turned into a raw pointer; a null protocolClass
    // becomes a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAlDimPE_queryXSwigExplicitOdDbObjectContextAlDimPE(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAlDimPE_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
    // The three arguments are converted to native handles in order: the object, the context, and
    // the def context. Null arguments become zero handles. The flags passed to GetRXObject here
    // match those used by cast and createObject.
    OdDbObjectContextData ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>(SwigDerivedClassHasMethod("createContextData", swigMethodTypes9) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAlDimPE_createContextDataSwigExplicitOdDbObjectContextAlDimPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAlDimPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isValidContextData(OdDbObject arg0, OdDbObjectContextData arg1) {
    // Returns the native boolean directly, with no wrapping. The explicit or virtual entry point
    // is chosen from swigMethodTypes13.
    bool ret = SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAlDimPE_isValidContextDataSwigExplicitOdDbObjectContextAlDimPE(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAlDimPE_isValidContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContextData.getCPtr(arg1));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the inherited static of the same name. It takes a raw pointer, not a wrapper, and
  /// returns the class name that native code reports for that pointer.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAlDimPE_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbObjectContextAlDimPE createObject() {
    // Asks native code to create a new instance and wraps the returned pointer.
    OdDbObjectContextAlDimPE ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextAlDimPE>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAlDimPE_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for methods that a managed subclass redefines. Each other slot stays
  /// null, and the null is passed on to native code as it is. The fourteen checks follow the same
  /// order as the delegate and swigMethodTypes indices 0 to 13.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbObjectContextAlDimPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbObjectContextAlDimPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbObjectContextAlDimPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("supportsCollection", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbObjectContextAlDimPE_3(SwigDirectorMethodsupportsCollection);
    if (SwigDerivedClassHasMethod("hasContext", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbObjectContextAlDimPE_4(SwigDirectorMethodhasContext);
    if (SwigDerivedClassHasMethod("addContext", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbObjectContextAlDimPE_5(SwigDirectorMethodaddContext);
    if (SwigDerivedClassHasMethod("removeContext", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbObjectContextAlDimPE_6(SwigDirectorMethodremoveContext);
    if (SwigDerivedClassHasMethod("setDefaultContext", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbObjectContextAlDimPE_7(SwigDirectorMethodsetDefaultContext);
    if (SwigDerivedClassHasMethod("getDefaultContextData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbObjectContextAlDimPE_8(SwigDirectorMethodgetDefaultContextData);
    if (SwigDerivedClassHasMethod("createContextData", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbObjectContextAlDimPE_9(SwigDirectorMethodcreateContextData);
    if (SwigDerivedClassHasMethod("getContextData", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbObjectContextAlDimPE_10(SwigDirectorMethodgetContextData);
    if (SwigDerivedClassHasMethod("compose", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbObjectContextAlDimPE_11(SwigDirectorMethodcompose);
    if (SwigDerivedClassHasMethod("removeAllContexts", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbObjectContextAlDimPE_12(SwigDirectorMethodremoveAllContexts);
    if (SwigDerivedClassHasMethod("isValidContextData", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbObjectContextAlDimPE_13(SwigDirectorMethodisValidContextData);
    // Passes all fourteen delegate slots, in index order, together with this object's native
    // pointer.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextAlDimPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types, public or not, on the
  /// runtime type. Returns true only when the declaring type is a strict subclass of
  /// OdDbObjectContextAlDimPE. Example: copyFrom is not declared in this class, so unless a
  /// subclass overrides it, its declaring type is an ancestor and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false for the type itself. A method declared in this class therefore
    // never counts as derived.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbObjectContextAlDimPE));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code calls this with a raw class pointer. The pointer is wrapped, the virtual queryX
    // is called, and the result is returned as a raw handle, with null becoming IntPtr.Zero.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of the descriptor that the virtual isA produces.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The void callbacks catch managed exceptions so they do not cross into native code. Each
  /// exception is re-raised on the native side.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      string error = e.ToString();
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(error);
    }
  }

  /// <summary>
  /// The string argument is marshalled from a native wide-character string.
  /// </summary>
  private bool SwigDirectorMethodsupportsCollection(IntPtr arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg1) {
    return supportsCollection(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg0, false, false), arg1);
  }

  private bool SwigDirectorMethodhasContext(IntPtr arg0, IntPtr arg1) {
    return hasContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContext>(arg1, false, false));
  }

  private int SwigDirectorMethodaddContext(IntPtr pObject, IntPtr ctx) {
    // The result of addContext is cast to int for the delegate's return type; removeContext and
    // setDefaultContext below do the same.
    return (int)addContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContext>(ctx, false, false));
  }

  private int SwigDirectorMethodremoveContext(IntPtr arg0, IntPtr arg1) {
    return (int)removeContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContext>(arg1, false, false));
  }

  private int SwigDirectorMethodsetDefaultContext(IntPtr arg0, IntPtr arg1) {
    return (int)setDefaultContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContext>(arg1, false, false));
  }

  private IntPtr SwigDirectorMethodgetDefaultContextData(IntPtr arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg1) {
    // Forwards the object and the string key, and returns the resulting context data as a raw
    // handle. A null result becomes IntPtr.Zero.
    return OdDbObjectContextData.getCPtr(getDefaultContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg0, false, false), arg1)).Handle;
  }

  private IntPtr SwigDirectorMethodcreateContextData(IntPtr arg0, IntPtr arg1, IntPtr def) {
    // Wraps all three incoming pointers, including def, before calling the virtual
    // createContextData.
    return OdDbObjectContextData.getCPtr(createContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContext>(arg1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContext>(def, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodgetContextData(IntPtr arg0, IntPtr arg1) {
    // Returns a raw handle to whatever context data the virtual getContextData returns for the
    // object and context.
    return OdDbObjectContextData.getCPtr(getContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContext>(arg1, false, false))).Handle;
  }

  /// <summary>
  /// Uses the same catch sequence as SwigDirectorMethodcopyFrom, so errors from the managed compose
  /// reach native code as native errors.
  /// </summary>
  private void SwigDirectorMethodcompose(IntPtr pObj) {
    try {
      compose(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      string error = e.ToString();
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(error);
    }
  }

  /// <summary>
  /// Wraps the object pointer, passes the marshalled string on unchanged, and converts exceptions
  /// in the same way as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodremoveAllContexts(IntPtr arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg1) {
    try {
      removeAllContexts(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg0, false, false), arg1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      string error = e.ToString();
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(error);
    }
  }

  /// <summary>
  /// Unlike the void callbacks, the bool, int and IntPtr callbacks have no catch blocks, so an
  /// exception from the override leaves the callback uncaught.
  /// </summary>
  private bool SwigDirectorMethodisValidContextData(IntPtr arg0, IntPtr arg1) {
    return isValidContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(arg0, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContextData>(arg1, false, false));
  }

  /// <summary>
  /// Callback signatures as seen by native code. Each delegate number matches the
  /// SwigDirectorMethod it wraps and the swigMethodTypes array with the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbObjectContextAlDimPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbObjectContextAlDimPE_1();
  public delegate void SwigDelegateOdDbObjectContextAlDimPE_2(IntPtr pSource);
  public delegate bool SwigDelegateOdDbObjectContextAlDimPE_3(IntPtr arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg1);
  public delegate bool SwigDelegateOdDbObjectContextAlDimPE_4(IntPtr arg0, IntPtr arg1);
  public delegate int SwigDelegateOdDbObjectContextAlDimPE_5(IntPtr pObject, IntPtr ctx);
  public delegate int SwigDelegateOdDbObjectContextAlDimPE_6(IntPtr arg0, IntPtr arg1);
  public delegate int SwigDelegateOdDbObjectContextAlDimPE_7(IntPtr arg0, IntPtr arg1);
  public delegate IntPtr SwigDelegateOdDbObjectContextAlDimPE_8(IntPtr arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg1);
  public delegate IntPtr SwigDelegateOdDbObjectContextAlDimPE_9(IntPtr arg0, IntPtr arg1, IntPtr def);
  public delegate IntPtr SwigDelegateOdDbObjectContextAlDimPE_10(IntPtr arg0, IntPtr arg1);
  public delegate void SwigDelegateOdDbObjectContextAlDimPE_11(IntPtr pObj);
  public delegate void SwigDelegateOdDbObjectContextAlDimPE_12(IntPtr arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg1);
  public delegate bool SwigDelegateOdDbObjectContextAlDimPE_13(IntPtr arg0, IntPtr arg1);

  /// <summary>
  /// These fields keep the delegates passed to native code reachable. A delegate that is
  /// garbage-collected would leave native code holding an invalid function pointer.
  /// </summary>
  private SwigDelegateOdDbObjectContextAlDimPE_0 swigDelegate0;
  private SwigDelegateOdDbObjectContextAlDimPE_1 swigDelegate1;
  private SwigDelegateOdDbObjectContextAlDimPE_2 swigDelegate2;
  private SwigDelegateOdDbObjectContextAlDimPE_3 swigDelegate3;
  private SwigDelegateOdDbObjectContextAlDimPE_4 swigDelegate4;
  private SwigDelegateOdDbObjectContextAlDimPE_5 swigDelegate5;
  private SwigDelegateOdDbObjectContextAlDimPE_6 swigDelegate6;
  private SwigDelegateOdDbObjectContextAlDimPE_7 swigDelegate7;
  private SwigDelegateOdDbObjectContextAlDimPE_8 swigDelegate8;
  private SwigDelegateOdDbObjectContextAlDimPE_9 swigDelegate9;
  private SwigDelegateOdDbObjectContextAlDimPE_10 swigDelegate10;
  private SwigDelegateOdDbObjectContextAlDimPE_11 swigDelegate11;
  private SwigDelegateOdDbObjectContextAlDimPE_12 swigDelegate12;
  private SwigDelegateOdDbObjectContextAlDimPE_13 swigDelegate13;

  /// <summary>
  /// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod. An index that
  /// does not match the managed signature would change which overrides are detected.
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
  /// createContextData takes two OdDbObjectContext parameters, the context and the def context, so
  /// this is the only three-element list.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext), typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbObject), typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbObject), typeof(OdDbObjectContextData) };
  private object locker = new object();
}

}
