/*
 * Wraps a native PRC connex object in a managed class that forwards each call to an entry point on
 * OdPrcModule_GlobalsPINVOKE and rethrows any pending native exception right after the call. The
 * wrapper keeps a HandleRef to the native pointer and deletes the native object on Dispose only
 * when it owns that memory. A managed subclass may override queryX, isA, copyFrom, prcType, prcOut
 * or prcIn. The protected constructor finds such overrides by reflection and registers delegates
 * with native code, so native calls to those methods come back into the managed overrides. The
 * shell members add, replace and read the connex's shells through the same native entry points.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdPrcConnex : OdPrcTopoItem {
  /// <summary>
  /// Native pointer of this object. Dispose sets it to zero, so a later Dispose skips the delete.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcConnex(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcConnex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcConnex obj) {
    // A null wrapper maps to a zero handle, so passing null to any native call sends a null
    // pointer instead of throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object. The ownership flag is cleared before delete_OdPrcConnex, so
  /// a second call, or a call from another thread waiting on the lock, cannot delete the same
  /// native object twice. The base class then disposes its own part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcConnex(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Callback signatures for the six overridable methods, numbered 0 to 5 as queryX, isA,
    /// copyFrom, prcType, prcOut and prcIn. Objects cross the boundary as raw pointers.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdPrcConnex_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcConnex_1();
  public delegate void SwigDelegateOdPrcConnex_2(global::System.IntPtr pSource);
  public delegate uint SwigDelegateOdPrcConnex_3();
  public delegate void SwigDelegateOdPrcConnex_4(global::System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcConnex_5(global::System.IntPtr pStream);

  /// <summary>
  /// Holding the delegates in fields keeps them reachable while native code holds their function
  /// pointers. A field stays null when its method is not overridden, and that null is what
  /// director_connect passes for the slot.
  /// </summary>
  private SwigDelegateOdPrcConnex_0 swigDelegate0;
  private SwigDelegateOdPrcConnex_1 swigDelegate1;
  private SwigDelegateOdPrcConnex_2 swigDelegate2;
  private SwigDelegateOdPrcConnex_3 swigDelegate3;
  private SwigDelegateOdPrcConnex_4 swigDelegate4;
  private SwigDelegateOdPrcConnex_5 swigDelegate5;

  private object locker = new object();
  /// <summary>
  /// Exact parameter lists that GetMethod uses to pick the right overload. Each index matches the
  /// delegate number above.
  /// </summary>
  private static Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes4 = new global::System.Type[] { typeof(global::QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new global::System.Type[] { typeof(global::QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler) };

  /// <summary>
  /// Creates a new native object that this wrapper owns. The base constructor chain has already set
  /// swigCPtr, which SwigDirectorConnect needs. A pending native exception is thrown before any
  /// delegate is registered.
  /// </summary>
  protected OdPrcConnex() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcConnex(), true) {
  if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();

    DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcConnex>(this);
    
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
    
  }

  public override uint prcType() {
    // When a subclass overrides prcType, the explicit native base version is called instead of the
    // virtual one. That way, an override calling base.prcType() does not dispatch back into
    // itself.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes3) ? OdPrcModule_GlobalsPINVOKE.OdPrcConnex_prcTypeSwigExplicitOdPrcConnex(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcConnex_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcConnex cast(OdRxObject pObj) {
    // Passes the native pointer of pObj to the native cast. A null pObj becomes a zero pointer
    // through getCPtr.
    OdPrcConnex ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcConnex>(OdPrcModule_GlobalsPINVOKE.OdPrcConnex_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcConnex_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Uses the same override check as prcType, with the empty type list for isA.
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcConnex_isASwigExplicitOdPrcConnex(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcConnex_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same override check, matched on the single OdRxClass parameter. A null
    // protocolClass is sent as a zero pointer.
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcConnex_queryXSwigExplicitOdPrcConnex(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcConnex_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcConnex createObject() {
    OdPrcConnex ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcConnex>(OdPrcModule_GlobalsPINVOKE.OdPrcConnex_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes this object to the filer. When a subclass overrides prcOut, the explicit base version
    // runs, as in prcType.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcConnex_prcOutSwigExplicitOdPrcConnex(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcConnex_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads this object from the filer, with the same choice between the explicit and the virtual
    // native entry point.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5)) OdPrcModule_GlobalsPINVOKE.OdPrcConnex_prcInSwigExplicitOdPrcConnex(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcConnex_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addShell(OdPrcShell pShell) {
    // A null shell is sent to native code as a zero pointer.
    OdPrcModule_GlobalsPINVOKE.OdPrcConnex_addShell(swigCPtr, OdPrcShell.getCPtr(pShell));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setShells(OdPrcShellPtrArray arrShells) {
    // Passes the whole array to native code in one call.
    OdPrcModule_GlobalsPINVOKE.OdPrcConnex_setShells(swigCPtr, OdPrcShellPtrArray.getCPtr(arrShells));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcShellPtrArray shells() {
    OdPrcShellPtrArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdPrcShellPtrArray>(OdPrcModule_GlobalsPINVOKE.OdPrcConnex_shells(swigCPtr), false, false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcBaseTopology baseTopology() {
    // The returned wrapper is built with cMemoryOwn false, so its Dispose never deletes the native
    // object it points to.
    OdPrcBaseTopology ret = new OdPrcBaseTopology(OdPrcModule_GlobalsPINVOKE.OdPrcConnex_baseTopology__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcConnex_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Only methods that the runtime type overrides get a delegate. The other slots stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcConnex_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcConnex_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcConnex_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcConnex_3(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcConnex_4(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcConnex_5(SwigDirectorMethodprcIn);
    // Hands all six slots to native code in one call, including the null ones.
    OdPrcModule_GlobalsPINVOKE.OdPrcConnex_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type with exact parameter types. For a class MyConnex
    // that derives from OdPrcConnex and overrides prcType, the declaring type is MyConnex, so the
    // check returns true. For a plain OdPrcConnex it is OdPrcConnex itself, so the check returns
    // false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcConnex));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Wraps the incoming pointer, calls the virtual queryX and returns the raw handle of the
    // result. A null result comes back as a zero pointer.
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of whatever class the override reports.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // Managed exceptions are caught here so they reach native code as native errors instead of
    // crossing the boundary. The catches run from the specific input errors to OdError. Any other
    // exception is passed on as its ToString text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } 
    catch(OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
    
  }

  private uint SwigDirectorMethodprcType() {
    // Unlike the other void callbacks, this one has no catch block, so exceptions from a prcType
    // override are not translated.
    return prcType();
  }

  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      // Wraps the native filer pointer and calls the virtual prcOut. Errors are translated the
      // same way as in copyFrom.
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } 
    catch(OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
    
  }

  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      // Mirrors the prcOut callback for reading, with the same exception translation.
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } 
    catch(OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
    
  }

}

}
