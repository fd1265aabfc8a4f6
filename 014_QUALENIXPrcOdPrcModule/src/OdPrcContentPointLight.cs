/*
 * Wraps a native point-light content object so managed code can read its location, set and read
 * three attenuation factors, stream it through prcIn and prcOut, and subclass it. Each call passes
 * the held native handle to OdPrcModule_GlobalsPINVOKE and then throws any exception the native
 * side left pending. For subclasses made through the protected constructor, SwigDirectorConnect
 * uses SwigDerivedClassHasMethod to find which of sixteen virtual methods the subclass declares.
 * It wraps each of those in a delegate kept in a field and registers them with native code. Native
 * callbacks then enter the SwigDirectorMethod handlers, which turn pointers into wrappers and
 * results back into pointers. Dispose deletes the native object only while this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;

/// <summary>
/// An instance either wraps an existing native pointer through the IntPtr constructor, which wires
/// no callbacks, or creates a new owned native object through the protected constructor, which
/// connects any overrides.
/// </summary>
public class OdPrcContentPointLight : OdPrcContentLight {
  /// <summary>
  /// Native pointer used by every instance call in this class. It is replaced by a zero handle on
  /// Dispose. As a HandleRef it also keeps this wrapper reachable for the length of each native
  /// call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing pointer, and cMemoryOwn says whether Dispose may delete it. The base is
  /// built from the upcast pointer, which may differ from cPtr, so this class keeps cPtr in its own
  /// field for its own calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcContentPointLight(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdPrcContentPointLight obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than
    // this method failing on a null dereference.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// May run more than once. The first call with a live handle deletes the native object if owned
  /// and zeroes the handle. Later calls skip straight to base.Dispose, which runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads from deleting the same native object at once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated or re-entrant Dispose
          // cannot delete the object a second time.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcContentPointLight(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so any later call through this
        // wrapper passes a null pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper through the chained IntPtr constructor. It
  /// checks for a pending native error before any callbacks are wired, so a failed creation throws
  /// before a delegate is registered.
  /// </summary>
  protected OdPrcContentPointLight() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcContentPointLight(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // Must follow the chained constructor, because it passes swigCPtr, which that constructor
    // sets, to the native connect call.
    SwigDirectorConnect();
    // Hands this object, whose delegate fields are now filled, to
    // DelegateHolder.OnHoldSwigDirectorDelegates.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var memMan = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memMan.GetCurrentTransaction();
  }

  /// <summary>
  /// Has native code cast the object behind pObj to this type and wraps the resulting pointer. A
  /// null pObj goes in as a zero handle through OdRxObject.getCPtr. Like createObject, it passes
  /// true as the first GetRXObject flag, whereas desc, isA and queryX pass false.
  /// </summary>
  public
new static OdPrcContentPointLight cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcContentPointLight ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcContentPointLight>(OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance; it returns the wrapped native class descriptor for this type.
  /// </summary>
  public
new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the SwigExplicit native entry when the runtime type is a subclass that declares its own
  /// isA(), and the plain entry otherwise. For a plain OdPrcContentPointLight the check is false,
  /// so the plain entry is used. The reflection check runs on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_isASwigExplicitOdPrcContentPointLight(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_isA(swigCPtr), false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Picks the native entry the same way as isA, keyed on a queryX override that takes an
  /// OdRxClass. A null protocolClass reaches native code as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_queryXSwigExplicitOdPrcContentPointLight(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Static factory that wraps the pointer returned by OdPrcContentPointLight_createObject, rather
  /// than going through either constructor directly.
  /// </summary>
  public
new static OdPrcContentPointLight createObject() {
    OdPrcContentPointLight ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcContentPointLight>(OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this object to the filer through native code. It takes the explicit entry when a
  /// subclass overrides prcOut(OdPrcCompressedFiler), the signature held in swigMethodTypes13.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_prcOutSwigExplicitOdPrcContentPointLight(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads from the filer, choosing the native entry as prcOut does, keyed on swigMethodTypes14.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_prcInSwigExplicitOdPrcContentPointLight(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an OdGePoint3d around the pointer native code returns, passing false as its second
  /// argument, the position this class's own constructor uses for cMemoryOwn.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d location() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_location__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The attenuation setters forward the value unchanged. There is no range check on the managed
  /// side, so any double, including a negative value or NaN, reaches native code.
  /// </summary>
  public void setQuadraticAttenuation(double quadratic_attenuation) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_setQuadraticAttenuation(swigCPtr, quadratic_attenuation);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns whatever value the native side holds; a value set through setQuadraticAttenuation
  /// comes back only as the native side stores it.
  /// </summary>
  public double quadraticAttenuation() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_quadraticAttenuation(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLinearAttenuation(double linear_attenuation) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_setLinearAttenuation(swigCPtr, linear_attenuation);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double linearAttenuation() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_linearAttenuation(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setConstantAttenuation(double constant_attenuation) {
    OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_setConstantAttenuation(swigCPtr, constant_attenuation);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double constantAttenuation() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_constantAttenuation(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper and returns the class name that native code reports
  /// for that object.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    System.String ret = OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for each method a subclass overrides and leaves the other fields null,
  /// then passes all sixteen to native code in index order. The fields keep the delegates reachable
  /// as long as this wrapper lives, which matters because native code holds only function pointers
  /// to them. For example, a subclass overriding just prcOut sets swigDelegate13 and passes fifteen
  /// nulls.
  /// </summary>
  private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateOdPrcContentPointLight_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateOdPrcContentPointLight_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateOdPrcContentPointLight_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateOdPrcContentPointLight_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateOdPrcContentPointLight_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateOdPrcContentPointLight_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateOdPrcContentPointLight_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateOdPrcContentPointLight_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateOdPrcContentPointLight_8(SwigDirectorMethodsubSetAttributes);
      if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateOdPrcContentPointLight_9(SwigDirectorMethodsubWorldDraw);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateOdPrcContentPointLight_10(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateOdPrcContentPointLight_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateOdPrcContentPointLight_12(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateOdPrcContentPointLight_13(SwigDirectorMethodprcOut);
      if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateOdPrcContentPointLight_14(SwigDirectorMethodprcIn);
      if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateOdPrcContentPointLight_15(SwigDirectorMethodprcType);
      OdPrcModule_GlobalsPINVOKE.OdPrcContentPointLight_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks the method up on the runtime type by name and exact parameter types, public or not. It
  /// returns true only when the declaring type is a strict subclass of OdPrcContentPointLight. For
  /// a MyLight subclass that overrides isA, DeclaringType is MyLight, so the result is true. For a
  /// method declared in this class or above it, IsSubclassOf returns false because it excludes the
  /// type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcContentPointLight));
    return hasDerivedMethod;
  }

      /// <summary>
      /// Native callback for queryX. It wraps the incoming pointer with both GetRXObject flags
      /// false, calls the virtual queryX so the subclass override runs, and returns the raw handle
      /// of the result, which is zero when the override returns null.
      /// </summary>
      private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
          return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      }


      /// <summary>
      /// Returns the raw handle of the class descriptor that the isA override returns.
      /// </summary>
      private IntPtr SwigDirectorMethodisA() {
          var cPtrResult = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA());
          return cPtrResult.Handle;
      }


  /// <summary>
  /// The first matching catch decides the route. OdEdEmptyInput, OdEdOtherInput and other OdError
  /// instances go to throw_native_OdError. Any other exception is passed as its ToString text to
  /// throw_native_exception_string. Each managed exception is thus handed to native code by one of
  /// two routes.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }


  /// <summary>
  /// The drawableType result is cast to int to match the return type of
  /// SwigDelegateOdPrcContentPointLight_3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
  }


  /// <summary>
  /// Returns the isPersistent override's answer directly.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }


      /// <summary>
      /// Runs the id override inside an immediately invoked lambda and returns the raw handle of
      /// the stub it yields. Each catch hands the exception to native code by the same routes as
      /// copyFrom's callback and then rethrows it.
      /// </summary>
      private IntPtr SwigDirectorMethodid() {
          return new Func<IntPtr>(() => {
            try {
                var cPtrResult = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
                return cPtrResult.Handle;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              OdPrcModule_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              OdPrcModule_Globals.throw_native_OdError(e);
              throw e;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              OdPrcModule_Globals.throw_native_OdError(e);
              throw e;
            } catch (Exception e) {
              OdPrcModule_Globals.throw_native_exception_string(e.ToString());
              throw e;
            }
          }).Invoke();
      }


  /// <summary>
  /// Wraps the cache pointer and forwards it to the setGsNode override, with the same exception
  /// routing as copyFrom's callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }


      /// <summary>
      /// Returns the raw handle of the cache the gsNode override reports, zero for null.
      /// </summary>
      private IntPtr SwigDirectorMethodgsNode() {
          var cPtrResult = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode());
          return cPtrResult.Handle;
      }


      /// <summary>
      /// Wraps the traits pointer and returns the override's flag value unchanged as uint.
      /// </summary>
      private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
          var result = subSetAttributes(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
          return result;
      }


      /// <summary>
      /// Wraps the world-draw pointer and returns the override's bool result.
      /// </summary>
      private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
          var result = subWorldDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
          return result;
      }


  /// <summary>
  /// Wraps the viewport-draw pointer and calls the subViewportDraw override, with the same
  /// exception routing as copyFrom's callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }


      /// <summary>
      /// Returns the override's logical flags for the given viewport as uint.
      /// </summary>
      private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
          var result = subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
          return result;
      }


      /// <summary>
      /// Returns the override's regen support flags unchanged.
      /// </summary>
      private uint SwigDirectorMethodsubRegenSupportFlags() {
          var result = subRegenSupportFlags();
          return result;
      }


  /// <summary>
  /// Native code calls this for a subclass that overrides prcOut. It wraps the filer pointer and
  /// calls prcOut, which reaches the override. If the override then calls base.prcOut, that call
  /// takes the SwigExplicit entry because the override exists.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      this.prcOut(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }


  /// <summary>
  /// Same path as the prcOut callback, for reading: the prcIn override runs, and base.prcIn from
  /// inside it takes the explicit native entry.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      this.prcIn(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }


  /// <summary>
  /// Returns the prcType override's value as uint.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
          var result = prcType();
          return result;
  }


  /// <summary>
  /// Callback signatures, one per override slot. Index N matches swigDelegateN, swigMethodTypesN
  /// and the Nth delegate argument of the connect call, so reordering any one of them breaks the
  /// pairing.
  /// </summary>
  public
    delegate IntPtr SwigDelegateOdPrcContentPointLight_0(IntPtr protocolClass);
  public
    delegate IntPtr SwigDelegateOdPrcContentPointLight_1();
  public
    delegate void SwigDelegateOdPrcContentPointLight_2(IntPtr pSource);
  public
    delegate int SwigDelegateOdPrcContentPointLight_3();
  public
    delegate bool SwigDelegateOdPrcContentPointLight_4();
  public
    delegate IntPtr SwigDelegateOdPrcContentPointLight_5();
  public
    delegate void SwigDelegateOdPrcContentPointLight_6(IntPtr pGsNode);
  public
    delegate IntPtr SwigDelegateOdPrcContentPointLight_7();
  public
    delegate uint SwigDelegateOdPrcContentPointLight_8(IntPtr traits);
  public
    delegate bool SwigDelegateOdPrcContentPointLight_9(IntPtr wd);
  public
    delegate void SwigDelegateOdPrcContentPointLight_10(IntPtr vd);
  public
    delegate uint SwigDelegateOdPrcContentPointLight_11(IntPtr vd);
  public
    delegate uint SwigDelegateOdPrcContentPointLight_12();
  public
    delegate void SwigDelegateOdPrcContentPointLight_13(IntPtr pStream);
  public
    delegate void SwigDelegateOdPrcContentPointLight_14(IntPtr pStream);
  public
    delegate uint SwigDelegateOdPrcContentPointLight_15();

  /// <summary>
  /// One field per slot, left null when the subclass does not override that method.
  /// </summary>
  private SwigDelegateOdPrcContentPointLight_0 swigDelegate0;
  private SwigDelegateOdPrcContentPointLight_1 swigDelegate1;
  private SwigDelegateOdPrcContentPointLight_2 swigDelegate2;
  private SwigDelegateOdPrcContentPointLight_3 swigDelegate3;
  private SwigDelegateOdPrcContentPointLight_4 swigDelegate4;
  private SwigDelegateOdPrcContentPointLight_5 swigDelegate5;
  private SwigDelegateOdPrcContentPointLight_6 swigDelegate6;
  private SwigDelegateOdPrcContentPointLight_7 swigDelegate7;
  private SwigDelegateOdPrcContentPointLight_8 swigDelegate8;
  private SwigDelegateOdPrcContentPointLight_9 swigDelegate9;
  private SwigDelegateOdPrcContentPointLight_10 swigDelegate10;
  private SwigDelegateOdPrcContentPointLight_11 swigDelegate11;
  private SwigDelegateOdPrcContentPointLight_12 swigDelegate12;
  private SwigDelegateOdPrcContentPointLight_13 swigDelegate13;
  private SwigDelegateOdPrcContentPointLight_14 swigDelegate14;
  private SwigDelegateOdPrcContentPointLight_15 swigDelegate15;

  /// <summary>
  /// Parameter types used to find each override by exact signature; an empty array selects the
  /// parameterless overload, so swigMethodTypes1 finds isA().
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
  private object locker = new object();
}
}
