/*
 * Wraps a native PRC markup object for .NET: each member forwards to a native entry point in
 * OdPrcModule_GlobalsPINVOKE and then rethrows any exception the native side left pending. It also
 * works in the other direction. When a subclass overrides certain virtual methods, the protected
 * constructor builds delegates for those overrides and registers them with the native object, so
 * native code can call back into managed code. Wrapper calls for those same methods use reflection
 * to check whether the runtime type overrides them. If it does, they call the native class's
 * explicit implementation instead of the virtual one. Native lifetime is tied to swigCPtr and the
 * ownership flag, and Dispose releases it.
 */
namespace QUALENIX {
namespace Prc {
namespace OdPrcModule {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel;
using QUALENIX.Kernel.TD_RootIntegrated;


/// <summary>
/// Each instance is backed by one native object. The base class receives the upcast pointer, and
/// this class keeps the markup pointer for its own entry points.
/// </summary>
public class OdPrcMarkup : OdPrcBaseWithGraphics {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call, so it cannot be
  /// finalized while native code is using the pointer. Dispose sets it to zero, which later calls
  /// use to detect that the object is gone.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate type per method that native code can call back into. Object arguments and results
  /// travel as raw IntPtr values. The suffix N matches swigDelegateN and swigMethodTypesN.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcMarkup_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcMarkup_1();
  public delegate void SwigDelegateOdPrcMarkup_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcMarkup_3();
  public delegate bool SwigDelegateOdPrcMarkup_4();
  public delegate IntPtr SwigDelegateOdPrcMarkup_5();
  public delegate void SwigDelegateOdPrcMarkup_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcMarkup_7();
  public delegate uint SwigDelegateOdPrcMarkup_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcMarkup_9(IntPtr pWd);
  public delegate void SwigDelegateOdPrcMarkup_10(IntPtr pVd);
  public delegate uint SwigDelegateOdPrcMarkup_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcMarkup_12();
  public delegate void SwigDelegateOdPrcMarkup_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcMarkup_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcMarkup_15();
  /// <summary>
  /// These fields keep the registered delegates referenced for as long as native code may call
  /// them, because a delegate handed to native code can otherwise be collected while its function
  /// pointer is still in use. A field stays null when the subclass does not override the matching
  /// method.
  /// </summary>
  private SwigDelegateOdPrcMarkup_0 swigDelegate0;
  private SwigDelegateOdPrcMarkup_1 swigDelegate1;
  private SwigDelegateOdPrcMarkup_2 swigDelegate2;
  private SwigDelegateOdPrcMarkup_3 swigDelegate3;
  private SwigDelegateOdPrcMarkup_4 swigDelegate4;
  private SwigDelegateOdPrcMarkup_5 swigDelegate5;
  private SwigDelegateOdPrcMarkup_6 swigDelegate6;
  private SwigDelegateOdPrcMarkup_7 swigDelegate7;
  private SwigDelegateOdPrcMarkup_8 swigDelegate8;
  private SwigDelegateOdPrcMarkup_9 swigDelegate9;
  private SwigDelegateOdPrcMarkup_10 swigDelegate10;
  private SwigDelegateOdPrcMarkup_11 swigDelegate11;
  private SwigDelegateOdPrcMarkup_12 swigDelegate12;
  private SwigDelegateOdPrcMarkup_13 swigDelegate13;
  private SwigDelegateOdPrcMarkup_14 swigDelegate14;
  private SwigDelegateOdPrcMarkup_15 swigDelegate15;

