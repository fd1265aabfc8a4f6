/*
 * Wraps a native offset-surface object so .NET code can use it. Each public method forwards to an
 * OdPrcModule_GlobalsPINVOKE entry point using the swigCPtr handle, then rethrows any exception
 * the native side left pending. The protected constructor hands native code delegates for the
 * methods a C# subclass overrides. SwigDerivedClassHasMethod uses reflection to decide which
 * delegates are registered and which native entry point each virtual method calls. Dispose deletes
 * the native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

public class OdPrcOffsetSurface : OdPrcSurface {
  /// <summary>
  /// Pointer to the native object as this derived type. The base class receives the upcast pointer,
  /// so the two may differ. It is set to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcOffsetSurface(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
  /// failing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcOffsetSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native side first, then lets the base class release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both seeing ownership and
    // deleting the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose finds nothing to delete.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcOffsetSurface(swigCPtr);
        }
        // Zeroed even when the pointer was not owned, so later calls through this wrapper pass a
        // null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeated ones where the handle is already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native object, then wires up subclass callbacks. The pending-exception
  /// check comes before the wiring, so a failed native construction never reaches
  /// SwigDirectorConnect.
  /// </summary>
  protected OdPrcOffsetSurface() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcOffsetSurface(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder with its delegates already created by
    // SwigDirectorConnect.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager _or_getMemoryManager_result = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mTrans = _or_getMemoryManager_result.GetCurrentTransaction();
    // With no current memory transaction, the object is simply not registered with one.
    if (mTrans != null) mTrans.AddObject(this);
  }

  public virtual uint prcType() {
    // For example, a subclass that overrides prcType makes the reflection test true, so the
    // explicit entry point is called; otherwise the plain one is.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_prcTypeSwigExplicitOdPrcOffsetSurface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject wrapper through its native pointer; a null pObj is sent as a zero
  /// handle by getCPtr.
  /// </summary>
  public static new OdPrcOffsetSurface cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcOffsetSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcOffsetSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: returns the class descriptor, needing no instance pointer.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Uses the same subclass test as prcType to choose between the explicit and plain native entry
    // points.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_isASwigExplicitOdPrcOffsetSurface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // protocolClass goes to native code as a raw pointer, or zero when null.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_queryXSwigExplicitOdPrcOffsetSurface(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdPrcOffsetSurface createObject() {
    // Wraps a pointer produced by the native factory instead of calling the protected constructor.
    OdPrcOffsetSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcOffsetSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // When a subclass overrides prcOut, the explicit entry point is called with the compressed
    // filer's pointer.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_prcOutSwigExplicitOdPrcOffsetSurface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Same dispatch as prcOut, applied to reading from the filer.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_prcInSwigExplicitOdPrcOffsetSurface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOffsetDistance(double offset_distance) {
    // The value goes to the native object unchanged; no range check happens here.
    OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_setOffsetDistance(swigCPtr, offset_distance);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double offsetDistance() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_offsetDistance(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setBaseSurface(OdPrcSurface value) {
    // The native status code arrives as an int and is cast to OdResult without validation.
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_setBaseSurface(swigCPtr, OdPrcSurface.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public OdPrcSurface baseSurface() {
    // Wraps the native pointer returned for the base surface in an OdPrcSurface.
    OdPrcSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcSurface>(OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_baseSurface(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper and returns the native class name as a string.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures handed to native code. The numeric suffixes match swigMethodTypes0 through
  /// swigMethodTypes5 and swigDelegate0 through swigDelegate5.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcOffsetSurface_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcOffsetSurface_1();
  public delegate void SwigDelegateOdPrcOffsetSurface_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcOffsetSurface_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcOffsetSurface_4(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcOffsetSurface_5();

  /// <summary>
  /// Held in fields so the delegates passed to native code stay reachable as long as this wrapper
  /// does.
  /// </summary>
  SwigDelegateOdPrcOffsetSurface_0 swigDelegate0;
  SwigDelegateOdPrcOffsetSurface_1 swigDelegate1;
  SwigDelegateOdPrcOffsetSurface_2 swigDelegate2;
  SwigDelegateOdPrcOffsetSurface_3 swigDelegate3;
  SwigDelegateOdPrcOffsetSurface_4 swigDelegate4;
  SwigDelegateOdPrcOffsetSurface_5 swigDelegate5;

  private object locker = new object();

  /// <summary>
  /// Creates a delegate only for methods a subclass overrides; the rest stay null and go to
  /// director_connect as null.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcOffsetSurface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcOffsetSurface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcOffsetSurface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcOffsetSurface_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcOffsetSurface_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcOffsetSurface_5(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcOffsetSurface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type, matching both name and exact parameter types,
    // across public and non-public instance members.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the found method is declared below OdPrcOffsetSurface. For example, on a
    // plain OdPrcOffsetSurface, prcType is declared by this class itself, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcOffsetSurface));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming pointer, calls the virtual queryX, and returns the raw handle of the
  /// result, or zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor reported by the overridden isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every exception thrown by copyFrom is caught and passed to the native error helpers. OdError
  /// types keep their error object; anything else goes over as its ToString text.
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
    } catch(Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native filer pointer and calls the overridden prcOut, converting exceptions the same
  /// way as copyFrom.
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
    } catch(Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native filer pointer and calls the overridden prcIn, with the same exception
  /// conversion.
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
    } catch(Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the overridden prcType value directly, with no exception handling.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  // Type declarations for methods to possibly override in C#
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array makes GetMethod select the parameterless overload, here isA.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// Parameter list for copyFrom, which takes one OdRxObject.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// prcOut and prcIn share one parameter type but use separate arrays, keeping each index paired
  /// with its own delegate.
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  /// <summary>
  /// Parameterless lookup for prcType.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[] {  };
}

}
