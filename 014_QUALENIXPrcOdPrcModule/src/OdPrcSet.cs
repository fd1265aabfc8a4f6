/*
 * Wraps a native set object so managed code can create it, query its class, read its item ids,
 * stream it in and out and draw it. Each call goes through OdPrcModule_GlobalsPINVOKE and then
 * rethrows any exception the native side left pending. The native pointer lives in swigCPtr, and
 * Dispose clears it, deleting the native object only when the wrapper owns it. When a managed
 * subclass is built through the protected constructor, SwigDirectorConnect uses reflection to find
 * which virtual methods the subclass overrides and hands native code a delegate for each of those.
 * Overridable wrappers likewise call a separate explicit native entry point whenever such an
 * override exists.
 */
namespace QUALENIX.Prc.OdPrcModule {
	using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// The base receives the pointer converted by OdPrcSet_SWIGUpcast, while this class keeps the
/// unconverted pointer for calls made as the set type.
/// </summary>
public class OdPrcSet : OdPrcRepresentationItem {
  /// <summary>
  /// Handle to the native object as this class's type; it becomes a zero handle after Dispose, and
  /// getCPtr hands it to native calls.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcSet_SWIGUpcast(cPtr), cMemoryOwn) {
    // Pairing the pointer with this wrapper in a HandleRef keeps the wrapper from being collected
    // while a native call using the handle is in progress.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdPrcSet obj) {
    // A null wrapper becomes a zero handle, so native functions receive a null pointer rather than
    // a NullReferenceException being raised here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }


