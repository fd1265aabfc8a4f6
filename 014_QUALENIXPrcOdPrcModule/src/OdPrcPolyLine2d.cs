/*
 * Wraps a native 2D polyline curve object in a managed class, so that its points can be read and
 * replaced and it can be written to and read from a compressed PRC stream. Each public method
 * forwards to a native entry point through the handle in swigCPtr and then rethrows any exception
 * the native side left pending. When a managed subclass overrides one of the virtual methods,
 * SwigDirectorConnect registers callbacks so native code can reach the override. The public
 * methods then call the non-virtual native version, so the call does not loop back into managed
 * code. Dispose deletes the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/**
<summary>
Corresponds to C++ <b>OdPrcPolyLine2d</b> class.
</summary>
<remarks>
To access this type, use the alias <b>OdPrcPolyLine2dPtr</b>.
</remarks>
*/
public class OdPrcPolyLine2d : OdPrcCurve2d {
  /// <summary>
  /// Raw native pointer for this class. It is kept apart from the base class's handle because the
  /// base receives the pointer after the upcast conversion.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcPolyLine2d(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native calls receive a null pointer rather than
  /// failing on a null dereference here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcPolyLine2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds the lock on this object so two threads cannot both see a live handle and delete it
  /// twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Example: the first Dispose of an owned object deletes the native side and zeroes the
      // handle. A second Dispose finds Handle zero, skips the deletion and only calls the base
      // class.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeat call never reaches
          // delete_OdPrcPolyLine2d again even if the delete throws.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcPolyLine2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, whether or not this class had a native object to release, so the base
      // class can release its own handle.
      base.Dispose(disposing);
    }
  }
  private Object locker = new Object();

  /// <summary>
  /// Creates a new native object that this wrapper owns (true). The pending-exception check runs
  /// before any callback wiring, so a failed native construction is reported before
  /// SwigDirectorConnect uses the pointer.
  /// </summary>
  protected OdPrcPolyLine2d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcPolyLine2d(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool isDerived = (typeof(OdPrcPolyLine2d) != this.GetType());
    // Must run after the native object exists, because it hands swigCPtr to the native connect
    // call.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcPolyLine2d>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }
  /// <summary>
  /// One delegate type per overridable native virtual, matching the signature of the callback
  /// native code invokes; pointers stand in for object parameters and results.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcPolyLine2d_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcPolyLine2d_1();
  public delegate void SwigDelegateOdPrcPolyLine2d_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcPolyLine2d_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcPolyLine2d_4(IntPtr pStream);
  public delegate bool SwigDelegateOdPrcPolyLine2d_5();
  public delegate uint SwigDelegateOdPrcPolyLine2d_6();
  public delegate IntPtr SwigDelegateOdPrcPolyLine2d_7();

  /// <summary>
  /// Each field stays null unless the runtime type overrides the matching method. The field is also
  /// what keeps that delegate reachable while this wrapper lives.
  /// </summary>
  private SwigDelegateOdPrcPolyLine2d_0 swigDelegate0;
  private SwigDelegateOdPrcPolyLine2d_1 swigDelegate1;
  private SwigDelegateOdPrcPolyLine2d_2 swigDelegate2;
  private SwigDelegateOdPrcPolyLine2d_3 swigDelegate3;
  private SwigDelegateOdPrcPolyLine2d_4 swigDelegate4;
  private SwigDelegateOdPrcPolyLine2d_5 swigDelegate5;
  private SwigDelegateOdPrcPolyLine2d_6 swigDelegate6;
  private SwigDelegateOdPrcPolyLine2d_7 swigDelegate7;

  /// <summary>
  /// Exact parameter lists used to look up each virtual by reflection; an empty array selects the
  /// parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };

  /// <summary>
  /// Binds a callback for each overridden method and passes all eight, null or not, to native code
  /// in one call, so native virtual calls reach only the methods a subclass actually overrides.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcPolyLine2d_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcPolyLine2d_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcPolyLine2d_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcPolyLine2d_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcPolyLine2d_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcPolyLine2d_5(SwigDirectorMethodis3d);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcPolyLine2d_6(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("points", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcPolyLine2d_7(SwigDirectorMethodpoints);
    OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact signature, public or not. It reports true
  /// only when the declaring type is a strict subclass. Example: for class Foo : OdPrcPolyLine2d
  /// that overrides prcType, lookup finds Foo.prcType and Foo.IsSubclassOf gives true. For a plain
  /// OdPrcPolyLine2d the declaring type is OdPrcPolyLine2d itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcPolyLine2d));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code: wraps the incoming class pointer, calls the virtual queryX so the
  /// override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions cannot unwind through native frames, so each one is caught and turned back
  /// into a native error. The specific types are listed before OdError and Exception so each
  /// reaches its own handler. Any other exception is passed on as its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Same conversion pattern as copyFrom, applied to writing this object to the filer stream.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
        prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Same conversion pattern as copyFrom, applied to reading this object from the filer stream.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
        prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exception) {
        OdPrcModule_Globals.throw_native_OdError(exception);
      } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Unlike the stream callbacks, this one and prcType have no try/catch, so an exception from an
  /// override is not converted here.
  /// </summary>
  private bool SwigDirectorMethodis3d() {
    return is3d();
  }

  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Hands native code the raw handle of the array the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodpoints() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray.getCPtr(points()).Handle;
  }

