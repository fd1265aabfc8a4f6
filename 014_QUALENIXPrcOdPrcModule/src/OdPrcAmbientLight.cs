/*
 * Wraps a native ambient-light object in a managed class, so C# code can call its methods and a C#
 * subclass can override them. Each public override asks SwigDerivedClassHasMethod whether a
 * subclass redeclares the method. If it does, the wrapper calls the native
 * ...SwigExplicitOdPrcAmbientLight entry point, so a base call from the override does not loop
 * back through the director; otherwise it calls the plain native entry point. The protected
 * constructor creates the native object, and SwigDirectorConnect then hands native code one
 * delegate slot for each of the sixteen overridable methods, so native calls can reach managed
 * overrides through the SwigDirectorMethod handlers. After each native call the pending-exception
 * flag is checked, and a native failure is rethrown as a managed exception.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy whose lifetime and dispatch depend on swigCPtr and on the director delegates
/// registered at construction.
/// </summary>
public class OdPrcAmbientLight : OdPrcContentLight {
  /// <summary>
  /// Native pointer typed as OdPrcAmbientLight; the base class keeps its own upcast pointer, so
  /// this class and its base each clear their own pointer in Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These delegate fields keep the callbacks reachable for the garbage collector while native code
  /// holds their function pointers; a field stays null unless a subclass overrides the matching
  /// method.
  /// </summary>
  SwigDelegateOdPrcAmbientLight_0 swigDelegate0;
  SwigDelegateOdPrcAmbientLight_1 swigDelegate1;
  SwigDelegateOdPrcAmbientLight_2 swigDelegate2;
  SwigDelegateOdPrcAmbientLight_3 swigDelegate3;
  SwigDelegateOdPrcAmbientLight_4 swigDelegate4;
  SwigDelegateOdPrcAmbientLight_5 swigDelegate5;
  SwigDelegateOdPrcAmbientLight_6 swigDelegate6;
  SwigDelegateOdPrcAmbientLight_7 swigDelegate7;
  SwigDelegateOdPrcAmbientLight_8 swigDelegate8;
  SwigDelegateOdPrcAmbientLight_9 swigDelegate9;
  SwigDelegateOdPrcAmbientLight_10 swigDelegate10;
  SwigDelegateOdPrcAmbientLight_11 swigDelegate11;
  SwigDelegateOdPrcAmbientLight_12 swigDelegate12;
  SwigDelegateOdPrcAmbientLight_13 swigDelegate13;
  SwigDelegateOdPrcAmbientLight_14 swigDelegate14;
  SwigDelegateOdPrcAmbientLight_15 swigDelegate15;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; the base receives the pointer upcast to the content-light
  /// type, and cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcAmbientLight(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object yields a zero handle, so native code receives a null pointer instead of the call
  /// throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcAmbientLight obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this. The native object is deleted only when owned, and the ownership
  /// flag is cleared first, so a second Dispose cannot delete it again. The pointer is zeroed even
  /// when not owned, and the base then releases its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or never bound, so only the base
      // cleanup runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcAmbientLight(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Constructor for managed subclasses: it creates a new native object that this proxy owns, and
  /// then wires the director callbacks.
  /// </summary>
  protected OdPrcAmbientLight() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcAmbientLight(), true) {
    // The check runs before SwigDirectorConnect, so a failed native construction is reported
    // before any delegates are registered against the pointer.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, because director_connect
    // registers the delegates against that pointer.
    SwigDirectorConnect();
    // Passes this proxy to the kernel's DelegateHolder so that the director delegates are held
    // there as well as in this object's fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcAmbientLight>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.OdTransactionImp curTransaction = memManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Example: for a subclass that overrides prcType, the check returns true and the explicit native
  /// entry runs; for a plain OdPrcAmbientLight it returns false and the virtual native entry runs.
  /// </summary>
  public override uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15)) ? OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_prcTypeSwigExplicitOdPrcAmbientLight(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the resulting pointer. The exception
  /// check runs only after the wrapping step, so a native failure surfaces after GetRXObject has
  /// already been called on the returned pointer.
  /// </summary>
  public static OdPrcAmbientLight cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    OdPrcAmbientLight ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcAmbientLight>(cPtr, true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for the type itself; it needs no instance, which sets it
  /// apart from isA below.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor, dispatched like prcType, so an override of isA in a
  /// subclass is honoured on the native side.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_isASwigExplicitOdPrcAmbientLight(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass is sent as a zero pointer by getCPtr; the result pointer is wrapped in
  /// the same way as in isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_queryXSwigExplicitOdPrcAmbientLight(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native factory; unlike the protected constructor, this path makes no SwigDirectorConnect call.
  /// </summary>
  public static OdPrcAmbientLight createObject() {
    global::System.IntPtr cPtr = OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_createObject();
    OdPrcAmbientLight ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcAmbientLight>(cPtr, true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the object to the compressed filer; it uses the same dispatch pattern as prcType, and a
  /// null pStream goes to native code as a zero pointer.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) {
      OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_prcOutSwigExplicitOdPrcAmbientLight(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    } else {
      OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    }
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the object back from the compressed filer; the dispatch and the check follow prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) {
      OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_prcInSwigExplicitOdPrcAmbientLight(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    } else {
      OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    }
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, because it works on a raw pointer that may not have a proxy yet; it returns the class
  /// name native code reports for that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each check passes the same name and parameter-type array as the matching wrapper, so wrappers
  /// and callbacks agree on which methods count as overridden. All sixteen slots go to native code,
  /// with null for any method the subclass leaves alone.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcAmbientLight_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcAmbientLight_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcAmbientLight_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcAmbientLight_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcAmbientLight_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcAmbientLight_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcAmbientLight_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcAmbientLight_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcAmbientLight_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcAmbientLight_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcAmbientLight_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcAmbientLight_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcAmbientLight_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcAmbientLight_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcAmbientLight_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcAmbientLight_15(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcAmbientLight_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the instance method, public or not, by name and exact parameter types on the runtime
  /// type. It returns true only when the declaring type is a strict subclass of OdPrcAmbientLight.
  /// Example: for MyLight overriding prcIn, DeclaringType is MyLight and the result is true; a
  /// method declared by OdPrcAmbientLight itself gives false, because IsSubclassOf excludes the
  /// type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcAmbientLight));
  }

  /// <summary>
  /// Callback from native code: it wraps the incoming descriptor pointer, calls the virtual queryX
  /// so that the override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native code cannot unwind a managed exception. So each caught exception is reported to native
  /// code, OdError types as native errors and anything else as its ToString text, and the handler
  /// then returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_0) {
        OdPrcModule_Globals.throw_native_OdError(ex_0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_1) {
        OdPrcModule_Globals.throw_native_OdError(ex_1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_2) {
        OdPrcModule_Globals.throw_native_OdError(ex_2);
    } catch (global::System.Exception ex_3) {
        OdPrcModule_Globals.throw_native_exception_string(ex_3.ToString());
    }
  }

  /// <summary>
  /// The enum result goes to native code as int, the type the delegate signature declares.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside a Func so that the value-returning body can use it. Each catch
  /// reports the error to native code and then rethrows, because every path of the lambda must
  /// either return a value or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return (new global::System.Func<global::System.IntPtr>(() => {
       try {
         global::System.IntPtr return_ptr  = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
         return return_ptr;
       } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_0) {
        OdPrcModule_Globals.throw_native_OdError(ex_0); throw ex_0;
       } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_1) {
        OdPrcModule_Globals.throw_native_OdError(ex_1); throw ex_1;
       } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_2) {
        OdPrcModule_Globals.throw_native_OdError(ex_2); throw ex_2;
       } catch (global::System.Exception ex_3) {
        OdPrcModule_Globals.throw_native_exception_string(ex_3.ToString()); throw ex_3;
       }
      })
    )();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it to the virtual setGsNode, converting
  /// exceptions as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_0) {
        OdPrcModule_Globals.throw_native_OdError(ex_0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_1) {
        OdPrcModule_Globals.throw_native_OdError(ex_1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_2) {
        OdPrcModule_Globals.throw_native_OdError(ex_2);
    } catch (global::System.Exception ex_3) {
        OdPrcModule_Globals.throw_native_exception_string(ex_3.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever gsNode yields, using the kernel's OdGsCache.getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native traits pointer and returns the override's flag result unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr wd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
  }

  /// <summary>
  /// Same exception conversion as copyFrom, because native code cannot receive a managed exception
  /// from this void callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr vd) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_0) {
        OdPrcModule_Globals.throw_native_OdError(ex_0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_1) {
        OdPrcModule_Globals.throw_native_OdError(ex_1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_2) {
        OdPrcModule_Globals.throw_native_OdError(ex_2);
    } catch (global::System.Exception ex_3) {
        OdPrcModule_Globals.throw_native_exception_string(ex_3.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer as subViewportDraw does, but returns the override's flag word.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Wraps the native filer pointer as an OdPrcCompressedFiler and calls the virtual prcOut. An
  /// override reached here that calls base.prcOut goes through the explicit native entry, because
  /// SwigDerivedClassHasMethod is true.
  /// </summary>
  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      this.prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_0) {
        OdPrcModule_Globals.throw_native_OdError(ex_0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_1) {
        OdPrcModule_Globals.throw_native_OdError(ex_1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_2) {
        OdPrcModule_Globals.throw_native_OdError(ex_2);
    } catch (global::System.Exception ex_3) {
        OdPrcModule_Globals.throw_native_exception_string(ex_3.ToString());
    }
  }

  /// <summary>
  /// Mirrors prcOut for reading, with the same exception conversion.
  /// </summary>
  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      this.prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_0) {
        OdPrcModule_Globals.throw_native_OdError(ex_0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_1) {
        OdPrcModule_Globals.throw_native_OdError(ex_1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex_2) {
        OdPrcModule_Globals.throw_native_OdError(ex_2);
    } catch (global::System.Exception ex_3) {
        OdPrcModule_Globals.throw_native_exception_string(ex_3.ToString());
    }
  }

  /// <summary>
  /// Callback for prcType; a managed override's value is returned to native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Exact parameter-type lists for the reflection lookup; the index matches the delegate number
  /// and the handler. Empty arrays select the parameterless overload, and arrays 10 and 11 share a
  /// type but go with different method names.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  };

  /// <summary>
  /// Native-facing callback signatures: object parameters and results travel as IntPtr,
  /// drawableType travels as int, and slot numbers match the swigDelegate fields and the argument
  /// order of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcAmbientLight_0(global::System.IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcAmbientLight_1();
  public delegate void SwigDelegateOdPrcAmbientLight_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcAmbientLight_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcAmbientLight_12();
  public delegate void SwigDelegateOdPrcAmbientLight_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcAmbientLight_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcAmbientLight_15();
  public delegate void SwigDelegateOdPrcAmbientLight_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdPrcAmbientLight_3();
  public delegate bool SwigDelegateOdPrcAmbientLight_4();
  public delegate IntPtr SwigDelegateOdPrcAmbientLight_5();
  public delegate void SwigDelegateOdPrcAmbientLight_6(global::System.IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcAmbientLight_7();
  public delegate uint SwigDelegateOdPrcAmbientLight_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcAmbientLight_9(IntPtr wd);
}

}
