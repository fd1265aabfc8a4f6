/*
 * Bridges a native associative-dimension watcher object to managed code in both directions.
 * Managed calls to copied and erased go straight to native entry points, and each then rethrows
 * any exception that SWIG left pending. The parameterless constructor creates an owned native
 * object and then runs SwigDirectorConnect, which builds a delegate for each callback the runtime
 * type overrides and passes them all to native code. Native calls then come back through the
 * SwigDirectorMethod handlers, which wrap the raw pointers as managed objects and invoke the
 * virtual methods. Dispose releases the native object only while this wrapper still owns it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using DelegateHolder = QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder;
using Helpers = QUALENIX.Kernel.TD_RootIntegrated.Helpers;
using MemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager;
using OdEdOtherInput = QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput;
using OdEdEmptyInput = QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput;
using OdRxClass = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass;
using OdRxObject = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject;


/** \details
<group TD_Namespaces>
*/
public class OdDbDimAssocWatcherPE : OdDbEvalWatcherPE {
	/// <summary>
	/// Each signature matches one native callback slot, and the index n links it to the
	/// swigDelegateN field and the swigMethodTypesN array.
	/// </summary>
	public delegate IntPtr SwigDelegateOdDbDimAssocWatcherPE_0(IntPtr protocolClass);
	public delegate IntPtr SwigDelegateOdDbDimAssocWatcherPE_1();
	public delegate void SwigDelegateOdDbDimAssocWatcherPE_2(IntPtr pSource);
	public delegate void SwigDelegateOdDbDimAssocWatcherPE_3(IntPtr pObj, IntPtr pAssocObj);
	public delegate void SwigDelegateOdDbDimAssocWatcherPE_4(IntPtr pObj, IntPtr pAssocObj);
	public delegate void SwigDelegateOdDbDimAssocWatcherPE_5(IntPtr pObj, IntPtr pAssocObj, IntPtr pNewObj);
	public delegate void SwigDelegateOdDbDimAssocWatcherPE_6(IntPtr pObj, IntPtr pAssocObj, bool erasing);
	public delegate void SwigDelegateOdDbDimAssocWatcherPE_7(IntPtr pObj, IntPtr pAssocObj);
  /// <summary>
  /// Holds the pointer typed for this class, while the base class receives the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep each delegate reachable for as long as this wrapper lives, because native
  /// code holds only the marshaled function pointer. A field stays null when the matching method is
  /// not overridden.
  /// </summary>
  private SwigDelegateOdDbDimAssocWatcherPE_0 swigDelegate0;
  private SwigDelegateOdDbDimAssocWatcherPE_1 swigDelegate1;
  private SwigDelegateOdDbDimAssocWatcherPE_2 swigDelegate2;
  private SwigDelegateOdDbDimAssocWatcherPE_3 swigDelegate3;
  private SwigDelegateOdDbDimAssocWatcherPE_4 swigDelegate4;
  private SwigDelegateOdDbDimAssocWatcherPE_5 swigDelegate5;
  private SwigDelegateOdDbDimAssocWatcherPE_6 swigDelegate6;
  private SwigDelegateOdDbDimAssocWatcherPE_7 swigDelegate7;
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object or only drops the reference to
  /// it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDimAssocWatcherPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssocWatcherPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }



