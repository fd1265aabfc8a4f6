/*
 * Wraps a native markup buffer object that stores the points of a tessellated markup polygon,
 * forwarding each call to a native entry point through the object's handle. After every native
 * call the wrapper checks for a pending native exception and rethrows it as a managed one. The
 * public parameterless constructor also registers callbacks so that native virtual calls to
 * queryX, isA and copyFrom reach overrides in C# classes derived from this one. Dispose deletes
 * the native object only while this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

/// <remarks>
/// <para>
/// This class represents the markup polygon tessellated buffer.
/// </para>
/// <para>
/// This class is a descendant of OdPrcMarkupTessBuf and adds all necessary
/// functions needed for tessellating the markup polygon.
/// </para>
/// </remarks>
public class OdPrcMarkupTessBufPolygon : OdPrcMarkupTessBuf {
  /// <summary>
  /// Handle to the native object of this exact type; the base class is given a separately upcast
  /// pointer, and Dispose resets this one to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These delegate fields stay null unless a derived class overrides the matching method; once
  /// set, they keep the callbacks passed to native code reachable for as long as this wrapper is.
  /// </summary>
  private SwigDelegateOdPrcMarkupTessBufPolygon_0 swigDelegate0;
  private SwigDelegateOdPrcMarkupTessBufPolygon_1 swigDelegate1;
  private SwigDelegateOdPrcMarkupTessBufPolygon_2 swigDelegate2;
  private object locker = new object();


  /// <summary>
  /// The base receives the pointer converted by the upcast function, while this class keeps the
  /// original pointer. cMemoryOwn decides whether Dispose deletes the native object. This overload
  /// does not connect the director callbacks; only the parameterless constructor does.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMarkupTessBufPolygon(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolygon_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMarkupTessBufPolygon obj) {
    // A null wrapper yields a zero handle, so passing null to a native call sends a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, so a repeated Dispose cannot delete
  /// twice. On a second call Handle is already zero, so the method goes straight to base.Dispose. A
  /// wrapper that never owned the object only drops its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcMarkupTessBufPolygon(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para>
  /// Returns polygon member.
  /// </para>
  /// </summary>
  /// <returns>
  /// <para>
  /// Returns polygon member.
  /// </para>
  /// </returns>
  /// <remarks>
  /// <para>
  /// This function returns polygon member.
  /// </para>
  /// </remarks>
  public OdPrcFloatPointArray getPolygon() {
    // The array wrapper is created with ownership false, so this class's Dispose pattern gives it
    // no right to delete the native array it points at.
    OdPrcFloatPointArray ret = new OdPrcFloatPointArray(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolygon_getPolygon(swigCPtr), false);
    // A native error recorded during the call is rethrown here, after the native function returns.
    // Every wrapper method in this class repeats the same check.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>
  /// Sets polygon member.
  /// </para>
  /// </summary>
  /// <returns>
  /// <para>
  /// Returns status of operation.
  /// </para>
  /// </returns>
  /// <remarks>
  /// <para>
  /// This function sets polygon member.
  /// </para>
  /// </remarks>
  /// <param name="points"> Input markup polygon polyline ( reference type input serves as output too !!! ). </param>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setPolygon(OdPrcFloatPointArray points) {
    // The array is passed by handle, and a null array becomes a zero handle via getCPtr. The
    // native integer status is cast to OdResult.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolygon_setPolygon__SWIG_0(swigCPtr, OdPrcFloatPointArray.getCPtr(points));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>
  /// Sets polygon member.
  /// </para>
  /// </summary>
  /// <returns>
  /// <para> 
  /// Returns status of operation.
  /// </para>
  /// </returns>
  /// <remarks>
  /// <para>
  /// This function sets polygon member.
  /// </para>
  /// </remarks>
  /// <param name="points"> Input markup polygon polyline. </param>
  /// <param name="numPoints"> Number points (2) in array. </param>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setPolygon(OdPrcFloatPoint points, uint numPoints) {
    // Only the handle of the single point object and numPoints are forwarded; how many points are
    // read from there is up to the native function.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolygon_setPolygon__SWIG_1(swigCPtr, OdPrcFloatPoint.getCPtr(points), numPoints);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>
  /// Sets polygon member.
  /// </para>
  /// </summary>
  /// <returns>
  /// <para>
  /// Returns status of operation.
  /// </para>
  /// </returns>
  /// <remarks>
  /// <para>
  /// This function sets polygon member.
  /// </para>
  /// </remarks>
  /// <param name="points"> Input markup polygon polyline. </param>
  /// <param name="numPoints"> Number float fields in array. </param>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setPolygon(float points, uint numPoints) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolygon_setPolygon__SWIG_2(swigCPtr, points, numPoints);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hiding the base member with new; it takes a raw pointer rather than a wrapper.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolygon_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcMarkupTessBufPolygon createObject() {
    // The factory pointer is wrapped with both Helpers.GetRXObject flags true, as in cast; desc
    // and the isA and queryX overrides pass false as the first flag.
    OdPrcMarkupTessBufPolygon ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMarkupTessBufPolygon>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolygon_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcMarkupTessBufPolygon() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMarkupTessBufPolygon(), true) {
    // The check runs before SwigDirectorConnect, so a failed native construction throws before any
    // callbacks are registered. The delegates are then handed to DelegateHolder.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Each delegate is created only when the runtime type overrides the method; for example, a
  /// subclass that overrides only isA sets swigDelegate1 and leaves the other two null. All three
  /// fields, null or not, are then passed to the native connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMarkupTessBufPolygon_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMarkupTessBufPolygon_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMarkupTessBufPolygon_2(SwigDirectorMethodcopyFrom);
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolygon_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup runs on the runtime type and finds public or non-public instance methods with
    // exactly the listed parameter types.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The result is true only when the method is declared in a strict subclass; on a plain
    // OdPrcMarkupTessBufPolygon the declaring type is this class or an ancestor, so the result is
    // false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMarkupTessBufPolygon));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native callback for queryX: wraps the incoming class pointer, dispatches to the virtual
    // queryX (so to the override), and returns the raw handle of the result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every exception is caught here so that none leaves this native callback as a managed
  /// exception. OdError-based errors are handed back through throw_native_OdError, and any other
  /// exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Signatures of the three callbacks handed to director_connect: queryX takes a class pointer and
  /// returns an object pointer, isA returns a class pointer, and copyFrom takes a source pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcMarkupTessBufPolygon_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcMarkupTessBufPolygon_1();
  public delegate void SwigDelegateOdPrcMarkupTessBufPolygon_2(IntPtr pSource);

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod; the empty array matches the
  /// parameterless isA.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolygon_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a derived class overrides isA, a call reaching this method (for example base.isA() from
    // the override) takes the explicit entry point, so it is not sent back into the override
    // through the callback; otherwise it takes the plain virtual entry point.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolygon_isASwigExplicitOdPrcMarkupTessBufPolygon(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolygon_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The same choice as in isA: with a derived override, the explicit entry point is used, and
    // without one, the virtual entry point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolygon_queryXSwigExplicitOdPrcMarkupTessBufPolygon(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolygon_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OdPrcMarkupTessBufPolygon cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The incoming object's handle goes to the native cast function, and the returned pointer is
    // wrapped with both flags true.
    OdPrcMarkupTessBufPolygon ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMarkupTessBufPolygon>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolygon_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

} // OdPrcMarkupTessBufPolygon
} // QUALENIX.Prc.OdPrcModule
