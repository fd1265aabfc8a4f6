/*
 * Wraps a native single-wire body object in a managed class. Each call goes through an entry point
 * on OdPrcModule_GlobalsPINVOKE, and any native error left pending is rethrown afterwards. A
 * virtual method picks between an explicit entry point and the normal dispatching one, based on
 * whether a managed subclass overrides it (checked by reflection). For subclasses built through
 * the protected constructor, SwigDirectorConnect hands native code one delegate per overridden
 * method. Native virtual calls then come back through the SwigDirectorMethod trampolines, which
 * wrap raw pointers and route managed exceptions to native error reporting. swigCPtr holds the
 * native pointer until Dispose clears it.
 */
namespace QUALENIX.Prc.OdPrcModule {
using System;
using System.Runtime.InteropServices;

public class OdPrcSingleWireBody : OdPrcBody {
  /// <summary>
  /// Native pointer as this class sees it; the base class is given the upcast pointer instead, so
  /// the two can differ. It becomes a zero handle after Dispose, and that is what the guard in
  /// Dispose tests.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates stay referenced by these fields for as long as this wrapper lives, because
  /// native code keeps calling them after SwigDirectorConnect returns. A field stays null when its
  /// method is not overridden.
  /// </summary>
  private SwigDelegateOdPrcSingleWireBody_0 swigDelegate0;
  private SwigDelegateOdPrcSingleWireBody_1 swigDelegate1;
  private SwigDelegateOdPrcSingleWireBody_2 swigDelegate2;
  private SwigDelegateOdPrcSingleWireBody_3 swigDelegate3;
  private SwigDelegateOdPrcSingleWireBody_4 swigDelegate4;
  private SwigDelegateOdPrcSingleWireBody_5 swigDelegate5;
  private SwigDelegateOdPrcSingleWireBody_6 swigDelegate6;
  private SwigDelegateOdPrcSingleWireBody_7 swigDelegate7;
  private SwigDelegateOdPrcSingleWireBody_8 swigDelegate8;
  private SwigDelegateOdPrcSingleWireBody_9 swigDelegate9;
  private SwigDelegateOdPrcSingleWireBody_10 swigDelegate10;
  private SwigDelegateOdPrcSingleWireBody_11 swigDelegate11;
  private SwigDelegateOdPrcSingleWireBody_12 swigDelegate12;
  private SwigDelegateOdPrcSingleWireBody_13 swigDelegate13;
  private SwigDelegateOdPrcSingleWireBody_14 swigDelegate14;
  private SwigDelegateOdPrcSingleWireBody_15 swigDelegate15;
  private SwigDelegateOdPrcSingleWireBody_16 swigDelegate16;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base receives the pointer
  /// converted by OdPrcSingleWireBody_SWIGUpcast, while swigCPtr keeps the original pointer. The
  /// attribute hides this constructor from editor completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcSingleWireBody(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, which keeps the wrapper alive for the duration
    // of any native call that receives it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any entry point that takes getCPtr
  /// hands native code a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcSingleWireBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises concurrent disposes. swigCMemOwn is cleared before the delete, so a second
  /// Dispose finds the handle already zero and deletes nothing. The handle is cleared even when
  /// this wrapper never owned the memory. base.Dispose runs in every case so the base can release
  /// its own pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcSingleWireBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Only subclasses use this constructor. It creates a fresh native object owned by this wrapper.
  /// SwigDirectorConnect must run after creation because it passes swigCPtr to native code; a
  /// pending native error thrown first stops the connection from happening.
  /// </summary>
  protected OdPrcSingleWireBody() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcSingleWireBody(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcSingleWireBody>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction curr = memoryManager.GetCurrentTransaction();
    // When no memory transaction is current, the object is not registered with one.
    if (curr != null) curr.AddObject(this);
  }

