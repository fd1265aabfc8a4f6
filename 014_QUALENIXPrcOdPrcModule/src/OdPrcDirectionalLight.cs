/*
 * Wraps a native directional-light object that has a light direction and a light intensity, and
 * lets C# subclasses override its virtual methods. Each public member forwards to a native entry
 * point through a handle and then rethrows any error the native side left pending. The protected
 * constructor creates the native object and calls SwigDirectorConnect. That method uses reflection
 * to find which virtual methods the runtime type overrides and hands the native side a delegate
 * for each of them. Native virtual calls then come back through the SwigDirectorMethod* bridges,
 * which turn raw pointers into wrappers and pass exceptions back as native errors.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

public class OdPrcDirectionalLight : OdPrcContentLight {
  /// <summary>
  /// Holds the native pointer as typed for this class, while the base class keeps its own upcast
  /// copy of the same object. Dispose zeroes it, and every later forwarding call passes that zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object. The base class receives the pointer converted by the upcast
  /// call, and this class stores the unconverted one. cMemoryOwn decides whether Dispose deletes
  /// the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcDirectionalLight(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns an empty handle for null, so callers can pass a missing light to native code as a zero
  /// pointer instead of getting a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcDirectionalLight obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing together cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before the delete makes a repeated or re-entrant Dispose
        // skip the delete, so the object is deleted at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcDirectionalLight(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the object. The wrapper then
        // stops referring to it, but the native object is left alone.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class gets its own cleanup call on every path, including when the handle was
      // already zero.
      base.Dispose(disposing);
    }
  }

  private object locker = new object();
  /// <summary>
  /// Creates a new native object that this wrapper owns. Only subclasses can call it, so that C#
  /// overrides can be connected. The pending-error check runs before the director hookup, so a
  /// failed native construction throws before any delegates are registered.
  /// </summary>
  protected OdPrcDirectionalLight() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcDirectionalLight(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // SwigDirectorConnect needs swigCPtr, which the chained constructor has already set, so it
    // must come after that call. The instance is then passed to a holder keyed on the object
    // itself.
    SwigDirectorConnect();QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}
  /// <summary>
  /// Chooses between two native entry points. When a subclass overrides prcType, it calls the
  /// explicit variant, which does not dispatch virtually. A base call from inside the override
  /// therefore does not come back through the director into the same override.
  /// </summary>
  public override uint prcType() {
    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_prcTypeSwigExplicitOdPrcDirectionalLight(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_prcType(swigCPtr);
    // Native errors are recorded instead of thrown across the boundary. This check turns a
    // recorded error into a managed exception before the result is returned. The same pattern
    // follows every native call in this class.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object handle into this wrapper type through the native cast. It passes
  /// true as the second flag of GetRXObject, as createObject does, while desc, isA and queryX pass
  /// false.
  /// </summary>
  public static OdPrcDirectionalLight cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcDirectionalLight ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcDirectionalLight>(OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),true,true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor for this type. It needs no instance, so it makes no native call on
  /// swigCPtr.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_desc(),false,true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as prcType. A subclass that overrides isA gets the explicit native
  /// variant, which keeps the override from recursing into itself.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_isASwigExplicitOdPrcDirectionalLight(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_isA(swigCPtr),false,true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an extension object for protocolClass, using the same explicit-or-virtual choice as
  /// the other overridable methods. The argument is converted with its own class's getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_queryXSwigExplicitOdPrcDirectionalLight(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)),false,true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory that returns a new native directional light wrapped through GetRXObject. Unlike the
  /// protected constructor, it connects no C# overrides.
  /// </summary>
  public static OdPrcDirectionalLight createObject() {
    OdPrcDirectionalLight ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcDirectionalLight>(OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_createObject(),true,true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this light to the compressed filer. An override in a subclass is routed to the explicit
  /// native variant.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_prcOutSwigExplicitOdPrcDirectionalLight(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this light from the compressed filer, with the same routing as prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_prcInSwigExplicitOdPrcDirectionalLight(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector wrapper is created with memory ownership false, so disposing it does not free the
  /// native vector it points to.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_direction__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the value to native code unchanged. The wrapper itself applies no range check to the
  /// intensity.
  /// </summary>
  public void setLightIntensity(double light_intensity) {
    OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_setLightIntensity(swigCPtr, light_intensity);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double lightIntensity() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_lightIntensity(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for the class name of a raw pointer. It is static and protected, so it
  /// works before any wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for each virtual method the runtime type overrides, and leaves the
  /// other fields null. For a plain instance of this class every test is false, so all sixteen
  /// fields stay null. Field n pairs with delegate type n and swigMethodTypes n.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcDirectionalLight_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcDirectionalLight_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcDirectionalLight_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcDirectionalLight_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcDirectionalLight_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcDirectionalLight_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcDirectionalLight_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcDirectionalLight_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcDirectionalLight_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcDirectionalLight_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcDirectionalLight_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcDirectionalLight_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcDirectionalLight_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcDirectionalLight_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcDirectionalLight_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcDirectionalLight_15(SwigDirectorMethodprcType);
    // Passes all sixteen delegates in index order, including the null ones. The fields keep the
    // delegates referenced for the life of the wrapper, so the garbage collector does not reclaim
    // them while native code holds their function pointers.
    OdPrcModule_GlobalsPINVOKE.OdPrcDirectionalLight_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Tells whether the runtime type overrides a method below this class. For example, if class
  /// MyLight overrides prcType(), the method found is declared by MyLight, which is a subclass, so
  /// the result is true. For a plain OdPrcDirectionalLight the declaring type is this class or an
  /// ancestor, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Matches both public and non-public instance methods by name and by exact parameter types. An
    // override whose parameters differ from the swigMethodTypes array is not detected.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcDirectionalLight));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the managed queryX, and returns the raw handle
  /// of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass,false,false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Any managed exception is caught here and passed back to native code. OdError and the two more
  /// specific input types listed before it go through throw_native_OdError, and any other exception
  /// is sent as its string form. The other void bridges use the same set of catches.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource,false,false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) { OdPrcModule_Globals.throw_native_exception_string(e.ToString()); }
  }

/// <summary>
/// The result is converted to int because the matching delegate type returns int.
/// </summary>
int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The body sits in a lambda that is called at once. The throw after each native-error call is
    // there because C# requires every path of a value-returning lambda to return or throw.
    return (new Func<IntPtr>(() => {
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdDbStub retVal_local = id();
        IntPtr ptr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(retVal_local).Handle;
        return ptr;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { OdPrcModule_Globals.throw_native_OdError(e); throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { OdPrcModule_Globals.throw_native_OdError(e); throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { OdPrcModule_Globals.throw_native_OdError(e); throw e;
      } catch (Exception e) { OdPrcModule_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }))();
  }

  /// <summary>
  /// Wraps the native cache pointer before calling the managed setGsNode, and catches errors as
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode,false,false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) { OdPrcModule_Globals.throw_native_exception_string(e.ToString()); }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native traits pointer and returns the managed result unchanged. Unlike the void
  /// bridges, it has no exception handling.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits,false,false));
  }

  /// <summary>
  /// Wraps the world-draw pointer and returns the override's bool directly to native code.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd,false,false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false,false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) { OdPrcModule_Globals.throw_native_exception_string(e.ToString()); }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false,false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Called back by native code when it writes the object. It wraps the stream pointer and calls
  /// the managed prcOut. If that is an override calling base.prcOut, the explicit native variant
  /// runs, so the call does not loop.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream,false,false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) { OdPrcModule_Globals.throw_native_exception_string(e.ToString()); }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream,false,false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) { OdPrcModule_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Bridges the native prcType call to the managed override and returns its value unchanged.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Signatures of the callbacks handed to native code. Index n has the parameters and return type
  /// of the SwigDirectorMethod bridge stored in swigDelegate n.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcDirectionalLight_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcDirectionalLight_1();
  public delegate void SwigDelegateOdPrcDirectionalLight_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcDirectionalLight_3();
  public delegate bool SwigDelegateOdPrcDirectionalLight_4();
  public delegate IntPtr SwigDelegateOdPrcDirectionalLight_5();
  public delegate void SwigDelegateOdPrcDirectionalLight_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcDirectionalLight_7();
  public delegate uint SwigDelegateOdPrcDirectionalLight_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcDirectionalLight_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcDirectionalLight_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcDirectionalLight_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcDirectionalLight_12();
  public delegate void SwigDelegateOdPrcDirectionalLight_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcDirectionalLight_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcDirectionalLight_15();

  /// <summary>
  /// One field per virtual method. Each stays null unless SwigDirectorConnect finds an override for
  /// it.
  /// </summary>
  private SwigDelegateOdPrcDirectionalLight_0 swigDelegate0;
  private SwigDelegateOdPrcDirectionalLight_1 swigDelegate1;
  private SwigDelegateOdPrcDirectionalLight_2 swigDelegate2;
  private SwigDelegateOdPrcDirectionalLight_3 swigDelegate3;
  private SwigDelegateOdPrcDirectionalLight_4 swigDelegate4;
  private SwigDelegateOdPrcDirectionalLight_5 swigDelegate5;
  private SwigDelegateOdPrcDirectionalLight_6 swigDelegate6;
  private SwigDelegateOdPrcDirectionalLight_7 swigDelegate7;
  private SwigDelegateOdPrcDirectionalLight_8 swigDelegate8;
  private SwigDelegateOdPrcDirectionalLight_9 swigDelegate9;
  private SwigDelegateOdPrcDirectionalLight_10 swigDelegate10;
  private SwigDelegateOdPrcDirectionalLight_11 swigDelegate11;
  private SwigDelegateOdPrcDirectionalLight_12 swigDelegate12;
  private SwigDelegateOdPrcDirectionalLight_13 swigDelegate13;
  private SwigDelegateOdPrcDirectionalLight_14 swigDelegate14;
  private SwigDelegateOdPrcDirectionalLight_15 swigDelegate15;

  /// <summary>
  /// Parameter-type lists for the reflection lookups, one per delegate index. An empty array
  /// selects the parameterless overload, so isA() and prcType() are found even if overloads with
  /// parameters exist.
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
}
}