  /// <summary>
  /// Exact parameter lists used by the reflection lookups; index N pairs with delegate N. For
  /// example, swigMethodTypes13 holds OdPrcCompressedFiler, so the lookup for "prcOut" finds only
  /// prcOut(OdPrcCompressedFiler) and no other overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object; pass false for objects owned elsewhere.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMarkup(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into any native call in this file sends
  /// a null pointer rather than throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMarkup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls on the same wrapper. The handle check plus the
  /// zeroing below make repeated Dispose calls harmless, and the base Dispose runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before deleting so that no later path can delete the same native
        // object a second time.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcMarkup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used only by subclasses. It creates an owned native object, surfaces any construction error
  /// before anything else, then wires up the director delegates. Because the connection happens
  /// after the native object exists, swigCPtr is valid when it is registered.
  /// </summary>
  protected OdPrcMarkup() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMarkup(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool objectIsOfTypeOdPrcMarkup = this.GetType() != typeof(OdPrcMarkup);
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// When a subclass overrides prcType, the native virtual call would dispatch back through the
  /// director into managed code again. The explicit entry point runs the native class's own
  /// implementation instead, which avoids that loop. The same choice appears in isA, queryX,
  /// prcOut, prcIn, subSetAttributes, subWorldDraw and subViewportDraw.
  /// </summary>
  public override uint prcType() {
    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_prcTypeSwigExplicitOdPrcMarkup(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert any RX object to a markup. A null pObj is passed as a zero
  /// pointer.
  /// </summary>
  public static OdPrcMarkup cast(OdRxObject pObj) {
    OdPrcMarkup ret = Helpers.GetRXObject<OdPrcMarkup>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor shared by all markups; no instance is needed.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses reflection on every call to check for an override, so each call pays the cost of a
  /// reflection lookup.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_isASwigExplicitOdPrcMarkup(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is passed as a raw pointer, or as zero when it is null. The native side decides
  /// which protocol extension object, if any, comes back.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_queryXSwigExplicitOdPrcMarkup(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that creates a new native markup and wraps it. Unlike the protected
  /// constructor, it connects no director delegates.
  /// </summary>
  public static OdPrcMarkup createObject() {
    OdPrcMarkup ret = Helpers.GetRXObject<OdPrcMarkup>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this object to the compressed PRC stream. Any failure the native writer reports comes
  /// back as a pending exception and is thrown after the call.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_prcOutSwigExplicitOdPrcMarkup(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this object from the compressed PRC stream; the dispatch mirrors prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_prcInSwigExplicitOdPrcMarkup(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the tessellation data as a wrapped RX object; settessellation at the end of the class
  /// replaces it.
  /// </summary>
  public OdPrcBaseTessData tessellation() {
    OdPrcBaseTessData ret = Helpers.GetRXObject<OdPrcBaseTessData>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_tessellation(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is built with ownership set to false, so disposing it does not delete the native
  /// data, which remains part of this markup.
  /// </summary>
  public OdPrcUserData userData() {
    OdPrcUserData ret = new OdPrcUserData(OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_userData__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also built without ownership. The array wraps the native id list held by this markup rather
  /// than a separate copy made here.
  /// </summary>
  public OdPrcObjectIdArray leader() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_leader__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as leader, for the ids of linked items.
  /// </summary>
  public OdPrcObjectIdArray linkedItem() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_linkedItem__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both enums travel to native code as int, and the native integer result is cast back to
  /// OdResult. validate is passed straight through, so what it checks and what happens to an
  /// invalid type and subtype pair is decided natively.
  /// </summary>
  public OdResult setType(OdPrcMarkup_MarkupType type, OdPrcMarkup_MarkupSubType subType, bool validate) {
    OdResult ret = (OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_setType__SWIG_0(swigCPtr, (int)type, (int)subType, validate);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native entry point that leaves validate to its native default instead of sending a
  /// value from here.
  /// </summary>
  public OdResult setType(OdPrcMarkup_MarkupType type, OdPrcMarkup_MarkupSubType subType) {
    OdResult ret = (OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_setType__SWIG_1(swigCPtr, (int)type, (int)subType);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves both subType and validate to native defaults.
  /// </summary>
  public OdResult setType(OdPrcMarkup_MarkupType type) {
    OdResult ret = (OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_setType__SWIG_2(swigCPtr, (int)type);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast directly to the enum. A value with no named member still becomes an
  /// enum value without error.
  /// </summary>
  public OdPrcMarkup_MarkupType type() {
    OdPrcMarkup_MarkupType ret = (OdPrcMarkup_MarkupType)OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_type(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same integer-to-enum cast as type().
  /// </summary>
  public OdPrcMarkup_MarkupSubType subType() {
    OdPrcMarkup_MarkupSubType ret = (OdPrcMarkup_MarkupSubType)OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_subType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected graphics hook; the dispatch follows the same explicit-versus-virtual choice as
  /// prcType.
  /// </summary>
  protected override uint subSetAttributes(OdGiDrawableTraits traits) {
    uint ret = SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_subSetAttributesSwigExplicitOdPrcMarkup(swigCPtr, OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_subSetAttributes(swigCPtr, OdGiDrawableTraits.getCPtr(traits));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result of drawing into the world-draw context. traits and draw contexts are
  /// passed as raw pointers only.
  /// </summary>
  protected override bool subWorldDraw(OdGiWorldDraw pWd) {
    bool ret = SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_subWorldDrawSwigExplicitOdPrcMarkup(swigCPtr, OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_subWorldDraw(swigCPtr, OdGiWorldDraw.getCPtr(pWd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Viewport-dependent drawing, dispatched in the same way as subWorldDraw.
  /// </summary>
  protected override void subViewportDraw(OdGiViewportDraw pVd) {
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10)) OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_subViewportDrawSwigExplicitOdPrcMarkup(swigCPtr, OdGiViewportDraw.getCPtr(pVd)); else OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_subViewportDraw(swigCPtr, OdGiViewportDraw.getCPtr(pVd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can report the native class name before any
  /// managed wrapper exists for the object.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a zero pointer when value is null. Ownership of the data after the call is decided by
  /// the native setter.
  /// </summary>
  public void settessellation(OdPrcBaseTessData value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_settessellation(swigCPtr, OdPrcBaseTessData.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides. All sixteen slots are then
  /// passed to native code in one call, with null in each slot that has no override.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMarkup_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMarkup_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMarkup_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcMarkup_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcMarkup_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcMarkup_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcMarkup_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcMarkup_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcMarkup_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcMarkup_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcMarkup_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcMarkup_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcMarkup_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcMarkup_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcMarkup_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcMarkup_15(SwigDirectorMethodprcType);

    // Argument order must match the numbering of the delegate types, because the native side
    // identifies each slot by its position.
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkup_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up a public or non-public instance method with exactly the given parameter types on the
  /// runtime type. It returns true only when the class that declares the method is a strict
  /// subclass of OdPrcMarkup.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: a plain OdPrcMarkup finds prcOut declared by OdPrcMarkup itself, and IsSubclassOf
    // returns false for the same type, so the result is false. A class Foo : OdPrcMarkup that
    // overrides prcOut gives Foo as the declaring type, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMarkup));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming pointer, runs the managed override and returns
  /// the result's raw pointer; a null result becomes IntPtr.Zero through getCPtr. No handler
  /// surrounds the call, so an exception here leaves the method as it is.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// A null isA() result is returned to native code as a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Converts any managed exception before it can cross back into native frames. OdError-family
  /// exceptions go to throw_native_OdError, and any other exception goes to
  /// throw_native_exception_string as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum is returned to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body runs inside an immediately invoked Func, so every catch path can end with a throw and
  /// still satisfy the IntPtr return type.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(()=>{
        try {
          HandleRef ret0 = Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
          return ret0.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
          // The rethrow ends the lambda on this path if throw_native_OdError returns instead of
          // throwing.
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
    }).Invoke();
  }

  /// <summary>
  /// The native cache pointer is wrapped without taking ownership before it is handed to the
  /// managed setGsNode. Exceptions are converted in the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null gsNode() result is returned to native code as a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native traits pointer without taking ownership and returns the override's flags
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// Returns the managed override's bool result directly to native code.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr pWd) {
    return subWorldDraw(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Same conversion of exceptions as copyFrom, since drawing overrides may throw while native
  /// rendering code is on the stack.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr pVd) {
    try {
      subViewportDraw(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(pVd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport context and returns the override's flags; no handler surrounds this call.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the override's flags through unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Native serialisation calls this when a subclass overrides prcOut. Exceptions are converted
  /// before control returns to the native filer.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of the prcOut callback, used when reading from the stream.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the virtual prcType, which reaches the subclass override because this delegate is
  /// registered only when an override exists.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

}

}
}
}
