/*
 * Exposes a native brep-model object as a managed class whose wrapper methods forward to entries
 * in OdPrcModule_GlobalsPINVOKE, passing the stored native pointer and rethrowing any exception
 * the native side left pending. Calls run in both directions. A protected constructor creates and
 * owns a native object, then registers callback delegates for each virtual method that a subclass
 * overrides, so native code can call back into those managed overrides. The public and protected
 * overrides pick one of two native entries by checking, through reflection, whether a subclass
 * declares the method. Ownership of the native object decides whether Dispose deletes it, and the
 * swigDelegate fields keep the callbacks reachable while native code holds them.
 */
namespace QUALENIX.Prc.OdPrcModule {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class keeps its own pointer to the upcast native object, while this class keeps the
/// pointer to the full brep-model object, so both levels must be released in Dispose.
/// </summary>
public class OdPrcBrepModel : OdPrcRepresentationItem {
  /// <summary>
  /// Native pointer paired with this wrapper so the wrapper stays reachable while a native call
  /// that uses it is in progress; it becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer after native upcasting, which
  /// can differ from cPtr, and cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcBrepModel(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a missing object reaches native code as a null pointer
  /// instead of causing a dereference here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcBrepModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance keeps two threads that dispose at the same moment from both reaching
  /// the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is the base's field, so clearing it before the delete also stops
          // base.Dispose and any repeated Dispose from deleting the same native object again.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcBrepModel(swigCPtr);
        }
        // A non-owning wrapper also reaches this line; it only drops the pointer, and the zero
        // handle makes later calls skip the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when this level had nothing left to release, so the base still gets to clean
      // up its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a delegate only for virtuals that a subclass overrides; the others stay null, and
  /// native code then uses its own implementation. Delegate n pairs with swigMethodTypesn and with
  /// the nth argument of the connect call, so any new virtual must be added to all three in step.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcBrepModel_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcBrepModel_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcBrepModel_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcBrepModel_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcBrepModel_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcBrepModel_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcBrepModel_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcBrepModel_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcBrepModel_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcBrepModel_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcBrepModel_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcBrepModel_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcBrepModel_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcBrepModel_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcBrepModel_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcBrepModel_15(SwigDirectorMethodprcType);
    // Passes all sixteen callbacks to native code in one call. Storing them in fields first keeps
    // the garbage collector from reclaiming a delegate whose function pointer native code still
    // holds.
    OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Returns true only when the method with exactly these parameter types is declared below
  /// OdPrcBrepModel. For a subclass Foo that overrides prcType, GetMethod finds Foo.prcType, and
  /// Foo is a subclass, so the result is true. For a plain OdPrcBrepModel the declaring type is the
  /// class itself, and IsSubclassOf is false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
		return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdPrcBrepModel));
  }

  /// <summary>
  /// Only subclasses can call this. It creates a new native object that the wrapper owns, and it
  /// checks for a pending exception before connecting callbacks, so a failed native construction
  /// throws before any delegate is registered.
  /// </summary>
  protected OdPrcBrepModel() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcBrepModel(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already filled when the holder
    // receives the object.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // When no transaction is active, the wrapper is simply not registered with one.
    var mTrans = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (null != mTrans) {
      mTrans.AddObject(this);
    }
  }

  /// <summary>
  /// If a subclass overrides prcType, the plain virtual entry would route through the callback back
  /// into that override. The explicit entry runs this class's native implementation instead, which
  /// is what a base call from the override needs.
  /// </summary>
  public override uint prcType() {
    uint ret;
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15)) ret = OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_prcTypeSwigExplicitOdPrcBrepModel(swigCPtr); else ret = OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_prcType(swigCPtr);
    // Native code records an exception instead of throwing across the boundary, and this line
    // raises it as a managed exception once the call has returned.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands pObj's native pointer to the native cast and wraps the returned pointer; a null pObj is
  /// passed as a zero pointer.
  /// </summary>
  public static OdPrcBrepModel cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcBrepModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcBrepModel>(OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and declared with new, so the descriptor returned depends on the static type used at
  /// the call site, not on the runtime type.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as prcType to choose the native entry, then wraps the returned
  /// class pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_isASwigExplicitOdPrcBrepModel(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass is passed to native code as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_queryXSwigExplicitOdPrcBrepModel(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Obtains the object from a native factory instead of the protected constructor; this path does
  /// not call SwigDirectorConnect.
  /// </summary>
  public static OdPrcBrepModel createObject() {
    OdPrcBrepModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcBrepModel>(OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-versus-virtual choice as prcType, with the filer passed by its native pointer.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_prcOutSwigExplicitOdPrcBrepModel(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_prcInSwigExplicitOdPrcBrepModel(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not virtual, so there is a single native entry and no callback routing.
  /// </summary>
  public void setIsClosed(bool is_closed) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_setIsClosed(swigCPtr, is_closed);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isClosed() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_isClosed(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status code is cast directly to OdResult and returned, so the caller must check it;
  /// only a pending native exception is thrown here.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult updateIsClosedFlag() {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_updateIsClosedFlag(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected, so native drawing code reaches a subclass override through the callback; the entry
  /// choice follows the same rule as the public overrides.
  /// </summary>
  protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    uint ret;
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8)) ret = OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_subSetAttributesSwigExplicitOdPrcBrepModel(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)); else ret = OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret;
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9)) ret = OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_subWorldDrawSwigExplicitOdPrcBrepModel(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)); else ret = OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be called without a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcBrepModel_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures as native code sees them. Objects cross as IntPtr, the drawable type as
  /// int and flags as uint, and each number matches a swigDelegate field and a swigMethodTypes
  /// array.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcBrepModel_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcBrepModel_1();
  public delegate void SwigDelegateOdPrcBrepModel_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcBrepModel_3();
  public delegate bool SwigDelegateOdPrcBrepModel_4();
  public delegate IntPtr SwigDelegateOdPrcBrepModel_5();
  public delegate void SwigDelegateOdPrcBrepModel_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcBrepModel_7();
  public delegate uint SwigDelegateOdPrcBrepModel_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcBrepModel_9(IntPtr pWd);
  public delegate void SwigDelegateOdPrcBrepModel_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcBrepModel_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcBrepModel_12();
  public delegate void SwigDelegateOdPrcBrepModel_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcBrepModel_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcBrepModel_15();

  /// <summary>
  /// A field stays null when no subclass overrides the matching method.
  /// </summary>
  private SwigDelegateOdPrcBrepModel_0 swigDelegate0;
  private SwigDelegateOdPrcBrepModel_1 swigDelegate1;
  private SwigDelegateOdPrcBrepModel_2 swigDelegate2;
  private SwigDelegateOdPrcBrepModel_3 swigDelegate3;
  private SwigDelegateOdPrcBrepModel_4 swigDelegate4;
  private SwigDelegateOdPrcBrepModel_5 swigDelegate5;
  private SwigDelegateOdPrcBrepModel_6 swigDelegate6;
  private SwigDelegateOdPrcBrepModel_7 swigDelegate7;
  private SwigDelegateOdPrcBrepModel_8 swigDelegate8;
  private SwigDelegateOdPrcBrepModel_9 swigDelegate9;
  private SwigDelegateOdPrcBrepModel_10 swigDelegate10;
  private SwigDelegateOdPrcBrepModel_11 swigDelegate11;
  private SwigDelegateOdPrcBrepModel_12 swigDelegate12;
  private SwigDelegateOdPrcBrepModel_13 swigDelegate13;
  private SwigDelegateOdPrcBrepModel_14 swigDelegate14;
  private SwigDelegateOdPrcBrepModel_15 swigDelegate15;

  /// <summary>
  /// Called from native code. It wraps the raw protocol class pointer, runs the managed queryX,
  /// which may be an override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
  return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;  }

  /// <summary>
  /// Returns the raw native pointer of the class object that the managed isA produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not unwind into the native caller, so each one is caught and passed to
  /// OdPrcModule_Globals. OdError types keep their error object, while any other exception is
  /// reduced to its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception __e) {
      OdPrcModule_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Native code takes the drawable type as a plain int, so the enum is cast.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, each catch rethrows after reporting. A method that returns IntPtr
  /// must return or throw on every path, and the compiler cannot tell whether the reporting call
  /// returns.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception __e) {
      OdPrcModule_Globals.throw_native_exception_string(__e.ToString());
      throw __e;
    }
  }

  /// <summary>
  /// Same catch pattern as the copyFrom callback; the raw pointer is wrapped as an OdGsCache before
  /// the managed call.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception __e) {
      OdPrcModule_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object that the managed gsNode returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native traits pointer and returns the managed flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// Wraps the native world-draw pointer and passes the managed boolean result straight back.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr pWd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Void drawing callback: exceptions are reported through OdPrcModule_Globals instead of being
  /// rethrown here.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception __e) {
      OdPrcModule_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Receives the same viewport-draw pointer type as subViewportDraw, but returns the flags
  /// computed by the managed method.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Takes no arguments and returns the managed flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Wraps the stream pointer so a managed override of prcOut receives an OdPrcCompressedFiler, and
  /// reports failures with the same catch pattern.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      this.prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception __e) {
      OdPrcModule_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Mirror of the prcOut callback for reading from the stream.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      this.prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception __e) {
      OdPrcModule_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The virtual call dispatches to the subclass override whose presence caused this callback to be
  /// registered.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return this.prcType();
  }

  /// <summary>
  /// Parameter lists that GetMethod uses to find the exact overload. An empty array matches the
  /// parameterless method of that name.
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
  /// <summary>
  /// subViewportDraw and subViewportDrawLogicalFlags share this parameter list and are told apart
  /// only by name.
  /// </summary>
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
}
}
