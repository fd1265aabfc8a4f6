/*
 * Wraps a native PRC poly-wire object behind a managed class and lets managed subclasses override
 * its virtual methods. Each instance keeps a handle to its native object; the protected
 * constructor creates that object, then connects callbacks so native virtual calls on it land in
 * the managed overrides. Every wrapper call forwards to a native entry point and then rethrows any
 * exception the native side left pending. When the runtime type overrides a method, the wrapper
 * calls a separate Explicit entry point instead of the plain one. Dispose releases the native
 * object only when this instance owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

public class OdPrcPolyWire : OdPrcRepresentationItem {
  /// <summary>
  /// Handle to the native object as this class sees it; the base class is given the upcast pointer
  /// instead, so the two may differ in value.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The callbacks are kept in fields because native code keeps only function pointers to them; a
  /// delegate held only in a local could be collected while native code still calls it. A field
  /// stays null when the runtime type does not override the matching method.
  /// </summary>
  SwigDelegateOdPrcPolyWire_0 swigDelegate0;
  SwigDelegateOdPrcPolyWire_1 swigDelegate1;
  SwigDelegateOdPrcPolyWire_2 swigDelegate2;
  SwigDelegateOdPrcPolyWire_3 swigDelegate3;
  SwigDelegateOdPrcPolyWire_4 swigDelegate4;
  SwigDelegateOdPrcPolyWire_5 swigDelegate5;
  SwigDelegateOdPrcPolyWire_6 swigDelegate6;
  SwigDelegateOdPrcPolyWire_7 swigDelegate7;
  SwigDelegateOdPrcPolyWire_8 swigDelegate8;
  SwigDelegateOdPrcPolyWire_9 swigDelegate9;
  SwigDelegateOdPrcPolyWire_10 swigDelegate10;
  SwigDelegateOdPrcPolyWire_11 swigDelegate11;
  SwigDelegateOdPrcPolyWire_12 swigDelegate12;
  SwigDelegateOdPrcPolyWire_13 swigDelegate13;
  SwigDelegateOdPrcPolyWire_14 swigDelegate14;
  SwigDelegateOdPrcPolyWire_15 swigDelegate15;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object. The base is given the pointer upcast to its own type, while this class keeps the
  /// original value.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcPolyWire(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
  /// failing on a null dereference here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcPolyWire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two threads cannot both delete the native object. The
  /// base Dispose runs on every call, even when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if ((swigCPtr.Handle != IntPtr.Zero)) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcPolyWire(swigCPtr);
        }
        // The handle is zeroed whether or not this instance owned the object, so a later Dispose
        // skips the native branch.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper (true), surfaces any native error at once,
  /// and only then wires the override callbacks, because the connect call needs a valid handle.
  /// </summary>
  protected OdPrcPolyWire() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcPolyWire(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must run before the object is used from native code; until it runs, native virtual
    // calls do not reach managed overrides.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  public override uint prcType() {
        // When a subclass overrides prcType, the Explicit entry point is used. That way a
        // base.prcType() call from inside the override reaches the native implementation instead
        // of being routed back into the override and recursing.
        uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_prcTypeSwigExplicitOdPrcPolyWire(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts the native result of the cast into an OdPrcPolyWire wrapper; the first flag passed to
  /// GetRXObject is true here, as in createObject, and false in desc and isA.
  /// </summary>
  public static OdPrcPolyWire cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcPolyWire ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPolyWire>(OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; returns the class descriptor without needing an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        // Uses the same override check as prcType, with the parameterless signature in
        // swigMethodTypes1.
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_isASwigExplicitOdPrcPolyWire(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        // The protocol class goes through OdRxClass.getCPtr, so a null argument reaches native
        // code as a zero pointer.
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_queryXSwigExplicitOdPrcPolyWire(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native object through the native factory and wraps the result.
  /// </summary>
  public static OdPrcPolyWire createObject() {
    OdPrcPolyWire ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPolyWire>(OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
        // Writes through the compressed filer; the Explicit entry point is chosen when the runtime
        // type overrides prcOut, so a base call from that override does not loop back into it.
        if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
            OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_prcOutSwigExplicitOdPrcPolyWire(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
        else
            OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
        // Reads from the compressed filer, mirroring prcOut, with the same override check.
        if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
            OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_prcInSwigExplicitOdPrcPolyWire(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
        else
            OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
        // Protected drawing hook; same dispatch rule, keyed on the OdGiDrawableTraits signature in
        // swigMethodTypes8.
        uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_subSetAttributesSwigExplicitOdPrcPolyWire(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
        // Same dispatch rule, keyed on the OdGiWorldDraw signature in swigMethodTypes9.
        bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_subWorldDrawSwigExplicitOdPrcPolyWire(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the native class name for a raw pointer; it needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each of the sixteen overridable methods in a fixed order. Index N of swigMethodTypesN,
  /// swigDelegateN and the argument position in the connect call must all stay aligned.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcPolyWire_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcPolyWire_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcPolyWire_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcPolyWire_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcPolyWire_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcPolyWire_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcPolyWire_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcPolyWire_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcPolyWire_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcPolyWire_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcPolyWire_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcPolyWire_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcPolyWire_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcPolyWire_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcPolyWire_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcPolyWire_15(SwigDirectorMethodprcType);
    // All sixteen slots are passed, including null ones for methods the runtime type does not
    // override.
    OdPrcModule_GlobalsPINVOKE.OdPrcPolyWire_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Finds a method by name and exact parameter types on the runtime type, searching public and
  /// non-public instance members. It returns true only when the declaring type is a strict subclass
  /// of OdPrcPolyWire. For a subclass MyWire that overrides prcOut, DeclaringType is MyWire, so the
  /// result is true. For a plain OdPrcPolyWire, or for a method only declared higher up such as
  /// isPersistent without an override, the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcPolyWire));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX: wraps the incoming pointer, calls the managed override and hands
  /// back the raw handle of the result. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false)))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are caught here and handed to native code as native errors rather than left to
  /// unwind through the native frames. The specific input error types are matched before OdError,
  /// and anything else is passed on as its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
        this.copyFrom((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false)));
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
  /// The enum result is cast to int to match the callback's int return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Wraps a value-returning call in the same catch-and-forward pattern used by the void callbacks.
  /// Each catch rethrows after reporting, so every path through the lambda either returns or
  /// throws, as C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef local_ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return local_ret.Handle;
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
  /// Passes the cache wrapper to the override; exceptions are forwarded to native code as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
        setGsNode((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false)));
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
  /// A null gsNode result reaches native code as a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer and returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false)));
  }

  /// <summary>
  /// Wraps the world-draw pointer and returns the override's result unchanged.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr pWd) {
    return subWorldDraw((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false)));
  }

  /// <summary>
  /// Void callback, so it uses the catch-and-forward pattern and nothing reaches native code on
  /// success.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
        subViewportDraw((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false)));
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
  /// Value-returning callback; it has no catch block, unlike the void ones.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags((QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false)));
  }

  /// <summary>
  /// Takes no native arguments; it returns the override's flags directly.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Native code calls this when it serializes an object whose runtime type overrides prcOut.
  /// Exceptions are forwarded as native errors instead of propagating.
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
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Counterpart of the prcOut callback for reading from the filer.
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
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Returns the override's type code unchanged.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }
  /// <summary>
  /// Exact parameter signatures used by the reflection lookup; an empty array selects the
  /// parameterless overload. The index in each name matches the delegate and callback with the same
  /// number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes11 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes12 = new Type[]{};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdPrcCompressedFiler)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(OdPrcCompressedFiler)};
  private static Type[] swigMethodTypes15 = new Type[]{};
  /// <summary>
  /// Callback signatures handed to native code. Object arguments and results cross as raw pointers
  /// and are wrapped or unwrapped in the matching callback methods above.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcPolyWire_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcPolyWire_1();
  public delegate void SwigDelegateOdPrcPolyWire_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcPolyWire_3();
  public delegate bool SwigDelegateOdPrcPolyWire_4();
  public delegate IntPtr SwigDelegateOdPrcPolyWire_5();
  public delegate void SwigDelegateOdPrcPolyWire_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcPolyWire_7();
  public delegate uint SwigDelegateOdPrcPolyWire_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcPolyWire_9(IntPtr pWd);
  public delegate void SwigDelegateOdPrcPolyWire_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcPolyWire_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcPolyWire_12();
  public delegate void SwigDelegateOdPrcPolyWire_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcPolyWire_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcPolyWire_15();
}

}
