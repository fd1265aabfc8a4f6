/*
 * Wraps a native markup buffer object that holds the points of a tessellated markup polyline;
 * getPoints and the three setPoints overloads pass the object's handle to native entry points.
 * Each call is followed by a check that rethrows any error the native side left pending. When
 * built through the parameterless constructor, the wrapper registers callbacks, so native virtual
 * calls to queryX, isA and copyFrom reach C# overrides in subclasses. The native object is deleted
 * in Dispose only while this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

/// <remarks>
/// <para>
/// This class represents the markup polyline tessellated buffer.
/// </para>
/// <para>
/// This class is a descendant of OdPrcMarkupTessBuf and adds all necessary
/// functions needed for tessellating the markup polyline.
/// </para>
/// </remarks>
public class OdPrcMarkupTessBufPolyline : OdPrcMarkupTessBuf {
  /// <summary>
  /// Original pointer to the native polyline buffer; the base class keeps its own upcast copy, and
  /// Dispose clears this one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields are set only for methods a subclass overrides, and they keep the callbacks
  /// given to native code alive as long as this wrapper lives.
  /// </summary>
  private SwigDelegateOdPrcMarkupTessBufPolyline_0 swigDelegate0;
  private SwigDelegateOdPrcMarkupTessBufPolyline_1 swigDelegate1;
  private SwigDelegateOdPrcMarkupTessBufPolyline_2 swigDelegate2;
  private object locker = new object();


  /// <summary>
  /// The pointer goes through the upcast function before reaching the base, while this field keeps
  /// it unconverted. Ownership comes from cMemoryOwn. Unlike the parameterless constructor, this
  /// overload registers no director callbacks.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMarkupTessBufPolyline(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolyline_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMarkupTessBufPolyline obj) {
    // A null argument maps to a zero handle, which reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The owned native object is deleted at most once, because the ownership flag is cleared before
  /// the delete. A later call sees a zero handle and only runs base.Dispose. Without ownership, the
  /// handle is simply dropped.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcMarkupTessBufPolyline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para>
  /// Returns polyline member.
  /// </para>
  /// </summary>
  /// <returns>
  /// <para>
  /// Returns polyline member.
  /// </para>
  /// </returns>
  /// <remarks>
  /// <para>
  /// This function returns polyline member.
  /// </para>
  /// </remarks>
  public OdPrcFloatPointArray getPoints() {
    // The returned array wrapper does not own its native array, because ownership false is passed.
    OdPrcFloatPointArray ret = new OdPrcFloatPointArray(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolyline_getPoints(swigCPtr), false);
    // Rethrows, as a managed exception, any error the native call recorded. The same check follows
    // every native call in this class.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>
  /// Sets points member.
  /// </para>
  /// </summary>
  /// <returns>
  /// <para>
  /// Returns status of operation.
  /// </para>
  /// </returns>
  /// <remarks>
  /// <para>
  /// This function sets points member.
  /// </para>
  /// </remarks>
  /// <param name="points"> Input markup polygon polyline ( reference type input serves as output too !!! ). </param>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setPoints(OdPrcFloatPointArray points) {
    // A null points array is sent as a zero handle, and the native status value is cast to
    // OdResult.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolyline_setPoints__SWIG_0(swigCPtr, OdPrcFloatPointArray.getCPtr(points));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>
  /// Sets points member.
  /// </para>
  /// </summary>
  /// <returns>
  /// <para>
  /// Returns status of operation.
  /// </para>
  /// </returns>
  /// <remarks>
  /// <para>
  /// This function sets points member.
  /// </para>
  /// </remarks>
  /// <param name="points"> Input markup polygon polyline. </param>
  /// <param name="numPoints"> Number points (2) in array. </param>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setPoints(OdPrcFloatPoint points, uint numPoints) {
    // The handle of one point object is forwarded together with numPoints; the native function
    // decides how many points it reads from it.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolyline_setPoints__SWIG_1(swigCPtr, OdPrcFloatPoint.getCPtr(points), numPoints);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>
  /// Sets points member.
  /// </para>
  /// </summary>
  /// <returns>
  /// <para>
  /// Returns status of operation.
  /// </para>
  /// </returns>
  /// <remarks>
  /// <para>
  /// This function sets points member.
  /// </para>
  /// </remarks>
  /// <param name="points"> Input markup polygon polyline. </param>
  /// <param name="numPoints"> Number float fields in array. </param>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setPoints(float points, uint numPoints) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolyline_setPoints__SWIG_2(swigCPtr, points, numPoints);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base member with new and works on a raw pointer, not a wrapper.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolyline_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcMarkupTessBufPolyline createObject() {
    // The factory result is wrapped with both Helpers.GetRXObject flags true, while desc passes
    // false as the first flag.
    OdPrcMarkupTessBufPolyline ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMarkupTessBufPolyline>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolyline_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcMarkupTessBufPolyline() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMarkupTessBufPolyline(), true) {
    // Construction errors are rethrown before SwigDirectorConnect, so no callbacks get registered
    // for a failed object. The delegates are then passed to DelegateHolder.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// A delegate exists only for an overridden method; for example, a subclass overriding just
  /// copyFrom sets swigDelegate2 alone. All three fields are passed to the native connect call
  /// either way.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMarkupTessBufPolyline_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMarkupTessBufPolyline_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMarkupTessBufPolyline_2(SwigDirectorMethodcopyFrom);
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolyline_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods on the runtime type are searched, matching the exact
    // parameter types.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only for a method declared in a strict subclass; an instance of exactly
    // OdPrcMarkupTessBufPolyline gives false for all three names.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMarkupTessBufPolyline));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Called from native code: wraps the class pointer, calls the virtual queryX, and returns the
    // result's raw handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The catch blocks keep any exception from crossing back into native code. OdError types are
  /// rethrown natively as errors, and any other exception is passed as its text.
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
  /// Callback shapes matching director_connect: queryX maps a class pointer to an object pointer,
  /// isA returns a class pointer, and copyFrom receives a source pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcMarkupTessBufPolyline_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcMarkupTessBufPolyline_1();
  public delegate void SwigDelegateOdPrcMarkupTessBufPolyline_2(IntPtr pSource);

  /// <summary>
  /// Parameter lists used to match the overrides by reflection; isA takes none.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolyline_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // With a subclass override present, the explicit entry point is called so that base.isA() does
    // not loop back through the callback; otherwise the virtual entry point is called.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolyline_isASwigExplicitOdPrcMarkupTessBufPolyline(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolyline_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The entry point is chosen the same way as in isA, depending on whether a subclass overrides
    // queryX.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolyline_queryXSwigExplicitOdPrcMarkupTessBufPolyline(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolyline_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OdPrcMarkupTessBufPolyline cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The object's handle is converted by the native cast function, and the pointer it returns is
    // wrapped with both flags true.
    OdPrcMarkupTessBufPolyline ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMarkupTessBufPolyline>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufPolyline_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

} // OdPrcMarkupTessBufPolyline
} // QUALENIX.Prc.OdPrcModule
