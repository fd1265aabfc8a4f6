/*
 * Wraps a native PRC product occurrence so managed code can read and set its location, references,
 * product information, filters, user data and behaviour flag, and can serialize and draw it. Most
 * methods pass the native pointer held in swigCPtr to an entry in OdPrcModule_GlobalsPINVOKE, then
 * rethrow any exception the native call left pending. A managed subclass built through the
 * protected constructor registers callback delegates in SwigDirectorConnect, so native virtual
 * calls reach its overrides. The overridable wrappers switch to an explicit entry point when an
 * override exists. Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule
{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed subclasses may override the virtual members to change what native callers see.
/// Overriding is detected per method by reflection, not once for the whole class, so each override
/// is routed on its own.
/// </summary>
public class OdPrcProductOccurrence : OdPrcBaseWithGraphics {
  /// <summary>
  /// Pointer to the native object at this class's own level, as opposed to the upcast pointer
  /// handed to the base. HandleRef keeps this wrapper reachable until each P/Invoke call that
  /// receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One slot per overridable native virtual, numbered like swigMethodTypes. A slot is filled only
  /// when a subclass overrides that method. Holding the delegates in fields keeps them alive as
  /// long as this instance, because native code keeps only their function pointers.
  /// </summary>
  private SwigDelegateOdPrcProductOccurrence_0 swigDelegate0;
  private SwigDelegateOdPrcProductOccurrence_1 swigDelegate1;
  private SwigDelegateOdPrcProductOccurrence_2 swigDelegate2;
  private SwigDelegateOdPrcProductOccurrence_3 swigDelegate3;
  private SwigDelegateOdPrcProductOccurrence_4 swigDelegate4;
  private SwigDelegateOdPrcProductOccurrence_5 swigDelegate5;
  private SwigDelegateOdPrcProductOccurrence_6 swigDelegate6;
  private SwigDelegateOdPrcProductOccurrence_7 swigDelegate7;
  private SwigDelegateOdPrcProductOccurrence_8 swigDelegate8;
  private SwigDelegateOdPrcProductOccurrence_9 swigDelegate9;
  private SwigDelegateOdPrcProductOccurrence_10 swigDelegate10;
  private SwigDelegateOdPrcProductOccurrence_11 swigDelegate11;
  private SwigDelegateOdPrcProductOccurrence_12 swigDelegate12;
  private SwigDelegateOdPrcProductOccurrence_13 swigDelegate13;
  private SwigDelegateOdPrcProductOccurrence_14 swigDelegate14;
  private SwigDelegateOdPrcProductOccurrence_15 swigDelegate15;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer converted by OdPrcProductOccurrence_SWIGUpcast, while swigCPtr
  /// keeps the original. With cMemoryOwn true, Dispose deletes the native object; with false, it
  /// only drops the pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcProductOccurrence(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so native entries receive a null pointer instead of the
  /// call throwing NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcProductOccurrence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls run one at a time. Ownership is cleared before the
  /// delete and the handle is zeroed afterwards, so a second call skips both steps. base.Dispose
  /// runs on every call so the base can release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcProductOccurrence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used only by managed subclasses. A new native object is created and owned (true), and the
  /// this(...) chain stores swigCPtr before the body runs, which SwigDirectorConnect needs.
  /// </summary>
  protected OdPrcProductOccurrence() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcProductOccurrence(), true) {
    // A failed native construction is reported before any callback delegates are wired to the
    // object.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Has to follow the pointer assignment, because the connect call hands swigCPtr to the native
    // side together with the delegates.
    SwigDirectorConnect();
    // Registers this instance under its own generic type, after the delegate fields have been
    // filled.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcProductOccurrence>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager gcHdl_ = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    gcHdl_.GetCurrentTransaction();
  }

  /// <summary>
  /// Example: for a subclass that overrides prcType, SwigDerivedClassHasMethod is true and the
  /// SwigExplicit entry runs the native class's own implementation. A base.prcType() inside the
  /// override therefore does not re-enter the override through the director. Without an override,
  /// the normal virtual entry is used.
  /// </summary>
  public override uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_prcTypeSwigExplicitOdPrcProductOccurrence(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to convert pObj to this type and wraps the resulting pointer. The last two
  /// GetRXObject arguments match those in createObject and getExternalData, not those in desc.
  /// </summary>
  public static OdPrcProductOccurrence cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcProductOccurrence ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Prc.OdPrcModule.OdPrcProductOccurrence>(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance pointer is involved; it returns the native class descriptor for this
  /// type.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_desc(), false, true));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-aware choice between the explicit and normal entries as prcType, keyed
  /// on swigMethodTypes1.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_isASwigExplicitOdPrcProductOccurrence(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_isA(swigCPtr)), false, true));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like isA, but keyed on swigMethodTypes0. protocolClass may be null, in which case a zero
  /// pointer is passed.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_queryXSwigExplicitOdPrcProductOccurrence(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the object through the native factory and wraps it. This path does not call
  /// SwigDirectorConnect itself.
  /// </summary>
  public static OdPrcProductOccurrence createObject() {
    OdPrcProductOccurrence ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Prc.OdPrcModule.OdPrcProductOccurrence>(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_createObject(), true, true));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this occurrence to pStream. When a subclass overrides prcOut, the explicit entry is
  /// chosen so a base call from the override does not loop back into it.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_prcOutSwigExplicitOdPrcProductOccurrence(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The reading counterpart of prcOut, with the same dispatch rule keyed on swigMethodTypes14.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_prcInSwigExplicitOdPrcProductOccurrence(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native status code converted to OdResult instead of throwing on a non-success
  /// result. Only pending native exceptions throw.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setLocation(OdPrcTransformation3d location) {
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_setLocation(swigCPtr, OdPrcTransformation3d.getCPtr(location));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// A zero native pointer becomes null. Otherwise the transformation wrapper is built with
  /// cMemoryOwn false, so disposing it does not delete the native transformation.
  /// </summary>
  public OdPrcTransformation3d location() {
    IntPtr cPtr = OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_location(swigCPtr);
    OdPrcTransformation3d ret = (cPtr == IntPtr.Zero) ? null : new OdPrcTransformation3d(cPtr, false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no zero-pointer check here, unlike location, so the returned wrapper is never null.
  /// It is constructed with cMemoryOwn false.
  /// </summary>
  public OdPrcReferencesOfProductOccurrence referencesOfProductOccurrence() {
    OdPrcReferencesOfProductOccurrence ret = new OdPrcReferencesOfProductOccurrence(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_referencesOfProductOccurrence__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as referencesOfProductOccurrence, with no null result.
  /// </summary>
  public OdPrcProductInformation productInformation() {
    OdPrcProductInformation ret = new OdPrcProductInformation(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_productInformation__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array wraps the native pointer without owning it. The same pattern follows in
  /// annotationViews, displayFilter, entityFilter and sceneDisplayParameters, each through its own
  /// entry point.
  /// </summary>
  public OdPrcObjectIdArray entityReference() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_entityReference__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper, never null, like the other accessors that return a member object.
  /// </summary>
  public OdPrcMarkups markups() {
    OdPrcMarkups ret = new OdPrcMarkups(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_markups__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate native entry from entityReference, although both return OdPrcObjectIdArray.
  /// </summary>
  public OdPrcObjectIdArray annotationViews() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_annotationViews__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectIdArray displayFilter() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_displayFilter__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectIdArray entityFilter() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_entityFilter__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectIdArray sceneDisplayParameters() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_sceneDisplayParameters__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper around the native user data, never null.
  /// </summary>
  public OdPrcUserData userData() {
    OdPrcUserData ret = new OdPrcUserData(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_userData__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The signed byte is passed through unchanged, so no range check is made in managed code.
  /// </summary>
  public void setProductBehaviour(sbyte product_behaviour) {
    OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_setProductBehaviour(swigCPtr, product_behaviour);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the value stored by setProductBehaviour, read back from native memory.
  /// </summary>
  public sbyte productBehaviour() {
    sbyte ret = OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_productBehaviour(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapped occurrence with the same GetRXObject arguments as desc and isA, not those
  /// used by cast and createObject.
  /// </summary>
  public OdPrcProductOccurrence getExternalData() {
    OdPrcProductOccurrence ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Prc.OdPrcModule.OdPrcProductOccurrence>(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_getExternalData(swigCPtr), false, true));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with the same GetRXObject arguments as getExternalData.
  /// </summary>
  public OdPrcPartDefinition getPartDefinition() {
    OdPrcPartDefinition ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPartDefinition>(OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_getPartDefinition(swigCPtr), false, true));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses its own native entry, separate from location, but the same null-on-zero and non-owning
  /// wrapping.
  /// </summary>
  public OdPrcTransformation3d getLocation() {
    IntPtr cPtr = OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_getLocation(swigCPtr);
    OdPrcTransformation3d ret = (cPtr == IntPtr.Zero) ? null : new OdPrcTransformation3d(cPtr, false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected drawing hook. Uses the explicit entry when a subclass overrides it, so a base call
  /// from that override runs the native implementation rather than the override again.
  /// </summary>
  protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8) ? OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_subSetAttributesSwigExplicitOdPrcProductOccurrence(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as subSetAttributes, keyed on swigMethodTypes9, returning the native
  /// boolean result.
  /// </summary>
  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9) ? OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_subWorldDrawSwigExplicitOdPrcProductOccurrence(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can name the native class of an object before any
  /// wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures handed to native code. Managed object parameters and results cross as
  /// IntPtr, and enums cross as int, as in delegate 3.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcProductOccurrence_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcProductOccurrence_1();
  public delegate void SwigDelegateOdPrcProductOccurrence_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcProductOccurrence_3();
  public delegate bool SwigDelegateOdPrcProductOccurrence_4();
  public delegate IntPtr SwigDelegateOdPrcProductOccurrence_5();
  public delegate void SwigDelegateOdPrcProductOccurrence_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcProductOccurrence_7();
  public delegate uint SwigDelegateOdPrcProductOccurrence_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcProductOccurrence_9(IntPtr pWd);
  public delegate void SwigDelegateOdPrcProductOccurrence_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcProductOccurrence_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcProductOccurrence_12();
  public delegate void SwigDelegateOdPrcProductOccurrence_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcProductOccurrence_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcProductOccurrence_15();

  /// <summary>
  /// Each method is checked on its own. Only overridden methods get a delegate, and the rest stay
  /// null when passed to native code, so only overrides are routed back into managed code.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcProductOccurrence_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcProductOccurrence_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcProductOccurrence_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcProductOccurrence_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcProductOccurrence_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcProductOccurrence_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcProductOccurrence_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcProductOccurrence_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcProductOccurrence_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcProductOccurrence_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcProductOccurrence_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcProductOccurrence_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcProductOccurrence_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcProductOccurrence_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcProductOccurrence_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcProductOccurrence_15(SwigDirectorMethodprcType);
    // All sixteen slots are passed in a fixed order matching the delegate numbering, so reordering
    // the fields or the arguments would bind callbacks to the wrong native methods.
    OdPrcModule_GlobalsPINVOKE.OdPrcProductOccurrence_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Resolves the most-derived method with this exact name and parameter list, public or not.
  /// Example: in a subclass overriding prcOut(OdPrcCompressedFiler), DeclaringType is that
  /// subclass, so the result is true. For a plain OdPrcProductOccurrence, IsSubclassOf is false for
  /// the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdPrcProductOccurrence));
  }

  /// <summary>
  /// Turns the native class pointer into a wrapper, calls the virtual queryX, which reaches the
  /// override, and returns the raw handle of the result. A null result becomes a zero handle
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class reported by the override. This method has no exception
  /// translation.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are caught and forwarded to native code through throw_native_OdError or
  /// throw_native_exception_string, so they are not left to propagate out of a native callback. The
  /// catch clauses are tried in the order listed.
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
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is sent to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The lambda lets every catch forward the exception and still end in a throw, since the function
  /// must return an IntPtr or throw on each path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((global::System.Func<global::System.IntPtr>)(() => {
  try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
    // Reached only if throw_native_OdError returns normally. The same holds for the throws in the
    // other catch clauses below.
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    OdPrcModule_Globals.throw_native_OdError(e);
    throw e;
  } catch (System.Exception e) {
    OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
}))();
  }

  /// <summary>
  /// Wraps the native cache pointer before calling the virtual setGsNode. Exceptions are translated
  /// as in copyFrom.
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
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null cache from the override becomes a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer and calls the protected override. The flags it returns go straight
  /// back to native code.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// Wraps the world-draw context for the override and returns its result. This method has no
  /// exception translation.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr pWd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Unlike subViewportDrawLogicalFlags below, this void callback translates managed exceptions
  /// into native ones.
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
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Shares its parameter type with subViewportDraw, so reflection tells the two apart only by
  /// method name.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the override's flags through unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The filer arrives as a raw pointer and is wrapped before the override writes to it. Failures
  /// are forwarded as native errors.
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
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping and exception translation as prcOut, for reading.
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
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the virtual prcType, so a subclass's override supplies the type value reported to native
  /// code.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod to select the exact overload. Index n
  /// belongs to the method connected as delegate n, and empty arrays select parameterless methods.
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
  /// <summary>
  /// Same list as swigMethodTypes10, because subViewportDraw and subViewportDrawLogicalFlags take
  /// the same argument.
  /// </summary>
  private static Type[] swigMethodTypes10 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes11 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes12 = new Type[]{};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdPrcCompressedFiler)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(OdPrcCompressedFiler)};
  private static Type[] swigMethodTypes15 = new Type[]{};
}

}
