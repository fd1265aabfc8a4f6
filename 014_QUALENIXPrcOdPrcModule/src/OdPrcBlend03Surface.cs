/*
 * Wraps a native blend surface object and forwards each call through P/Invoke, passing the handle
 * held in swigCPtr. After every native call the wrapper checks the pending-exception slot and
 * rethrows what it finds as a managed exception. Array getters wrap native memory without taking
 * ownership, and setters hand native handles back in. A subclass may override queryX, isA,
 * copyFrom, prcOut, prcIn or prcType. The protected constructor finds those overrides by
 * reflection, builds a delegate for each one and registers them with the native object. The native
 * side then calls back through the SwigDirectorMethod members.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace QUALENIX.Prc.OdPrcModule {

using QUALENIX.Kernel.TD_RootIntegrated;
public class OdPrcBlend03Surface : OdPrcSurface {
  /// <summary>
  /// Handle to the native object as this class sees it. The base class is given the upcast pointer
  /// instead, so the two handles can differ.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Director callback delegates, numbered like the swigMethodTypes arrays below. A field is set
  /// only when a subclass overrides the matching method, and the rest stay null. Keeping them in
  /// fields keeps them reachable while native code may still call them.
  /// </summary>
  SwigDelegateOdPrcBlend03Surface_0 swigDelegate0;
  SwigDelegateOdPrcBlend03Surface_1 swigDelegate1;
  SwigDelegateOdPrcBlend03Surface_2 swigDelegate2;
  SwigDelegateOdPrcBlend03Surface_3 swigDelegate3;
  SwigDelegateOdPrcBlend03Surface_4 swigDelegate4;
  SwigDelegateOdPrcBlend03Surface_5 swigDelegate5;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose later deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcBlend03Surface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// a managed exception being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcBlend03Surface obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. swigCMemOwn is cleared before the delete, so a second
  /// Dispose never deletes the object twice. The handle is zeroed whether or not this wrapper owned
  /// the object. base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcBlend03Surface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The chained constructor sets swigCPtr
  /// first, so the director connection below has a valid handle. A pending native exception aborts
  /// construction before any delegates are registered.
  /// </summary>
  protected OdPrcBlend03Surface() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcBlend03Surface(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);

    MemoryManager tg = MemoryManager.GetMemoryManager();
    MemoryTransaction ta = tg.GetCurrentTransaction();
  }

  /// <summary>
  /// If a subclass overrides prcType, this calls the explicit native implementation for this class.
  /// Plain virtual dispatch would be routed back through the director delegate into the override.
  /// </summary>
  public virtual uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5)) ? OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_prcTypeSwigExplicitOdPrcBlend03Surface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Wraps the result of a native type check on pObj. A null pObj reaches the native side as a zero
  /// handle.
  /// </summary>
  public static OdPrcBlend03Surface cast(OdRxObject pObj) {
    OdPrcBlend03Surface ret = Helpers.GetRXObject<OdPrcBlend03Surface>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor. It is static and needs no instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Follows the same override rule as prcType: when a subclass overrides isA, the explicit native
  /// version is called directly.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_isASwigExplicitOdPrcBlend03Surface(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension for protocolClass. It follows the same dispatch rule as isA,
  /// with a derived override sending the call to the explicit native version.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_queryXSwigExplicitOdPrcBlend03Surface(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Builds the instance through a native factory, not the protected constructor.
  /// SwigDirectorConnect is not called on this path, so no overrides are registered here.
  /// </summary>
  public static OdPrcBlend03Surface createObject() {
    OdPrcBlend03Surface ret = Helpers.GetRXObject<OdPrcBlend03Surface>(OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Writes this surface to the compressed filer. When a subclass overrides prcOut, the explicit
  /// native implementation is called to avoid re-entering the override.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_prcOutSwigExplicitOdPrcBlend03Surface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Reads this surface from the compressed filer, with the same override rule as prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_prcInSwigExplicitOdPrcBlend03Surface(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// The returned array is built with ownership false, so disposing it does not free the native
  /// storage behind it. The other array getters below use the same pattern.
  /// </summary>
  public OdGeVector3dArray secondDerivatives() {
    OdGeVector3dArray ret = new OdGeVector3dArray(OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_secondDerivatives__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public OdGeVector3dArray tangent() {
    OdGeVector3dArray ret = new OdGeVector3dArray(OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_tangent__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Returns a point array, while the vector-valued getters above return vector arrays. Like them,
  /// the wrapper does not own its storage.
  /// </summary>
  public OdGePoint3dArray position() {
    OdGePoint3dArray ret = new OdGePoint3dArray(OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_position__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Integer array, created without ownership like the double and vector getters.
  /// </summary>
  public OdInt32Array multiplicities() {
    OdInt32Array ret = new OdInt32Array(OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_multiplicities__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Double array returned with ownership false. The getters for rail2DerivativesV, rail2AnglesV
  /// and parameters follow the same pattern.
  /// </summary>
  public OdDoubleArray rail2SecondDerivatives() {
    OdDoubleArray ret = new OdDoubleArray(OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_rail2SecondDerivatives__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public OdDoubleArray rail2DerivativesV() {
    OdDoubleArray ret = new OdDoubleArray(OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_rail2DerivativesV__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public OdDoubleArray rail2AnglesV() {
    OdDoubleArray ret = new OdDoubleArray(OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_rail2AnglesV__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public OdDoubleArray parameters() {
    OdDoubleArray ret = new OdDoubleArray(OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_parameters__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Passes the value straight to the native object. Nothing here compares it with trimVMin or
  /// checks its range.
  /// </summary>
  public void setTrimVMax(double trim_v_max) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_setTrimVMax(swigCPtr, trim_v_max);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Reads the stored upper V trim value from the native object.
  /// </summary>
  public double trimVMax() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_trimVMax(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Like setTrimVMax, the value is not checked against trimVMax here.
  /// </summary>
  public void setTrimVMin(double trim_v_min) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_setTrimVMin(swigCPtr, trim_v_min);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public double trimVMin() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_trimVMin(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Stores the value natively, with no check on the managed side.
  /// </summary>
  public void setRail2ParameterV(double rail2ParameterV) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_setRail2ParameterV(swigCPtr, rail2ParameterV);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public double rail2ParameterV() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_rail2ParameterV(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Static lookup on a raw pointer, so it can run before any wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// The array travels as its native handle through getCPtr. What the native side keeps from it is
  /// not decided in this wrapper. The other array setters work the same way.
  /// </summary>
  public void setparameters(OdDoubleArray value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_setparameters(swigCPtr, OdDoubleArray.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// The integer array is handed over by its native handle, like in setparameters.
  /// </summary>
  public void setmultiplicities(OdInt32Array value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_setmultiplicities(swigCPtr, OdInt32Array.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// The point array goes in by handle. It pairs with the array returned by position.
  /// </summary>
  public void setposition(OdGePoint3dArray value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_setposition(swigCPtr, OdGePoint3dArray.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public void setrail2AnglesV(OdDoubleArray value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_setrail2AnglesV(swigCPtr, OdDoubleArray.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Vector array passed by handle, matching the type returned by tangent.
  /// </summary>
  public void settangent(OdGeVector3dArray value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_settangent(swigCPtr, OdGeVector3dArray.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public void setrail2DerivativesV(OdDoubleArray value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_setrail2DerivativesV(swigCPtr, OdDoubleArray.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Vector array passed by handle, matching the type returned by secondDerivatives.
  /// </summary>
  public void setsecondDerivatives(OdGeVector3dArray value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_setsecondDerivatives(swigCPtr, OdGeVector3dArray.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public void setrail2SecondDerivatives(OdDoubleArray value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_setrail2SecondDerivatives(swigCPtr, OdDoubleArray.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Only overridden methods get a delegate. For a plain OdPrcBlend03Surface every check is false,
  /// and all six arguments to director_connect are null. The argument order must match the native
  /// slot order 0 to 5.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcBlend03Surface_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcBlend03Surface_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcBlend03Surface_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcBlend03Surface_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcBlend03Surface_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcBlend03Surface_5(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcBlend03Surface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// GetMethod matches the exact parameter list in methodTypes, across public and non-public
  /// instance members. IsSubclassOf is false for the type itself. So if class S derives from this
  /// one and overrides prcType, DeclaringType is S and the result is true. Without an override,
  /// DeclaringType is OdPrcBlend03Surface and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcBlend03Surface));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw pointer. It wraps the pointer without taking ownership,
  /// calls the managed override, and returns the raw handle of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor that the managed isA produces.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Runs copyFrom for native code. Each OdEdEmptyInput, OdEdOtherInput and OdError branch is
  /// converted to a native OdError. Any other exception is passed on as its ToString text, so no
  /// managed exception is left to cross the boundary.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false));
    } catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native filer pointer without ownership and runs the managed prcOut. Errors are
  /// converted the same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false));
    } catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping and error conversion as the prcOut callback, but for reading.
  /// </summary>
  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false));
    } catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's value. Unlike the void callbacks, this has no catch block.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Delegate signatures for the six native callback slots. The number in each name matches its
  /// swigDelegate field and its swigMethodTypes array.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdPrcBlend03Surface_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcBlend03Surface_1();
  public delegate void SwigDelegateOdPrcBlend03Surface_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateOdPrcBlend03Surface_3(global::System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcBlend03Surface_4(global::System.IntPtr pStream);
  public delegate uint SwigDelegateOdPrcBlend03Surface_5();

  /// <summary>
  /// Parameter lists used to find each override by exact signature. Arrays 1 and 5 are empty
  /// because isA and prcType take no arguments. Arrays 3 and 4 are equal, and only the method name
  /// tells prcOut from prcIn.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
}

}
