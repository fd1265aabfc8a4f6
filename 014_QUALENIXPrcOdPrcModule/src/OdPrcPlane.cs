/*
 * Wraps a native PRC plane surface object behind a handle and forwards each operation to the
 * native library through P/Invoke calls. After every native call it checks for an exception the
 * native side left pending and rethrows it in managed code. A subclass can override queryX, isA,
 * copyFrom, prcOut, prcIn or prcType, and the native object then calls back into those overrides.
 * This works because the protected constructor detects the overrides by reflection and registers
 * one callback delegate for each. The virtual wrappers use the same check to choose between two
 * native entry points.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

public class OdPrcPlane : OdPrcSurface {
  /// <summary>
  /// Handle to the native object, held alongside the base-class pointer. Dispose resets it to
  /// IntPtr.Zero, and it is also the marker that the native side is already gone.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable method. Each stays null unless the runtime type
  /// overrides that method, and a null slot is handed to the native connect call as is.
  /// </summary>
  SwigDelegateOdPrcPlane_0 swigDelegate0;
  SwigDelegateOdPrcPlane_1 swigDelegate1;
  SwigDelegateOdPrcPlane_2 swigDelegate2;
  SwigDelegateOdPrcPlane_3 swigDelegate3;
  SwigDelegateOdPrcPlane_4 swigDelegate4;
  SwigDelegateOdPrcPlane_5 swigDelegate5;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcPlane(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcPlane_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the pointer after the native upcast, while this class keeps the original
    // pointer for its own calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcPlane obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Takes the instance lock so that concurrent Dispose calls cannot both delete the native
    // object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Deletes the native object only when this wrapper owns it. Clearing the flag first
        // prevents a second delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcPlane(swigCPtr);
        }
        // The handle is cleared even when the object was not owned, so later disposals skip this
        // block but still reach base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native object. The order matters: the pending-exception check comes
  /// before SwigDirectorConnect, which needs a valid handle, and only then is the instance handed
  /// to the delegate holder.
  /// </summary>
  protected OdPrcPlane() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcPlane(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  
  public virtual uint prcType() {
    // When a subclass overrides prcType, the explicit entry runs the native class's own
    // implementation instead of dispatching through the director. A base call from the override
    // therefore does not re-enter the managed override.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcPlane_prcTypeSwigExplicitOdPrcPlane(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPlane_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdPrcPlane cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Returns a wrapper for the native result of casting pObj to a plane. A null pObj passes a
    // zero handle.
    OdPrcPlane ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPlane>(OdPrcModule_GlobalsPINVOKE.OdPrcPlane_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;    
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the native class descriptor for planes, independent of any instance.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcPlane_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Follows the same explicit-or-plain dispatch choice as prcType, keyed on the parameterless
    // isA signature.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcPlane_isASwigExplicitOdPrcPlane(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPlane_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The protocol class is passed by handle, and the native result is wrapped as a generic
    // OdRxObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcPlane_queryXSwigExplicitOdPrcPlane(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcPlane_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdPrcPlane createObject() {
    // Static factory that wraps a newly created native plane. It is separate from the protected
    // constructor, which is the path used by managed subclasses.
    OdPrcPlane ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPlane>(OdPrcModule_GlobalsPINVOKE.OdPrcPlane_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes through the stream handle. The explicit entry is used only when a subclass declares
    // its own prcOut(OdPrcCompressedFiler).
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcPlane_prcOutSwigExplicitOdPrcPlane(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcPlane_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads mirror prcOut, with the same dispatch rule applied to the prcIn signature.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcPlane_prcInSwigExplicitOdPrcPlane(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcPlane_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // Works on a raw pointer rather than an instance, so it can name the native class before a
    // wrapper exists.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcPlane_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void setcontentSurface(OdPrcContentSurface value) {
    // Hides the base setter and passes the content surface's handle. A null value becomes a zero
    // handle.
    OdPrcModule_GlobalsPINVOKE.OdPrcPlane_setcontentSurface(swigCPtr, OdPrcContentSurface.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // Builds a delegate only for the methods a subclass actually overrides. For a plain OdPrcPlane
    // all six stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcPlane_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcPlane_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcPlane_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcPlane_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcPlane_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcPlane_5(SwigDirectorMethodprcType);
    // Registers all six slots with the native object in the index order 0 to 5 shared by the
    // delegate types and signature arrays.
    OdPrcModule_GlobalsPINVOKE.OdPrcPlane_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up an instance method with exactly the given parameter types on the runtime type,
    // including non-public members.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the declaring type is a strict subclass. For example, with class MyPlane :
    // OdPrcPlane overriding prcIn, the lookup returns MyPlane, giving true. Without that override
    // the lookup returns OdPrcPlane, and IsSubclassOf of its own type is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcPlane));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native pointer and calls the virtual queryX, which dispatches to the
    // override. A null result becomes IntPtr.Zero.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The catch clauses turn OdEdEmptyInput, OdEdOtherInput and OdError into native OdErrors. Any
  /// other exception reaches the native side as its string text, so no managed exception propagates
  /// out of this callback.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      // Uses the same wrapping and exception translation as copyFrom, applied to writing.
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      // Uses the same wrapping and exception translation as copyFrom, applied to reading.
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    // Returns the override's value directly, with no conversion or exception handling.
    return prcType();
  }

  /// <summary>
  /// Parameter signatures used for the override lookup. Index n matches swigDelegate n and the
  /// method tested with it, so reordering one list breaks the pairing.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  /// <summary>
  /// Native-facing callback signatures, in which object arguments and results cross the boundary as
  /// raw pointers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcPlane_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcPlane_1();
  public delegate void SwigDelegateOdPrcPlane_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcPlane_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcPlane_4(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcPlane_5();
}

}
