/*
 * Wraps a native poly-brep model behind the handle in swigCPtr: members forward their calls
 * through OdPrcModule_GlobalsPINVOKE and then rethrow any exception the native side left pending.
 * A managed subclass can override virtual members. The protected constructor creates the native
 * object and then runs SwigDirectorConnect, which uses reflection to find overrides declared below
 * this class and hands delegates for them to native code, so native callers reach the managed
 * overrides. The overridable wrappers use the same reflection test to pick the ...SwigExplicit...
 * entry point when an override exists and the plain entry point otherwise. swigCPtr serves every
 * native call until Dispose releases it.
 */
namespace QUALENIX.Prc.OdPrcModule {
  
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native-backed model whose virtual members can be overridden by managed subclasses through the
/// callback delegates connected at construction.
/// </summary>
public class OdPrcPolyBrepModel : OdPrcRepresentationItem {
  /// <summary>
  /// Raw native pointer of this object, kept apart from the upcast pointer given to the base class.
  /// HandleRef ties it to this wrapper, so the wrapper stays reachable for the length of a P/Invoke
  /// call that uses it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcPolyBrepModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcPolyBrepModel obj) {
    // A null wrapper maps to a HandleRef over IntPtr.Zero, so native calls receive a zero pointer
    // instead of the caller dereferencing null.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// The native object is deleted at most once, and only when this wrapper owns it. The handle is
  /// then zeroed, so a later Dispose skips straight to base.Dispose, which runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose cannot delete the
          // same native object again.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcPolyBrepModel(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Protected: only subclasses construct this way. Passing true makes the wrapper own the new
  /// native object. The order matters: swigCPtr is set by the chained constructor before
  /// SwigDirectorConnect uses it, and the delegates exist before this object is handed to
  /// DelegateHolder.
  /// </summary>
  protected OdPrcPolyBrepModel() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcPolyBrepModel(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override uint prcType() {
    // Example: if a subclass declares prcType(), the reflection test is true and the explicit
    // entry point is called. For a plain OdPrcPolyBrepModel it is false and the plain entry point
    // runs.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_prcTypeSwigExplicitOdPrcPolyBrepModel(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcPolyBrepModel cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // A null pObj reaches native code as a zero pointer through OdRxObject.getCPtr. The returned
    // wrapper depends on what the native cast yields.
    OdPrcPolyBrepModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPolyBrepModel>(OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so the class descriptor is available without an instance.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Same override test as prcType, using the parameterless signature in swigMethodTypes1.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_isASwigExplicitOdPrcPolyBrepModel(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // A null protocolClass is passed on as a zero pointer. The override is matched by the single
    // OdRxClass parameter in swigMethodTypes0.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_queryXSwigExplicitOdPrcPolyBrepModel(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcPolyBrepModel createObject() {
    // Public factory that goes through the native createObject entry point rather than the
    // protected constructor.
    OdPrcPolyBrepModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPolyBrepModel>(OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // The explicit branch is taken only when a subclass overrides prcOut(OdPrcCompressedFiler).
    // The pending-exception check runs after either branch.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_prcOutSwigExplicitOdPrcPolyBrepModel(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Mirrors prcOut, with the lookup keyed on swigMethodTypes14.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_prcInSwigExplicitOdPrcPolyBrepModel(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain forwarding with no override test. setIsClosed and isClosed are not among the members
  /// connected in SwigDirectorConnect.
  /// </summary>
  public void setIsClosed(bool is_closed) {
    OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_setIsClosed(swigCPtr, is_closed);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the flag as stored on the native side, so it reflects any earlier setIsClosed call on
  /// the same native object.
  /// </summary>
  public bool isClosed() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_isClosed(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected override. It uses the same explicit-or-plain choice, keyed on the OdGiDrawableTraits
  /// signature.
  /// </summary>
  protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_subSetAttributesSwigExplicitOdPrcPolyBrepModel(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean result comes straight from whichever native entry point the override test selects.
  /// </summary>
  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_subWorldDrawSwigExplicitOdPrcPolyBrepModel(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be queried before any wrapper exists for that
  /// pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The delegates are held in fields so the garbage collector keeps them alive while native code
  /// holds their function pointers. A slot with no managed override stays null and is passed to
  /// native code as null.
  /// </summary>
  private SwigDelegateOdPrcPolyBrepModel_0 swigDelegate0;
  private SwigDelegateOdPrcPolyBrepModel_1 swigDelegate1;
  private SwigDelegateOdPrcPolyBrepModel_2 swigDelegate2;
  private SwigDelegateOdPrcPolyBrepModel_3 swigDelegate3;
  private SwigDelegateOdPrcPolyBrepModel_4 swigDelegate4;
  private SwigDelegateOdPrcPolyBrepModel_5 swigDelegate5;
  private SwigDelegateOdPrcPolyBrepModel_6 swigDelegate6;
  private SwigDelegateOdPrcPolyBrepModel_7 swigDelegate7;
  private SwigDelegateOdPrcPolyBrepModel_8 swigDelegate8;
  private SwigDelegateOdPrcPolyBrepModel_9 swigDelegate9;
  private SwigDelegateOdPrcPolyBrepModel_10 swigDelegate10;
  private SwigDelegateOdPrcPolyBrepModel_11 swigDelegate11;
  private SwigDelegateOdPrcPolyBrepModel_12 swigDelegate12;
  private SwigDelegateOdPrcPolyBrepModel_13 swigDelegate13;
  private SwigDelegateOdPrcPolyBrepModel_14 swigDelegate14;
  private SwigDelegateOdPrcPolyBrepModel_15 swigDelegate15;

  /// <summary>
  /// Lock object held by each instance. Dispose locks on this instead.
  /// </summary>
  private object locker = new object();
  /// <summary>
  /// One delegate type per callback slot, numbered like swigDelegateN and swigMethodTypesN.
  /// Parameters and results are raw pointers or primitives because they cross the native boundary.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdPrcPolyBrepModel_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcPolyBrepModel_1();
  public delegate void SwigDelegateOdPrcPolyBrepModel_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdPrcPolyBrepModel_3();
  public delegate bool SwigDelegateOdPrcPolyBrepModel_4();
  public delegate global::System.IntPtr SwigDelegateOdPrcPolyBrepModel_5();
  public delegate void SwigDelegateOdPrcPolyBrepModel_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateOdPrcPolyBrepModel_7();
  public delegate uint SwigDelegateOdPrcPolyBrepModel_8(global::System.IntPtr traits);
  public delegate bool SwigDelegateOdPrcPolyBrepModel_9(global::System.IntPtr pWd);
  public delegate void SwigDelegateOdPrcPolyBrepModel_10(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdPrcPolyBrepModel_11(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdPrcPolyBrepModel_12();
  public delegate void SwigDelegateOdPrcPolyBrepModel_13(global::System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcPolyBrepModel_14(global::System.IntPtr pStream);
  public delegate uint SwigDelegateOdPrcPolyBrepModel_15();

  /// <summary>
  /// Example: a subclass that overrides only prcOut(OdPrcCompressedFiler) gets swigDelegate13 set.
  /// The other fifteen slots stay null, and all sixteen are passed on in order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcPolyBrepModel_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcPolyBrepModel_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcPolyBrepModel_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcPolyBrepModel_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcPolyBrepModel_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcPolyBrepModel_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcPolyBrepModel_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcPolyBrepModel_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcPolyBrepModel_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcPolyBrepModel_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcPolyBrepModel_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcPolyBrepModel_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcPolyBrepModel_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcPolyBrepModel_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcPolyBrepModel_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcPolyBrepModel_15(SwigDirectorMethodprcType);
    // The argument order is positional. Slot N must line up with the native side's callback N, so
    // the delegate order must not change.
    OdPrcModule_GlobalsPINVOKE.OdPrcPolyBrepModel_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// GetMethod looks up public and non-public instance methods with exactly the given parameter
  /// types on the runtime type. DeclaringType is the class holding the most-derived declaration,
  /// and IsSubclassOf is strict. Example: for a subclass Foo overriding prcType, DeclaringType is
  /// Foo, giving true. For OdPrcPolyBrepModel itself it is OdPrcPolyBrepModel, giving false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcPolyBrepModel));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming pointer, calls the managed queryX override, and returns the raw handle of
  /// its result. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxClass produced by the managed isA.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are caught here so none propagates out through the native caller. Each is
  /// reported to native code with throw_native_OdError, or as ToString text with
  /// throw_native_exception_string for any other exception type.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to match the integer return of
  /// SwigDelegateOdPrcPolyBrepModel_3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Forwards the managed isPersistent result unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private global::System.IntPtr SwigDirectorMethodid() {
    // The body sits in a Func that is invoked at once, so a try/catch can produce a returned
    // value. Each catch reports to native code and then rethrows, because the lambda must either
    // return or throw on every path.
    return (new Func<global::System.IntPtr>(()=>{try { global::System.Runtime.InteropServices.HandleRef idRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()); return idRef.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}))();
  }

  /// <summary>
  /// Wraps the OdGsCache pointer before calling the managed setGsNode. It uses the same exception
  /// translation as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null gsNode result becomes a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer and returns the managed override's flags directly, with no exception
  /// translation.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// The boolean result of the managed subWorldDraw goes back to native code as is.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr pWd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Void callback, so it follows copyFrom's catch-and-report pattern without needing a rethrow.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr vd) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Shares the OdGiViewportDraw signature with subViewportDraw. The method name is what tells the
  /// two lookups apart.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless callback returning the managed override's flags.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Wraps the stream pointer as an OdPrcCompressedFiler and calls the managed prcOut. Exceptions
  /// are translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors the prcOut callback for reading from the stream.
  /// </summary>
  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed prcType result unchanged.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Exact parameter signatures used by the GetMethod lookups. Entry N must match the parameters of
  /// the method named for slot N in SwigDirectorConnect. An empty array matches only the
  /// parameterless overload.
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
}

}