	/// <summary>
	/// Releases the native object once and then lets the base class release its own state.
	/// </summary>
	protected override void Dispose(bool disposing) {
    // Holding the lock lets repeated or concurrent Dispose calls see the cleared handle, so the
    // delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a second pass through this code cannot
          // delete the same native object again.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcSet(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so later calls pass a
        // null pointer instead of a stale one.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private object locker = new object();
  /// <summary>
  /// Reachable only from subclasses: it creates a new native object owned by this wrapper, then
  /// wires up the director callbacks. SwigDirectorConnect needs swigCPtr, which the chained
  /// constructor has already set.
  /// </summary>
  protected OdPrcSet() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcSet(), true) {
    // Checked before connecting callbacks, so a failed native construction is reported before any
    // delegates are registered.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcSet>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the type code, choosing the native entry point by whether a subclass overrides prcType
  /// with no parameters (swigMethodTypes15).
  /// </summary>
  public override uint prcType() {
    // For a plain OdPrcSet, GetMethod finds prcType declared on OdPrcSet itself; IsSubclassOf is
    // false for a type against itself, so OdPrcSet_prcType is called. For a subclass that
    // overrides prcType, the declaring type is the subclass, so the explicit entry point is used.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcSet_prcTypeSwigExplicitOdPrcSet(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcSet_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any native object pointer through OdPrcSet_cast; a null pObj reaches the native side
  /// as a zero handle via OdRxObject.getCPtr.
  /// </summary>
  public static OdPrcSet cast(OdRxObject pObj) {
    // Passes true as the second argument to Helpers.GetRXObject, where desc, isA and queryX pass
    // false.
    OdPrcSet ret = Helpers.GetRXObject<OdPrcSet>(OdPrcModule_GlobalsPINVOKE.OdPrcSet_cast(OdRxObject.getCPtr(pObj)), true, true);if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance; the class description comes straight from the native side.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcSet_desc(), false, true);if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Uses the parameterless signature in swigMethodTypes1 to detect a managed override of isA.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcSet_isASwigExplicitOdPrcSet(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcSet_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol class goes to native code as a handle, and the result is wrapped with the same
  /// flags as isA.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcSet_queryXSwigExplicitOdPrcSet(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcSet_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public way to obtain a new set, since the parameterless constructor is protected.
  /// </summary>
  public static OdPrcSet createObject() {
    OdPrcSet ret = Helpers.GetRXObject<OdPrcSet>(OdPrcModule_GlobalsPINVOKE.OdPrcSet_createObject(), true, true);if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through the given filer and returns nothing, so errors reach the caller only as the
  /// pending exception checked below.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcSet_prcOutSwigExplicitOdPrcSet(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcSet_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads through the given filer; the override check uses swigMethodTypes14, whose single
  /// parameter type is OdPrcCompressedFiler.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcSet_prcInSwigExplicitOdPrcSet(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcSet_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native id array with cMemoryOwn false, so disposing the returned wrapper does not
  /// delete the native array.
  /// </summary>
  public OdPrcObjectIdArray representationItem() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcSet_representationItem__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drawing hook; the uint result comes unchanged from whichever native entry point the override
  /// check selects.
  /// </summary>
  protected override uint subSetAttributes(OdGiDrawableTraits traits) {
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8) ? OdPrcModule_GlobalsPINVOKE.OdPrcSet_subSetAttributesSwigExplicitOdPrcSet(swigCPtr, OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcSet_subSetAttributes(swigCPtr, OdGiDrawableTraits.getCPtr(traits)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected override bool subWorldDraw(OdGiWorldDraw pWd) {
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9) ? OdPrcModule_GlobalsPINVOKE.OdPrcSet_subWorldDrawSwigExplicitOdPrcSet(swigCPtr, OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcSet_subWorldDraw(swigCPtr, OdGiWorldDraw.getCPtr(pWd)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer, so it can name the native class of an object before any
  /// wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcSet_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures handed to native code, with every object passed as a raw pointer. Index N
  /// matches swigDelegateN, swigMethodTypesN and the Nth delegate argument of
  /// OdPrcSet_director_connect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdPrcSet_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcSet_1();
  public delegate void SwigDelegateOdPrcSet_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdPrcSet_3();
  public delegate bool SwigDelegateOdPrcSet_4();
  public delegate global::System.IntPtr SwigDelegateOdPrcSet_5();
  public delegate void SwigDelegateOdPrcSet_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateOdPrcSet_7();
  public delegate uint SwigDelegateOdPrcSet_8(global::System.IntPtr traits);
  public delegate bool SwigDelegateOdPrcSet_9(global::System.IntPtr pWd);
  public delegate void SwigDelegateOdPrcSet_10(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdPrcSet_11(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdPrcSet_12();
  public delegate void SwigDelegateOdPrcSet_13(global::System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcSet_14(global::System.IntPtr pStream);
  public delegate uint SwigDelegateOdPrcSet_15();

  /// <summary>
  /// Instance fields hold the delegates passed to native code, keeping them reachable for as long
  /// as this wrapper is; each stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdPrcSet_0 swigDelegate0;
  private SwigDelegateOdPrcSet_1 swigDelegate1;
  private SwigDelegateOdPrcSet_2 swigDelegate2;
  private SwigDelegateOdPrcSet_3 swigDelegate3;
  private SwigDelegateOdPrcSet_4 swigDelegate4;
  private SwigDelegateOdPrcSet_5 swigDelegate5;
  private SwigDelegateOdPrcSet_6 swigDelegate6;
  private SwigDelegateOdPrcSet_7 swigDelegate7;
  private SwigDelegateOdPrcSet_8 swigDelegate8;
  private SwigDelegateOdPrcSet_9 swigDelegate9;
  private SwigDelegateOdPrcSet_10 swigDelegate10;
  private SwigDelegateOdPrcSet_11 swigDelegate11;
  private SwigDelegateOdPrcSet_12 swigDelegate12;
  private SwigDelegateOdPrcSet_13 swigDelegate13;
  private SwigDelegateOdPrcSet_14 swigDelegate14;
  private SwigDelegateOdPrcSet_15 swigDelegate15;

  /// <summary>
  /// For each of the sixteen overridable methods, creates a delegate only when the runtime type
  /// overrides it, then registers all sixteen slots with the native object.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdPrcSet_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdPrcSet_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdPrcSet_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdPrcSet_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdPrcSet_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdPrcSet_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdPrcSet_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdPrcSet_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdPrcSet_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdPrcSet_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdPrcSet_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdPrcSet_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdPrcSet_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdPrcSet_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdPrcSet_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdPrcSet_15(SwigDirectorMethodprcType);
    // Arguments are in index order 0 to 15; a slot whose method is not overridden is passed as
    // null.
    OdPrcModule_GlobalsPINVOKE.OdPrcSet_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact name and parameter types, public or not,
  /// instance only. It is true only when the method is declared on a strict subclass of OdPrcSet.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    return GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdPrcSet));
  }

  /// <summary>
  /// Wraps the native pointer with GetRXObject(..., false, false), calls the virtual queryX, and
  /// hands back the raw handle of the result, which is zero for a null result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are not allowed to escape into native code. OdEdEmptyInput, OdEdOtherInput and
  /// OdError go to throw_native_OdError, and anything else is passed as its ToString text to
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to fit the int-returning delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The immediately invoked Func lets every catch branch end in a throw, so the non-void method
  /// has a return or throw on every path after the native throw helper runs.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new System.Func<global::System.IntPtr>(() =>
    {
      try {
        // A null id() result yields a zero handle through OdDbStub.getCPtr.
        var nref_ret = OdDbStub.getCPtr(id());
        return nref_ret.Handle;
      } catch (OdEdEmptyInput ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdEdOtherInput ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdError ex) {
        OdPrcModule_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (global::System.Exception ex) {
        OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      } 
  })();
  }

  /// <summary>
  /// Same exception routing as the copyFrom callback; the cache pointer is wrapped with
  /// GetRXObject(..., false, false) before setGsNode is called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the current cache, which is zero when gsNode() returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Unlike the void callbacks, this and the next callback have no try block around the managed
  /// call.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr traits) {
    return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr pWd) {
    return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Same exception routing as the other void callbacks before subViewportDraw is called with the
  /// wrapped viewport.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr vd) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    } catch (OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport pointer and returns the managed flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The stream wrapper built here passes false as GetRXObject's second argument, as the other
  /// callbacks do, and exceptions are routed to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Mirror of the prcOut callback for reading.
  /// </summary>
  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the managed override's type code directly to native code.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  // Method signatures generated by SWIG to be used in director methods
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array makes GetMethod match only the parameterless overload of that name.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiWorldDraw) };
  /// <summary>
  /// Entries 10 and 11 share a parameter type but belong to different method names, so both are
  /// still needed.
  /// </summary>
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  /// <summary>
  /// Entries 13 and 14 likewise share OdPrcCompressedFiler and are told apart by the prcOut and
  /// prcIn names.
  /// </summary>
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  };
}

}