  /// <summary>
  /// If a subclass overrides prcType, the explicit entry point is called. Calling the dispatching
  /// one would route straight back into the managed override, so an override calling base.prcType()
  /// would recurse forever. Without an override, the dispatching entry is used. The reflection
  /// check runs on every call.
  /// </summary>
  public virtual uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes16)) ? OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_prcTypeSwigExplicitOdPrcSingleWireBody(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_prcType(swigCPtr);
    // A native error raised during the call is only recorded there; this check turns it into a
    // managed exception before the result is used.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null pObj passes a zero pointer to the native cast. The native result is wrapped as an
  /// OdPrcSingleWireBody.
  /// </summary>
  public static OdPrcSingleWireBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcSingleWireBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcSingleWireBody>(OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: the class descriptor is fetched without any instance pointer.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as prcType, using the parameterless lookup in swigMethodTypes1; the
  /// returned native pointer is wrapped as an OdRxClass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_isASwigExplicitOdPrcSingleWireBody(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is passed as its native pointer, so null becomes a zero pointer. The explicit or
  /// dispatching entry is chosen exactly as in prcType.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_queryXSwigExplicitOdPrcSingleWireBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for a new instance and wraps the pointer it returns.
  /// </summary>
  public static OdPrcSingleWireBody createObject() {
    OdPrcSingleWireBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcSingleWireBody>(OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this body to the filer; the explicit entry point is used when a subclass overrides
  /// prcOut, which avoids the loop described at prcType.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_prcOutSwigExplicitOdPrcSingleWireBody(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this body from the filer, with the same explicit-versus-dispatching choice as prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_prcInSwigExplicitOdPrcSingleWireBody(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps whatever edge pointer native code returns; the edge is set through setwireEdge.
  /// </summary>
  public OdPrcTopoItem wireEdge() {
    OdPrcTopoItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcTopoItem>(OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_wireEdge(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is created with cMemoryOwn false, so disposing it never deletes the native content
  /// body.
  /// </summary>
  public OdPrcContentBody contentBody() {
    OdPrcContentBody ret = new OdPrcContentBody(OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_contentBody__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as prcType, using the empty parameter list in swigMethodTypes15.
  /// </summary>
  public override uint getSerialType() {
    uint ret = (SwigDerivedClassHasMethod("getSerialType", swigMethodTypes15)) ? OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_getSerialTypeSwigExplicitOdPrcSingleWireBody(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_getSerialType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the traits object's native pointer and returns the native flags unchanged.
  /// </summary>
  protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8)) ? OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_subSetAttributesSwigExplicitOdPrcSingleWireBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean from the native draw call is returned as is; the override test uses
  /// swigMethodTypes9.
  /// </summary>
  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9)) ? OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_subWorldDrawSwigExplicitOdPrcSingleWireBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than an instance, so it can be asked about any native object
  /// before a wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the edge's native pointer, so a null value hands native code a zero pointer.
  /// </summary>
  public void setwireEdge(OdPrcTopoItem value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_setwireEdge(swigCPtr, OdPrcTopoItem.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of the 17 virtual methods is tested separately, and a delegate is created only for those
  /// the runtime type overrides. For example, a subclass that overrides only prcType gets
  /// swigDelegate16, and the other sixteen stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcSingleWireBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcSingleWireBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcSingleWireBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcSingleWireBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcSingleWireBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcSingleWireBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcSingleWireBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcSingleWireBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcSingleWireBody_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcSingleWireBody_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcSingleWireBody_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcSingleWireBody_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcSingleWireBody_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcSingleWireBody_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcSingleWireBody_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("getSerialType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcSingleWireBody_15(SwigDirectorMethodgetSerialType);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdPrcSingleWireBody_16(SwigDirectorMethodprcType);
    // Delegates are passed in fixed index order 0 to 16, matching the swigMethodTypes arrays and
    // the delegate type numbers.
    OdPrcModule_GlobalsPINVOKE.OdPrcSingleWireBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, including
  /// non-public instance methods. The declaring type is a subclass of this class only when a
  /// derived class declares the override. For a plain OdPrcSingleWireBody, the declaring type is
  /// this class itself, so the result is false. The same holds for methods declared only in a base
  /// class such as copyFrom.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcSingleWireBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the raw protocol-class pointer, calls the managed queryX, and returns the result's raw
  /// handle; a null result gives a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class reported by the managed isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Called from native code. OdEdEmptyInput, OdEdOtherInput and OdError are caught and passed to
  /// throw_native_OdError. Any other exception is turned into its string form and passed to
  /// throw_native_exception_string, so none propagates past this method.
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
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the managed enum result to int to match the delegate's signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The lambda rethrows after each native error call, so every path either returns a value or
  /// throws, as the compiler requires of a value-returning lambda.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e); throw e;
      } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString()); throw e;
      }})).Invoke();
  }

  /// <summary>
  /// Wraps the raw cache pointer for the managed setGsNode; exceptions are converted the same way
  /// as in SwigDirectorMethodcopyFrom.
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
  /// Returns the raw handle of the managed cache; a null cache gives a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Unlike the void trampolines, this one has no exception handler around the managed call.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// Wraps the raw world-draw pointer and returns the managed override's boolean directly.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr pWd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Wraps the raw viewport-draw pointer; exceptions are caught and routed as in
  /// SwigDirectorMethodcopyFrom.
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
  /// Shares OdGiViewportDraw as its parameter type with subViewportDraw, but returns flags instead
  /// of drawing.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the managed flags unchanged, with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Wraps the raw filer pointer as an OdPrcCompressedFiler for the managed prcOut; exceptions are
  /// routed to native error reporting.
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
  /// Mirror of SwigDirectorMethodprcOut for reading, with the same exception routing.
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
  /// Forwards to the managed getSerialType override and returns its value unchanged.
  /// </summary>
  private uint SwigDirectorMethodgetSerialType() {
    return getSerialType();
  }

  /// <summary>
  /// Forwards to the managed prcType override.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod to find the exact overload; index N pairs
  /// with swigDelegateN. An empty array matches the parameterless overload.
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
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes15 = new Type[]{  };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  /// <summary>
  /// Native-facing signatures: object parameters and results travel as IntPtr, and drawableType's
  /// enum travels as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcSingleWireBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcSingleWireBody_1();
  public delegate void SwigDelegateOdPrcSingleWireBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcSingleWireBody_3();
  public delegate bool SwigDelegateOdPrcSingleWireBody_4();
  public delegate IntPtr SwigDelegateOdPrcSingleWireBody_5();
  public delegate void SwigDelegateOdPrcSingleWireBody_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcSingleWireBody_7();
  public delegate uint SwigDelegateOdPrcSingleWireBody_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcSingleWireBody_9(IntPtr pWd);
  public delegate void SwigDelegateOdPrcSingleWireBody_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcSingleWireBody_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcSingleWireBody_12();
  public delegate void SwigDelegateOdPrcSingleWireBody_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcSingleWireBody_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcSingleWireBody_15();
  public delegate uint SwigDelegateOdPrcSingleWireBody_16();
}

}
