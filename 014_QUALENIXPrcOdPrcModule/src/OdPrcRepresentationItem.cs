/*
 * Wraps a native PRC representation item behind a managed handle and forwards each call through
 * the OdPrcModule_GlobalsPINVOKE entry points. After each native call it rethrows any exception
 * the native side left pending. It also lets a C# subclass override native virtual methods. The
 * protected constructor builds the native object, uses reflection to find which methods the
 * subclass overrides, and gives the native side one callback delegate for each of them. The
 * SwigDirectorMethod callbacks wrap the native pointers they receive, call the managed override,
 * and return the result or forward any exception to the native side.
 */
namespace QUALENIX.Prc.OdPrcModule {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class gets the upcast pointer, while this class keeps the original pointer in swigCPtr
/// for its own entry points.
/// </summary>
public class OdPrcRepresentationItem : OdPrcRepresentationItemContent {
  /// <summary>
  /// Native pointer passed to this type's entry points. As a HandleRef it keeps this wrapper
  /// reachable for the length of each native call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable method, numbered to match swigMethodTypesN and the
  /// SwigDelegate types. Each is set only when the subclass overrides that method, and the rest
  /// stay null when passed to director_connect. Keeping them in fields stops the garbage collector
  /// from reclaiming them while native code may still call through them.
  /// </summary>
  private SwigDelegateOdPrcRepresentationItem_0 swigDelegate0;
  private SwigDelegateOdPrcRepresentationItem_1 swigDelegate1;
  private SwigDelegateOdPrcRepresentationItem_2 swigDelegate2;
  private SwigDelegateOdPrcRepresentationItem_3 swigDelegate3;
  private SwigDelegateOdPrcRepresentationItem_4 swigDelegate4;
  private SwigDelegateOdPrcRepresentationItem_5 swigDelegate5;
  private SwigDelegateOdPrcRepresentationItem_6 swigDelegate6;
  private SwigDelegateOdPrcRepresentationItem_7 swigDelegate7;
  private SwigDelegateOdPrcRepresentationItem_8 swigDelegate8;
  private SwigDelegateOdPrcRepresentationItem_9 swigDelegate9;
  private SwigDelegateOdPrcRepresentationItem_10 swigDelegate10;
  private SwigDelegateOdPrcRepresentationItem_11 swigDelegate11;
  private SwigDelegateOdPrcRepresentationItem_12 swigDelegate12;
  private SwigDelegateOdPrcRepresentationItem_13 swigDelegate13;
  private SwigDelegateOdPrcRepresentationItem_14 swigDelegate14;
  private SwigDelegateOdPrcRepresentationItem_15 swigDelegate15;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native object. cMemoryOwn decides whether Dispose later deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcRepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so callers can pass null objects to
  /// native entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcRepresentationItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance stops two concurrent Dispose calls from both seeing a nonzero handle
    // and both deleting the object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose finds the flag false and
          // does not delete a second time.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcRepresentationItem(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so later calls see an empty
        // pointer rather than a released one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs in every case, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Constructor for managed subclasses: it creates a new native object that this wrapper owns and
  /// then wires the callbacks. The pending-exception check comes first, and only then does
  /// SwigDirectorConnect pass swigCPtr to the native side. The delegates are registered with
  /// DelegateHolder only after SwigDirectorConnect has created them.
  /// </summary>
  protected OdPrcRepresentationItem() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcRepresentationItem(), true) {
    // Native failures are recorded rather than thrown across the boundary. This check turns a
    // recorded failure into a managed exception, and the same check follows every native call in
    // this class.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    var director = this.GetType() != typeof(OdPrcRepresentationItem);
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcRepresentationItem>(this);
      var memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// If a subclass overrides prcType, this method uses the SwigExplicit entry point, which runs the
  /// native implementation directly. The plain entry would dispatch back through the director into
  /// the override, so base.prcType() called from an override would loop. isA, queryX, prcOut, prcIn
  /// and subWorldDraw make the same choice.
  /// </summary>
  public override uint prcType() {
    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_prcTypeSwigExplicitOdPrcRepresentationItem(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic RX object to this type through the native cast. A null pObj is sent as a
  /// zero handle by getCPtr.
  /// </summary>
  public static OdPrcRepresentationItem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcRepresentationItem>(OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static descriptor of the type itself. isA, by contrast, is virtual and reports the class of
  /// this particular instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_isASwigExplicitOdPrcRepresentationItem(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass crosses as a handle, and the returned native pointer is wrapped through
  /// Helpers.GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_queryXSwigExplicitOdPrcRepresentationItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the object through the native factory and wraps it with Helpers.GetRXObject.
  /// SwigDirectorConnect does not run on this path.
  /// </summary>
  public static OdPrcRepresentationItem createObject() {
    OdPrcRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcRepresentationItem>(OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this item to the compressed filer. The SwigExplicit routing works as described at
  /// prcType.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_prcOutSwigExplicitOdPrcRepresentationItem(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this item from the compressed filer. The SwigExplicit routing works as described at
  /// prcType.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_prcInSwigExplicitOdPrcRepresentationItem(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native user data with false as the second constructor argument, whereas read and
  /// getReferenceToBodyId pass true.
  /// </summary>
  public OdPrcUserData userData() {
    OdPrcUserData ret = new OdPrcUserData(OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_userData__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance: it reads one item reference from the stream and returns its
  /// object id.
  /// </summary>
  public static OdPrcObjectId read(OdPrcCompressedFiler pStream) {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_read(OdPrcCompressedFiler.getCPtr(pStream)), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's array in place from the stream. The raw Handle of the array is passed, not
  /// its HandleRef.
  /// </summary>
  public static void readArray(OdPrcObjectIdArray array, OdPrcCompressedFiler pStream) {
    OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_readArray(OdPrcObjectIdArray.getCPtr(array).Handle, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stores a reference to the body on the native item. getReferenceToBodyId returns that reference
  /// as an object id, not as a body wrapper.
  /// </summary>
  public void setReferenceToBody(OdPrcBody pBody) {
    OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_setReferenceToBody(swigCPtr, OdPrcBody.getCPtr(pBody));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcObjectId getReferenceToBodyId() {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_getReferenceToBodyId(swigCPtr), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected drawing hook whose bool result comes straight from the native or the explicit call.
  /// </summary>
  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9) ? OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_subWorldDrawSwigExplicitOdPrcRepresentationItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than swigCPtr, so it is static and needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers callbacks only for overridden methods. Example: for a subclass that overrides only
  /// prcType, swigDelegate15 is set and the other fifteen delegates go to the native side as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcRepresentationItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcRepresentationItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcRepresentationItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcRepresentationItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcRepresentationItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcRepresentationItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcRepresentationItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcRepresentationItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcRepresentationItem_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcRepresentationItem_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcRepresentationItem_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcRepresentationItem_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcRepresentationItem_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcRepresentationItem_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcRepresentationItem_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcRepresentationItem_15(SwigDirectorMethodprcType);
    // Passes all sixteen slots, 0 to 15, in order. That order has to match the parameters of the
    // native director_connect.
    OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the instance method on the runtime type with exactly the given parameter types,
  /// public or non-public, and reports whether it is declared below this class. Example: in a
  /// subclass Foo that overrides prcType, DeclaringType is Foo, so IsSubclassOf returns true. On a
  /// plain OdPrcRepresentationItem the method is declared here, and IsSubclassOf of the class
  /// itself is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcRepresentationItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback: it wraps the incoming pointer, calls the virtual queryX (the
  /// override), and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class that the managed isA override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch everything and hand it to the native side, so a managed exception is not
  /// left to unwind through native frames. OdError types go through throw_native_OdError, and any
  /// other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// The enum result is cast to int to match the delegate's int return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the managed isPersistent result straight back.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try/catch sits in an immediately invoked Func so that it can produce a value. Each handler
  /// ends in throw e because the lambda must return or throw on every path, and the compiler cannot
  /// tell that the native forwarding call does not return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new Func<IntPtr>(() => { try { HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()); return ret.Handle;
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
    } }))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards failures to the native side in the same way as
  /// the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw handle of the cache that the managed gsNode override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer and returns the override's flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// Like the other value-returning callbacks except id, this one has no try/catch.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr pWd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Wraps the viewport pointer and forwards failures to the native side in the same way as the
  /// copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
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
  /// Takes the same viewport wrapper as subViewportDraw but returns the override's flags.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless flag query passed straight through.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Runs when native serialization reaches an overridden prcOut. The filer is wrapped with the
  /// same arguments as the other incoming pointers.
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
  /// Runs when native deserialization reaches an overridden prcIn, with the same exception
  /// forwarding as prcOut.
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
  /// Lets native code read the type code from a managed prcType override.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Signatures seen by native code: every object crosses as IntPtr and the enum crosses as int.
  /// The numbering matches swigDelegateN and swigMethodTypesN.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcRepresentationItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcRepresentationItem_1();
  public delegate void SwigDelegateOdPrcRepresentationItem_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcRepresentationItem_3();
  public delegate bool SwigDelegateOdPrcRepresentationItem_4();
  public delegate IntPtr SwigDelegateOdPrcRepresentationItem_5();
  public delegate void SwigDelegateOdPrcRepresentationItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcRepresentationItem_7();
  public delegate uint SwigDelegateOdPrcRepresentationItem_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcRepresentationItem_9(IntPtr pWd);
  public delegate void SwigDelegateOdPrcRepresentationItem_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcRepresentationItem_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcRepresentationItem_12();
  public delegate void SwigDelegateOdPrcRepresentationItem_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcRepresentationItem_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcRepresentationItem_15();

  /// <summary>
  /// Parameter lists for the reflection lookup, where index N belongs to the method checked with
  /// swigMethodTypesN in SwigDirectorConnect. An empty array selects only the parameterless
  /// overload, so an overload with parameters is not taken for an override.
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
  /// <summary>
  /// Lists 10 and 11 share the same parameter type. The method names passed with them keep the two
  /// lookups apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  };
}
}