  /// <summary>
  /// A null wrapper maps to a zero pointer, so native calls receive a null argument instead of a
  /// managed exception being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDimAssocWatcherPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /** \details
    Frees unmanaged native resources allocated for the current object.
  */
  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent disposal. Because the handle is zeroed afterwards, a second
    // call skips the native part.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so the native object is deleted at most once
          // even if Dispose runs again.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbDimAssocWatcherPE(swigCPtr);
        }
        // The pointer is cleared even when the object is not owned, so this wrapper never touches
        // the native object again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is always disposed, whether or not a native pointer was still held.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The pending-exception check turns an error recorded during the native call into a managed
  /// throw on this thread.
  /// </summary>
  public virtual void copied(OdDbObject pObj, OdDbObject pAssocObj, OdDbObject pNewObj) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssocWatcherPE_copied(swigCPtr, OdDbObject.getCPtr(pObj), OdDbObject.getCPtr(pAssocObj), OdDbObject.getCPtr(pNewObj));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two erased overloads call separate native entry points and are hooked up through separate
  /// director slots, 6 and 7.
  /// </summary>
  public virtual void erased(OdDbObject pObj, OdDbObject pAssocObj, bool erasing) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssocWatcherPE_erased__SWIG_0(swigCPtr, OdDbObject.getCPtr(pObj), OdDbObject.getCPtr(pAssocObj), erasing);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void erased(OdDbObject pObj, OdDbObject pAssocObj) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssocWatcherPE_erased__SWIG_1(swigCPtr, OdDbObject.getCPtr(pObj), OdDbObject.getCPtr(pAssocObj));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer, so it works without a
  /// managed wrapper for that object.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssocWatcherPE_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  /// <summary>
  /// The this(...) chain sets swigCPtr before SwigDirectorConnect runs, which needs that pointer to
  /// register the delegates with native code.
  /// </summary>
  public OdDbDimAssocWatcherPE() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdDbDimAssocWatcherPE(), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
		// Passes this object to DelegateHolder after the delegates are created.
		DelegateHolder.OnHoldSwigDirectorDelegates(this);
		MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For example, a subclass that overrides only modified produces a non-null swigDelegate3, and
  /// nulls are passed for every other slot. Native code can then see that only that callback is
  /// hooked up.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbDimAssocWatcherPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbDimAssocWatcherPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbDimAssocWatcherPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbDimAssocWatcherPE_3(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbDimAssocWatcherPE_4(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbDimAssocWatcherPE_5(SwigDirectorMethodcopied);
    // Both erased overloads share one name, so they are told apart only by the parameter type
    // arrays swigMethodTypes6 and swigMethodTypes7.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbDimAssocWatcherPE_6(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbDimAssocWatcherPE_7(SwigDirectorMethoderased__SWIG_1);
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssocWatcherPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  /// <summary>
  /// GetMethod looks for an exact parameter-type match on the runtime type. For an override,
  /// DeclaringType is the subclass, so the method returns true. Otherwise DeclaringType is this
  /// class or an ancestor, and IsSubclassOf returns false, because a type is not a subclass of
  /// itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbDimAssocWatcherPE));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native class pointer, calls the virtual queryX, and returns the raw handle of the
  /// result; a null result gives a zero handle through getCPtr. Unlike the void handlers, this one
  /// and isA have no try/catch.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Each managed exception is handed to native code instead of crossing the boundary directly.
  /// OdError-family types go through throw_native_OdError, and any other exception is sent as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both pointers as managed objects and calls the overridden modified, with the same
  /// exception handling as copyFrom.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObj, IntPtr pAssocObj) {
    try {
      modified(Helpers.GetRXObject<OdDbObject>(pObj, false, false), Helpers.GetRXObject<OdDbObject>(pAssocObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the open-for-edit notification to the overridden openedForModify, with the same
  /// exception handling as copyFrom.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObj, IntPtr pAssocObj) {
    try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObj, false, false), Helpers.GetRXObject<OdDbObject>(pAssocObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// All three pointers are wrapped, including pNewObj, the object produced by the copy.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObj, IntPtr pAssocObj, IntPtr pNewObj) {
    try {
      copied(Helpers.GetRXObject<OdDbObject>(pObj, false, false), Helpers.GetRXObject<OdDbObject>(pAssocObj, false, false), Helpers.GetRXObject<OdDbObject>(pNewObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives native calls on slot 6 and passes the erasing flag through unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObj, IntPtr pAssocObj, bool erasing) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObj, false, false), Helpers.GetRXObject<OdDbObject>(pAssocObj, false, false), erasing);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives native calls on slot 7, for the erased overload that has no erasing flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObj, IntPtr pAssocObj) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObj, false, false), Helpers.GetRXObject<OdDbObject>(pAssocObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// These arrays must match the overridable signatures exactly, or GetMethod will not find the
  /// method. swigMethodTypes1 is empty because isA takes no arguments.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
}

}
