/*
 * Wraps a native markup linked item for .NET, sending each property and virtual call through
 * P/Invoke entry points and turning any pending native error into a managed exception after the
 * call. An instance either adopts an existing native pointer, or, when a managed subclass builds
 * it through the protected constructor, creates a native object that it owns. For sixteen virtual
 * methods, reflection decides whether the runtime type overrides them. Overridden ones get a
 * callback delegate, which SwigDirectorConnect hands to native code, and managed calls to them go
 * to an explicit native entry point. The callback methods turn raw pointers into wrapper objects,
 * call the virtual member, and pass results or forwarded errors back as raw values.
 */
namespace QUALENIX.Prc.OdPrcModule {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Keeps two views of one native object: the base wrapper holds the upcast pointer, while swigCPtr
/// holds the pointer as this type, and every entry point in this class receives swigCPtr.
/// </summary>
public class OdPrcMarkupLinkedItem : OdPrcContentExtendedEntityReference {
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable virtual method, numbered as in the swigMethodTypes arrays and the
  /// connect call. A field stays null unless the runtime type overrides that method. Storing the
  /// delegates in fields keeps them reachable, and so not collected, for as long as this wrapper is
  /// reachable.
  /// </summary>
  SwigDelegateOdPrcMarkupLinkedItem_0 swigDelegate0;
  SwigDelegateOdPrcMarkupLinkedItem_1 swigDelegate1;
  SwigDelegateOdPrcMarkupLinkedItem_2 swigDelegate2;
  SwigDelegateOdPrcMarkupLinkedItem_3 swigDelegate3;
  SwigDelegateOdPrcMarkupLinkedItem_4 swigDelegate4;
  SwigDelegateOdPrcMarkupLinkedItem_5 swigDelegate5;
  SwigDelegateOdPrcMarkupLinkedItem_6 swigDelegate6;
  SwigDelegateOdPrcMarkupLinkedItem_7 swigDelegate7;
  SwigDelegateOdPrcMarkupLinkedItem_8 swigDelegate8;
  SwigDelegateOdPrcMarkupLinkedItem_9 swigDelegate9;
  SwigDelegateOdPrcMarkupLinkedItem_10 swigDelegate10;
  SwigDelegateOdPrcMarkupLinkedItem_11 swigDelegate11;
  SwigDelegateOdPrcMarkupLinkedItem_12 swigDelegate12;
  SwigDelegateOdPrcMarkupLinkedItem_13 swigDelegate13;
  SwigDelegateOdPrcMarkupLinkedItem_14 swigDelegate14;
  SwigDelegateOdPrcMarkupLinkedItem_15 swigDelegate15;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMarkupLinkedItem(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMarkupLinkedItem obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer rather
    // than the call failing on a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Runs under a lock on this instance so two threads cannot both delete the native object.
    // Ownership is cleared before the delete, and the handle is zeroed afterwards. A second call
    // therefore skips the native part and only reaches the base again, while a non-owning wrapper
    // just forgets the pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcMarkupLinkedItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used by managed subclasses: creates a fresh native object that this wrapper owns. Only after
  /// the native error check does it connect the callbacks and pass this instance to DelegateHolder.
  /// Connecting must come after construction because it needs swigCPtr and the runtime type.
  /// </summary>
  protected OdPrcMarkupLinkedItem() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMarkupLinkedItem(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mtransaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override uint prcType() {
    // When the runtime type overrides prcType, the explicit entry point runs the native class's
    // own implementation. The plain entry point dispatches virtually and could route back through
    // the callback to the managed override, which would loop when the override calls base.
    uint result = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_prcTypeSwigExplicitOdPrcMarkupLinkedItem(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_prcType(swigCPtr));
    // Native errors are recorded rather than thrown across the boundary. This check turns one
    // recorded during the call into a managed exception, and the same check follows every native
    // call in this class.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return result;
  }

  public static OdPrcMarkupLinkedItem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks native code to cast pObj to this type and wraps the result; a null pObj goes in as a
    // zero pointer through getCPtr. GetRXObject receives true, true here and in createObject, but
    // false, true in desc, isA and queryX.
    OdPrcMarkupLinkedItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <OdPrcMarkupLinkedItem>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so it needs no instance: it returns the class descriptor of this native type. isA
    // below instead asks the object itself.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Chooses between the explicit and virtual entry point by the same override rule as prcType,
    // then wraps the returned descriptor.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_isASwigExplicitOdPrcMarkupLinkedItem(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // protocolClass is passed as its native handle, a zero pointer if it is null, and the same
    // override rule as prcType picks the entry point.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_queryXSwigExplicitOdPrcMarkupLinkedItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public static OdPrcMarkupLinkedItem createObject() {
    // Unlike the protected constructor, this path does not call SwigDirectorConnect itself: the
    // native factory creates the object and GetRXObject wraps it.
    OdPrcMarkupLinkedItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <OdPrcMarkupLinkedItem>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Hands pStream to native code as a handle. The override check picks the explicit or virtual
    // entry point as in prcType, and prcIn below mirrors this for the other direction.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_prcOutSwigExplicitOdPrcMarkupLinkedItem(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_prcInSwigExplicitOdPrcMarkupLinkedItem(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public OdPrcUserData userData() {
    // The wrapper is built with ownership false, so by the rule in Dispose, disposing it does not
    // delete the native user data.
    OdPrcUserData ret = new OdPrcUserData(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_userData__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Each setter and getter pair below maps one native boolean flag. Nothing is cached on the
  /// managed side, so every read goes to the native object.
  /// </summary>
  public void setLeaderDeleteControl(bool leader_delete_control) {
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_setLeaderDeleteControl(swigCPtr, leader_delete_control);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public bool leaderDeleteControl() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_leaderDeleteControl(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public void setLeaderShowControl(bool leader_show_control) {
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_setLeaderShowControl(swigCPtr, leader_show_control);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public bool leaderShowControl() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_leaderShowControl(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public void setMarkupDeleteControl(bool markup_delete_control) {
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_setMarkupDeleteControl(swigCPtr, markup_delete_control);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public bool markupDeleteControl() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_markupDeleteControl(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public void setMarkupShowControl(bool markup_show_control) {
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_setMarkupShowControl(swigCPtr, markup_show_control);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public bool markupShowControl() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_markupShowControl(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    // Same override rule as prcType. pWd is passed as its native handle.
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_subWorldDrawSwigExplicitOdPrcMarkupLinkedItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Static and pointer based, so it can ask for the native class name of a raw pointer without a
  /// wrapper; ptr is passed on unchecked.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Builds a callback delegate only for the methods that the runtime type overrides. It then
  /// passes all sixteen fields to native code in a fixed order, with null in the slots that have no
  /// delegate. The order must match the delegate numbers, the swigMethodTypes arrays and the native
  /// connect signature; moving one without the others puts a callback in the wrong slot. Example: a
  /// subclass that overrides only prcType sets delegate 15 and passes fifteen nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMarkupLinkedItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMarkupLinkedItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMarkupLinkedItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcMarkupLinkedItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcMarkupLinkedItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcMarkupLinkedItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcMarkupLinkedItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcMarkupLinkedItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcMarkupLinkedItem_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcMarkupLinkedItem_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcMarkupLinkedItem_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcMarkupLinkedItem_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcMarkupLinkedItem_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcMarkupLinkedItem_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcMarkupLinkedItem_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcMarkupLinkedItem_15(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLinkedItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type by name and exact parameter types, including
    // non-public instance methods. Example: for a plain OdPrcMarkupLinkedItem, prcType is declared
    // here, and IsSubclassOf of its own type is false, so the plain entry point is used. For a
    // subclass that overrides prcType, the declaring type is that subclass and the result is true.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMarkupLinkedItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the raw protocol class pointer, calls the virtual queryX so an
  /// override runs, and returns the result's handle. Like the other value-returning callbacks
  /// except id, it has no try block, so a managed exception is not passed to the throw_native
  /// helpers.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls the virtual isA, which reaches the override, and returns its descriptor as a raw
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not let through into native code. OdEdEmptyInput, OdEdOtherInput and
  /// OdError are forwarded through throw_native_OdError, and any other exception is forwarded as
  /// its text through throw_native_exception_string. C# rejects a base-type clause before a derived
  /// one, so the narrow handlers stay first.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// The enum returned by drawableType is cast to int, the type the native callback declares.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The body is a lambda that must return a value, so each catch forwards the error to native
    // code and then throws it again. Without the second throw, that path would end without a value
    // and would not compile. On success, the stub's handle goes back as a raw pointer.
    IntPtr tmp = new Func<IntPtr>(() => {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e); throw e;
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString()); throw e;
    };
    }).Invoke();
    return tmp;
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    // Wraps the raw cache pointer and calls the virtual setGsNode, with errors forwarded in the
    // same way as in the copyFrom callback.
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the handle of whatever cache the override reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    // Wraps the traits pointer and returns the override's flags unchanged.
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr pWd) {
    // Wraps the world draw pointer and returns the override's result directly, with no error
    // forwarding.
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    // Wraps the viewport draw pointer, with errors forwarded as in the copyFrom callback.
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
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

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Wraps the viewport draw pointer and returns the override's flags unchanged.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the override's flags unchanged.
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    // The raw stream pointer is wrapped for the call and errors are forwarded as in the copyFrom
    // callback; the prcIn callback below does the same.
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <OdPrcCompressedFiler>(pStream, false, false));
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

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject <OdPrcCompressedFiler>(pStream, false, false));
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

  private uint SwigDirectorMethodprcType() {
    // Returns the override's type code as uint.
    return prcType();
  }

  /// <summary>
  /// Signatures as native code sees them: objects travel as IntPtr, the drawable type as int, and
  /// flags or type codes as uint. Delegate N pairs with swigMethodTypesN and with slot N of the
  /// connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcMarkupLinkedItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcMarkupLinkedItem_1();
  public delegate void SwigDelegateOdPrcMarkupLinkedItem_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcMarkupLinkedItem_3();
  public delegate bool SwigDelegateOdPrcMarkupLinkedItem_4();
  public delegate IntPtr SwigDelegateOdPrcMarkupLinkedItem_5();
  public delegate void SwigDelegateOdPrcMarkupLinkedItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcMarkupLinkedItem_7();
  public delegate uint SwigDelegateOdPrcMarkupLinkedItem_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcMarkupLinkedItem_9(IntPtr pWd);
  public delegate void SwigDelegateOdPrcMarkupLinkedItem_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcMarkupLinkedItem_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcMarkupLinkedItem_12();
  public delegate void SwigDelegateOdPrcMarkupLinkedItem_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcMarkupLinkedItem_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcMarkupLinkedItem_15();

  /// <summary>
  /// Parameter type lists for the reflection lookup, one per delegate number. Each must match the
  /// virtual method's parameters exactly, or GetMethod finds a different overload or none. An empty
  /// array selects the parameterless form.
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
