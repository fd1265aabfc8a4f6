/*
 * Wraps a native picture-pattern object in a managed class so that native code and C# subclasses
 * can call each other in both directions. Each override forwards to a native entry point through
 * the handle in swigCPtr. When a subclass redeclares the method, the variant ending in
 * SwigExplicitOdPrcPicturePattern is called; otherwise the ordinary one is. The protected
 * constructor creates a native instance and then calls SwigDirectorConnect, which builds delegates
 * only for the methods a subclass overrides and passes all sixteen slots to native code, which
 * calls back through the SwigDirectorMethod callbacks. After every native call, a pending native
 * exception is rethrown as a managed one.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native dispatch for this type is handled here, while OdPrcFillPattern holds its own upcast view
/// of the same native object.
/// </summary>
public class OdPrcPicturePattern : OdPrcFillPattern {
  /// <summary>
  /// Handle to the native object as this exact type, which getCPtr returns to callers. Dispose
  /// resets it to a zero handle, and that zero is the signal that the native side is already
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable method, indexed 0 to 15 to match swigMethodTypesN and
  /// the SwigDelegateOdPrcPicturePattern_N types. They are held in fields so the garbage collector
  /// keeps them alive while native code holds function pointers to them. A slot stays null when the
  /// subclass does not override that method.
  /// </summary>
  private SwigDelegateOdPrcPicturePattern_0 swigDelegate0;
  private SwigDelegateOdPrcPicturePattern_1 swigDelegate1;
  private SwigDelegateOdPrcPicturePattern_2 swigDelegate2;
  private SwigDelegateOdPrcPicturePattern_3 swigDelegate3;
  private SwigDelegateOdPrcPicturePattern_4 swigDelegate4;
  private SwigDelegateOdPrcPicturePattern_5 swigDelegate5;
  private SwigDelegateOdPrcPicturePattern_6 swigDelegate6;
  private SwigDelegateOdPrcPicturePattern_7 swigDelegate7;
  private SwigDelegateOdPrcPicturePattern_8 swigDelegate8;
  private SwigDelegateOdPrcPicturePattern_9 swigDelegate9;
  private SwigDelegateOdPrcPicturePattern_10 swigDelegate10;
  private SwigDelegateOdPrcPicturePattern_11 swigDelegate11;
  private SwigDelegateOdPrcPicturePattern_12 swigDelegate12;
  private SwigDelegateOdPrcPicturePattern_13 swigDelegate13;
  private SwigDelegateOdPrcPicturePattern_14 swigDelegate14;
  private SwigDelegateOdPrcPicturePattern_15 swigDelegate15;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcPicturePattern(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcPicturePattern obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();
  /// <summary>
  /// Releases this wrapper's native side, then always runs the base disposal so the base class can
  /// clear its own handle as well.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The native object is deleted only when this wrapper owns it; wrappers built with
        // cMemoryOwn false just drop the handle.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose call reaches this branch
          // at most once and never deletes twice.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcPicturePattern(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// For subclasses only. It creates a fresh native instance owned by this wrapper (ownership flag
  /// true).
  /// </summary>
  protected OdPrcPicturePattern() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcPicturePattern(), true) {
    // A failure in native creation surfaces here, before any callbacks are wired to a half-built
    // object.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting must follow construction because the reflection checks use the runtime type of
    // the subclass instance.
    SwigDirectorConnect();
    // The wrapper, which now holds the connected delegates, is passed to
    // DelegateHolder.OnHoldSwigDirectorDelegates.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager sharedMemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    sharedMemoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// If a subclass declares its own prcType(), the reflection check is true and the explicit native
  /// entry is called; otherwise the ordinary entry is called. For a plain instance of this class,
  /// the check finds the method declared here, which is not a subclass of itself, so the ordinary
  /// entry runs.
  /// </summary>
  public override uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_prcTypeSwigExplicitOdPrcPicturePattern(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pObj handle is passed to the native cast, and the resulting pointer is wrapped with true
  /// as the second GetRXObject argument, as createObject does. desc, isA and queryX pass false
  /// there instead.
  /// </summary>
  public static OdPrcPicturePattern cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcPicturePattern ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPicturePattern>(OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared with new because it is static and hides the base class desc() instead of overriding
  /// it.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // The choice between entries happens inside the GetRXObject argument, so the returned class
    // pointer is wrapped the same way on both paths.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_isASwigExplicitOdPrcPicturePattern(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // A null protocolClass reaches native code as a zero pointer through OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_queryXSwigExplicitOdPrcPicturePattern(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcPicturePattern createObject() {
    // Static factory that creates the native object directly, without the subclass callback wiring
    // that the protected constructor performs.
    OdPrcPicturePattern ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPicturePattern>(OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Serialises through the given filer. The dispatch rule is the same as for prcType, but there is
  /// no return value.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_prcOutSwigExplicitOdPrcPicturePattern(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads state from the given filer, with the same explicit-or-ordinary dispatch as prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_prcInSwigExplicitOdPrcPicturePattern(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d sizeOfVpattern() {
    // No override check is made here, so this call always goes to the ordinary native entry. The
    // returned pointer is wrapped with false as the OdGeVector2d ownership flag.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_sizeOfVpattern__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcMarkupTess tessellationData() {
    // Also non-virtual on the managed side: it always calls the single native entry, and the
    // result is wrapped with true as the second GetRXObject argument.
    OdPrcMarkupTess ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMarkupTess>(OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_tessellationData(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drawing hooks. Each one checks whether a subclass redeclares it and then picks the matching
  /// native entry.
  /// </summary>
  protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_subSetAttributesSwigExplicitOdPrcPicturePattern(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_subWorldDrawSwigExplicitOdPrcPicturePattern(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The viewport-draw hook follows the same selection, but returns nothing to the caller.
  /// </summary>
  protected override void subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw pVd) {
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_subViewportDrawSwigExplicitOdPrcPicturePattern(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw.getCPtr(pVd));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_subViewportDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw.getCPtr(pVd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be called without a wrapper instance for that
  /// pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only where the subclass overrides the method and leaves the other slots
  /// null. All sixteen are then passed in one native call whose argument order must match the
  /// indices 0 to 15. For example, a subclass that overrides only subWorldDraw and prcType ends up
  /// with swigDelegate9 and swigDelegate15 set and the rest null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcPicturePattern_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcPicturePattern_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcPicturePattern_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcPicturePattern_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcPicturePattern_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcPicturePattern_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcPicturePattern_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcPicturePattern_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcPicturePattern_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcPicturePattern_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcPicturePattern_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcPicturePattern_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcPicturePattern_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcPicturePattern_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcPicturePattern_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcPicturePattern_15(SwigDirectorMethodprcType);
    // Native code receives all sixteen slots in index order, null ones included.
    OdPrcModule_GlobalsPINVOKE.OdPrcPicturePattern_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Matches by exact name and parameter types, across public and non-public instance members of
    // the runtime type, so a same-named overload with other parameters is not picked.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for OdPrcPicturePattern itself, so a method declared here or in a base
    // class yields false. Only a declaration in a class derived from this one yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcPicturePattern));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code. The incoming pointer is wrapped with false flags, the managed
  /// queryX is called, and the handle of the result is returned; a null result becomes a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Each managed exception is passed to a native-throw helper so that it is raised on the native
  /// side of the callback. The three Od exception types go through throw_native_OdError, and any
  /// other exception goes through throw_native_exception_string with its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The managed enum result is converted to int, matching the int return of delegate type 3.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
      // Returns the handle of the OdDbStub that id() yields, with the same exception hand-off to
      // native code as the other wrapped callbacks.
      return ((Func<IntPtr>)(() => {
          try {
              IntPtr __result;
              global::System.Runtime.InteropServices.HandleRef tmp_cresult = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
              __result = tmp_cresult.Handle;
              return __result;
          } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              OdPrcModule_Globals.throw_native_OdError(e);
              throw e;
          } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              OdPrcModule_Globals.throw_native_OdError(e);
              throw e;
          } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              OdPrcModule_Globals.throw_native_OdError(e);
              throw e;
          } catch (Exception e) {
              OdPrcModule_Globals.throw_native_exception_string(e.ToString());
              throw e;
          }
      }))();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // The raw node pointer is wrapped as OdGsCache with false flags before the managed setGsNode
      // is called.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the handle of the managed gsNode() result; a null node becomes a zero pointer
    // through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    // The traits pointer from native code is wrapped with false flags, then passed to the
    // overridable subSetAttributes.
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr pWd) {
    // The same pattern applies to world drawing: wrap the pointer, call the override, and return
    // its bool result as is.
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Viewport drawing returns nothing, so the only outcome native code sees is a translated
  /// exception.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr pVd) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(pVd, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Both this method and subViewportDraw wrap the same OdGiViewportDraw type, but they fill
    // different delegate slots, 11 and 10.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // No arguments to convert, so the managed result is returned directly.
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      // The filer pointer is wrapped as OdPrcCompressedFiler with false flags. Exceptions are
      // handed to native code as in copyFrom.
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      // Reading mirrors prcOut: it wraps the filer and calls the managed prcIn, with the same
      // exception hand-off.
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    // Slot 15 callback that returns the managed prcType() value as is.
    return prcType();
  }

  /// <summary>
  /// Parameter-type lists that SwigDerivedClassHasMethod uses for exact overload matching; index N
  /// belongs to slot N. An empty array matches only a parameterless overload of that name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  /// <summary>
  /// Entries 10 and 11 hold the same type but serve different method names, so the name passed with
  /// each array tells them apart.
  /// </summary>
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes15 = new Type[]{  };

  /// <summary>
  /// Native-facing signatures, in which object arguments and results travel as raw IntPtr values.
  /// Index N must stay aligned with swigDelegateN, swigMethodTypesN and the argument order of the
  /// native connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcPicturePattern_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcPicturePattern_1();
  public delegate void SwigDelegateOdPrcPicturePattern_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcPicturePattern_3();
  public delegate bool SwigDelegateOdPrcPicturePattern_4();
  public delegate IntPtr SwigDelegateOdPrcPicturePattern_5();
  public delegate void SwigDelegateOdPrcPicturePattern_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcPicturePattern_7();
  public delegate uint SwigDelegateOdPrcPicturePattern_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcPicturePattern_9(IntPtr pWd);
  public delegate void SwigDelegateOdPrcPicturePattern_10(IntPtr pVd);
  public delegate uint SwigDelegateOdPrcPicturePattern_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcPicturePattern_12();
  public delegate void SwigDelegateOdPrcPicturePattern_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcPicturePattern_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcPicturePattern_15();
}
}