/**
<summary>
Corresponds to C++ function <b>cast</b>.
</summary>
<remarks>
This is a static function.
</remarks>
<exception cref="QUALENIX.Kernel.TD_RootIntegrated.OdError"></exception>
*/
  public static OdPrcPolyLine2d cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks native code to cast pObj to this type and wraps the resulting pointer. The pending
    // check then rethrows a native failure as OdError.
    OdPrcPolyLine2d ret = (OdPrcPolyLine2d)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPolyLine2d>(OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
<summary>
Corresponds to C++ function <b>desc</b>.
</summary>
<remarks>
This is a static function.
</remarks>
*/
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the native runtime class descriptor for this type; it takes no instance, so it works
    // before any object exists.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
<summary>
Corresponds to C++ function <b>isA</b>.
</summary>
*/
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry point calls the native base implementation
    // directly. Routing it through virtual dispatch instead would call back into the managed
    // override and recurse.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_isASwigExplicitOdPrcPolyLine2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
<summary>
Corresponds to C++ function <b>queryX</b>.
</summary>
*/
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same explicit-or-virtual choice as isA; a null protocolClass reaches native code as
    // whatever OdRxClass.getCPtr gives for null.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_queryXSwigExplicitOdPrcPolyLine2d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
<summary>
Corresponds to C++ function <b>createObject</b>.
</summary>
*/
  public static OdPrcPolyLine2d createObject()  {
    // Factory that allocates a fresh native instance and wraps it.
    OdPrcPolyLine2d ret = (OdPrcPolyLine2d)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPolyLine2d>(OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
<summary>
Corresponds to C++ function <b>prcOut</b>.
</summary>
<exception cref="QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput"></exception>
<exception cref="QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput"></exception>
*/
  public override void prcOut(OdPrcCompressedFiler pStream) {
    // The explicit branch is taken for subclasses, so an override that calls base.prcOut runs the
    // native writer instead of re-entering itself.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_prcOutSwigExplicitOdPrcPolyLine2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/**
<summary>
Corresponds to C++ function <b>prcIn</b>.
</summary>
<exception cref="QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput"></exception>
<exception cref="QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput"></exception>
*/
  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Mirrors prcOut for reading; the pending check rethrows stream errors such as OdEdEmptyInput.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_prcInSwigExplicitOdPrcPolyLine2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/**
<summary>
Corresponds to C++ function <b>prcType</b>.
</summary>
*/
  public virtual uint prcType() {
    // Returns the native PRC type code; it uses the same explicit-or-virtual choice as the other
    // overridable methods.
    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes6) ? OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_prcTypeSwigExplicitOdPrcPolyLine2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
<summary>
Corresponds to C++ function <b>points</b>.
</summary>
<exception cref="QUALENIX.Kernel.TD_RootIntegrated.OdError"></exception>
*/
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray points()  {
    // Wraps the returned native array. The false second argument follows the (pointer, owns)
    // pattern of this class's own constructor, so this wrapper does not delete the array.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray(SwigDerivedClassHasMethod("points", swigMethodTypes7) ? OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_pointsSwigExplicitOdPrcPolyLine2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_points(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
<summary>
Corresponds to C++ function <b>setPoints</b>.
</summary>
<exception cref="QUALENIX.Kernel.TD_RootIntegrated.OdError"></exception>
*/
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setPoints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray points, bool updateParameterization)  {
    // The native status code comes back as an int and is cast to OdResult; no status value is
    // turned into an exception here.
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_setPoints__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray.getCPtr(points).Handle, updateParameterization);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

/**
<summary>
Corresponds to C++ function <b>setPoints</b>.
</summary>
<exception cref="QUALENIX.Kernel.TD_RootIntegrated.OdError"></exception>
*/
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setPoints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray points)  {
    // Same as the overload above without updateParameterization, so the native default for that
    // flag applies.
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_setPoints__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray.getCPtr(points).Handle);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

/**
<summary>
Corresponds to C++ function <b>setPoints</b>.
</summary>
<exception cref="QUALENIX.Kernel.TD_RootIntegrated.OdError"></exception>
*/
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setPoints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d[] points, uint numPoints, bool updateParameterization) 
  {
      // Copies the managed points into unmanaged memory before the call; numPoints is passed as
      // given and is not checked against points.Length here.
      IntPtr tmp_points = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint2dPair(points);
      try
      {
          // The pending-exception throw sits inside the try, so the finally block frees the buffer
          // on that path too.
          int ret = OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_setPoints__SWIG_2(swigCPtr, tmp_points, numPoints, updateParameterization);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      } finally
      {
          // Frees the buffer with the CoTaskMem allocator, which must match how MarshalPoint2dPair
          // allocated it; the check skips the free when no buffer came back.
          if (tmp_points != IntPtr.Zero)
              Marshal.FreeCoTaskMem(tmp_points);
      }
  }

/**
<summary>
Corresponds to C++ function <b>setPoints</b>.
</summary>
<exception cref="QUALENIX.Kernel.TD_RootIntegrated.OdError"></exception>
*/
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setPoints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d[] points, uint numPoints) 
  {
      // Same marshaling and cleanup as the overload above, without the updateParameterization
      // argument.
      IntPtr tmp_points = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint2dPair(points);
      try
      {
          int ret = OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_setPoints__SWIG_3(swigCPtr, tmp_points, numPoints);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      } finally
      {
          if (tmp_points != IntPtr.Zero)
              Marshal.FreeCoTaskMem(tmp_points);
      }
  }

/**
<summary>
Corresponds to C++ function <b>setPoints</b>.
</summary>
<exception cref="QUALENIX.Kernel.TD_RootIntegrated.OdError"></exception>
*/
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setPoints(double points, uint numPoints, bool updateParameterization)  {
    // Passes a single double by value together with numPoints and the flag straight to its own
    // native entry point.
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_setPoints__SWIG_4(swigCPtr, points, numPoints, updateParameterization);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

/**
<summary>
Corresponds to C++ function <b>setPoints</b>.
</summary>
<exception cref="QUALENIX.Kernel.TD_RootIntegrated.OdError"></exception>
*/
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setPoints(double points, uint numPoints)  {
    // Same as the double overload above, but without updateParameterization.
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_setPoints__SWIG_5(swigCPtr, points, numPoints);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Asks native code for the runtime class name of the object behind ptr; it is static, so it can
  /// run before a wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcPolyLine2d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
