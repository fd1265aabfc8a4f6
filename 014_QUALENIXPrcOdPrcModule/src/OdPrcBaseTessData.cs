/*
 * Wraps a native tessellation-data object so .NET code can create it, cast to it, serialize it
 * through an OdPrcCompressedFiler and subclass it. Every public member forwards to an
 * OdPrcModule_GlobalsPINVOKE entry point and then rethrows any exception the native side left
 * pending. When a subclass is constructed, the protected constructor registers director delegates,
 * so that native calls to queryX, isA, copyFrom, prcOut and prcIn run the managed overrides. The
 * public virtual members choose a separate SwigExplicit entry point whenever a subclass overrides
 * them. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

public class OdPrcBaseTessData : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Pointer to the native object as this class's type; the base class is given the upcast pointer
  /// instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Kept in fields so the delegates handed to native code stay reachable for as long as this
  /// wrapper lives. Each one stays null when no subclass overrides the matching method.
  /// </summary>
  private SwigDelegateOdPrcBaseTessData_0 swigDelegate0;
  private SwigDelegateOdPrcBaseTessData_1 swigDelegate1;
  private SwigDelegateOdPrcBaseTessData_2 swigDelegate2;
  private SwigDelegateOdPrcBaseTessData_3 swigDelegate3;
  private SwigDelegateOdPrcBaseTessData_4 swigDelegate4;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcBaseTessData(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcBaseTessData obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer and no
    // exception is thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete means a repeated Dispose cannot delete the native
  /// object twice. The handle is zeroed even for non-owning wrappers, and base.Dispose runs in
  /// every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcBaseTessData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Only subclasses can call this. It creates a native object owned by the wrapper. The chained
  /// constructor must already have set swigCPtr before SwigDirectorConnect passes it to native
  /// code, and the pending-exception check runs first so no delegates are registered on a failed
  /// creation.
  /// </summary>
  protected OdPrcBaseTessData() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcBaseTessData(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memMgr.GetCurrentTransaction();
  }

  public static OdPrcBaseTessData cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcBaseTessData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcBaseTessData>(OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // The reflection check runs on every call. A subclass that overrides isA and calls base.isA()
    // lands here and takes the explicit entry point.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_isASwigExplicitOdPrcBaseTessData(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // protocolClass is passed as a raw pointer, and a null argument becomes a zero handle through
    // OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_queryXSwigExplicitOdPrcBaseTessData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcBaseTessData createObject() {
    OdPrcBaseTessData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcBaseTessData>(OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void prcOut(OdPrcCompressedFiler pStream) {
    // Writes this object to pStream, taking the explicit entry point whenever a subclass overrides
    // prcOut, just as isA does.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_prcOutSwigExplicitOdPrcBaseTessData(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void prcIn(OdPrcCompressedFiler pStream) {
    // Reads into this existing object from pStream. The static read below, by contrast, returns a
    // newly wrapped object.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_prcInSwigExplicitOdPrcBaseTessData(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads one object from the stream and wraps the native result in a managed OdPrcBaseTessData.
  /// </summary>
  public static OdPrcBaseTessData read(OdPrcCompressedFiler pStream) {
    OdPrcBaseTessData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcBaseTessData>(OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_read(OdPrcCompressedFiler.getCPtr(pStream)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's array from the stream on the native side. Nothing is returned.
  /// </summary>
  public static void readArray(OdPrcBaseTessDataPtrArray array, OdPrcCompressedFiler pStream) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_readArray(OdPrcBaseTessDataPtrArray.getCPtr(array), OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. The raw pointer is passed with no
  /// wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates one delegate for each method that the runtime type overrides and sends all five in a
  /// single call. Their order, 0 to 4, has to match the delegate types and the swigMethodTypes
  /// arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcBaseTessData_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcBaseTessData_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcBaseTessData_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcBaseTessData_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcBaseTessData_4(SwigDirectorMethodprcIn);
    OdPrcModule_GlobalsPINVOKE.OdPrcBaseTessData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Finds the method by name and exact parameter types, including non-public members. The result
  /// is true only when the declaring type is a strict subclass. For example, a class MyTess that
  /// overrides prcIn declares it itself, so the result is true. On a plain OdPrcBaseTessData the
  /// declaring type is the class itself, and IsSubclassOf returns false. For copyFrom that is not
  /// overridden, the declaring type is an ancestor, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcBaseTessData));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native pointer, calls the managed virtual queryX and hands back the raw
    // handle of the result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every managed exception is caught here and turned into a native error before control goes back
  /// to native code. OdError-family exceptions go through throw_native_OdError, and anything else
  /// is passed as its ToString text.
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

  /// <summary>
  /// Called by native code when it serializes a managed subclass. Errors are converted in the same
  /// way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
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

  /// <summary>
  /// Same as the prcOut callback, but it dispatches to the managed prcIn override.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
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

  /// <summary>
  /// The callback signatures native code calls through. Every object travels as a raw IntPtr and is
  /// wrapped only inside the director methods.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcBaseTessData_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcBaseTessData_1();
  public delegate void SwigDelegateOdPrcBaseTessData_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcBaseTessData_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcBaseTessData_4(IntPtr pStream);

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod to find each overridable method. prcOut
  /// and prcIn share one signature but use separate arrays, indexed like the delegates.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(OdPrcCompressedFiler) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(OdPrcCompressedFiler) };
}

}
