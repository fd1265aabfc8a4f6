/*
 * Wraps a native object behind an IntPtr so managed code can call it through
 * TD_DbCoreIntegrated_GlobalsPINVOKE entry points, and lets managed subclasses override its
 * virtual methods so that native code calls back into them. Outgoing calls pass swigCPtr and,
 * after most native calls, rethrow any exception the native side left pending in
 * SWIGPendingException. For callbacks, SwigDirectorConnect uses SwigDerivedClassHasMethod and the
 * swigMethodTypesN arrays to find which of the 92 methods a subclass overrides, builds a delegate
 * for each, and hands all of them to native code in one director_connect call. Each
 * SwigDirectorMethod wraps native pointers as managed objects, calls the virtual method and
 * returns a raw handle or value. Dispose releases the native object at most once, under a lock.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Keeps its own pointer in swigCPtr, while the base class receives the pointer returned by
/// OdDbAngularDimensionObjectContextData_SWIGUpcast for the same object, so each level of the
/// hierarchy calls native code with the pointer type it was built with.
/// </summary>
public class OdDbAngularDimensionObjectContextData : OdDbDimensionObjectContextData {
  /// <summary>
  /// Native pointer for this object, passed as the first argument to each instance P/Invoke call
  /// below and to director_connect; Dispose resets it to IntPtr.Zero, and getCPtr hands it out to
  /// other wrappers that need to pass this object to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per callback slot, numbered like the swigMethodTypesN arrays and the SwigDelegate
  /// types; SwigDirectorConnect fills a field only when a subclass overrides the matching method,
  /// so the others stay null. Holding the delegates in instance fields keeps each one reachable for
  /// as long as this wrapper lives, which the runtime needs because native code holds only a
  /// function pointer, and that pointer does not stop the garbage collector from collecting the
  /// delegate behind it.
  /// </summary>
  private SwigDelegateOdDbAngularDimensionObjectContextData_0 swigDelegate0;
  private SwigDelegateOdDbAngularDimensionObjectContextData_1 swigDelegate1;
  private SwigDelegateOdDbAngularDimensionObjectContextData_2 swigDelegate2;
  private SwigDelegateOdDbAngularDimensionObjectContextData_3 swigDelegate3;
  private SwigDelegateOdDbAngularDimensionObjectContextData_4 swigDelegate4;
  private SwigDelegateOdDbAngularDimensionObjectContextData_5 swigDelegate5;
  private SwigDelegateOdDbAngularDimensionObjectContextData_6 swigDelegate6;
  private SwigDelegateOdDbAngularDimensionObjectContextData_7 swigDelegate7;
  private SwigDelegateOdDbAngularDimensionObjectContextData_8 swigDelegate8;
  private SwigDelegateOdDbAngularDimensionObjectContextData_9 swigDelegate9;
  private SwigDelegateOdDbAngularDimensionObjectContextData_10 swigDelegate10;
  private SwigDelegateOdDbAngularDimensionObjectContextData_11 swigDelegate11;
  private SwigDelegateOdDbAngularDimensionObjectContextData_12 swigDelegate12;
  private SwigDelegateOdDbAngularDimensionObjectContextData_13 swigDelegate13;
  private SwigDelegateOdDbAngularDimensionObjectContextData_14 swigDelegate14;
  private SwigDelegateOdDbAngularDimensionObjectContextData_15 swigDelegate15;
  private SwigDelegateOdDbAngularDimensionObjectContextData_16 swigDelegate16;
  private SwigDelegateOdDbAngularDimensionObjectContextData_17 swigDelegate17;
  private SwigDelegateOdDbAngularDimensionObjectContextData_18 swigDelegate18;
  private SwigDelegateOdDbAngularDimensionObjectContextData_19 swigDelegate19;
  private SwigDelegateOdDbAngularDimensionObjectContextData_20 swigDelegate20;
  private SwigDelegateOdDbAngularDimensionObjectContextData_21 swigDelegate21;
  private SwigDelegateOdDbAngularDimensionObjectContextData_22 swigDelegate22;
  private SwigDelegateOdDbAngularDimensionObjectContextData_23 swigDelegate23;
  private SwigDelegateOdDbAngularDimensionObjectContextData_24 swigDelegate24;
  private SwigDelegateOdDbAngularDimensionObjectContextData_25 swigDelegate25;
  private SwigDelegateOdDbAngularDimensionObjectContextData_26 swigDelegate26;
  private SwigDelegateOdDbAngularDimensionObjectContextData_27 swigDelegate27;
  private SwigDelegateOdDbAngularDimensionObjectContextData_28 swigDelegate28;
  private SwigDelegateOdDbAngularDimensionObjectContextData_29 swigDelegate29;
  private SwigDelegateOdDbAngularDimensionObjectContextData_30 swigDelegate30;
  private SwigDelegateOdDbAngularDimensionObjectContextData_31 swigDelegate31;
  private SwigDelegateOdDbAngularDimensionObjectContextData_32 swigDelegate32;
  private SwigDelegateOdDbAngularDimensionObjectContextData_33 swigDelegate33;
  private SwigDelegateOdDbAngularDimensionObjectContextData_34 swigDelegate34;
  private SwigDelegateOdDbAngularDimensionObjectContextData_35 swigDelegate35;
  private SwigDelegateOdDbAngularDimensionObjectContextData_36 swigDelegate36;
  private SwigDelegateOdDbAngularDimensionObjectContextData_37 swigDelegate37;
  private SwigDelegateOdDbAngularDimensionObjectContextData_38 swigDelegate38;
  private SwigDelegateOdDbAngularDimensionObjectContextData_39 swigDelegate39;
  private SwigDelegateOdDbAngularDimensionObjectContextData_40 swigDelegate40;
  private SwigDelegateOdDbAngularDimensionObjectContextData_41 swigDelegate41;
  private SwigDelegateOdDbAngularDimensionObjectContextData_42 swigDelegate42;
  private SwigDelegateOdDbAngularDimensionObjectContextData_43 swigDelegate43;
  private SwigDelegateOdDbAngularDimensionObjectContextData_44 swigDelegate44;
  private SwigDelegateOdDbAngularDimensionObjectContextData_45 swigDelegate45;
  private SwigDelegateOdDbAngularDimensionObjectContextData_46 swigDelegate46;
  private SwigDelegateOdDbAngularDimensionObjectContextData_47 swigDelegate47;
  private SwigDelegateOdDbAngularDimensionObjectContextData_48 swigDelegate48;
  private SwigDelegateOdDbAngularDimensionObjectContextData_49 swigDelegate49;
  private SwigDelegateOdDbAngularDimensionObjectContextData_50 swigDelegate50;
  private SwigDelegateOdDbAngularDimensionObjectContextData_51 swigDelegate51;
  private SwigDelegateOdDbAngularDimensionObjectContextData_52 swigDelegate52;
  private SwigDelegateOdDbAngularDimensionObjectContextData_53 swigDelegate53;
  private SwigDelegateOdDbAngularDimensionObjectContextData_54 swigDelegate54;
  private SwigDelegateOdDbAngularDimensionObjectContextData_55 swigDelegate55;
  private SwigDelegateOdDbAngularDimensionObjectContextData_56 swigDelegate56;
  private SwigDelegateOdDbAngularDimensionObjectContextData_57 swigDelegate57;
  private SwigDelegateOdDbAngularDimensionObjectContextData_58 swigDelegate58;
  private SwigDelegateOdDbAngularDimensionObjectContextData_59 swigDelegate59;
  private SwigDelegateOdDbAngularDimensionObjectContextData_60 swigDelegate60;
  private SwigDelegateOdDbAngularDimensionObjectContextData_61 swigDelegate61;
  private SwigDelegateOdDbAngularDimensionObjectContextData_62 swigDelegate62;
  private SwigDelegateOdDbAngularDimensionObjectContextData_63 swigDelegate63;
  private SwigDelegateOdDbAngularDimensionObjectContextData_64 swigDelegate64;
  private SwigDelegateOdDbAngularDimensionObjectContextData_65 swigDelegate65;
  private SwigDelegateOdDbAngularDimensionObjectContextData_66 swigDelegate66;
  private SwigDelegateOdDbAngularDimensionObjectContextData_67 swigDelegate67;
  private SwigDelegateOdDbAngularDimensionObjectContextData_68 swigDelegate68;
  private SwigDelegateOdDbAngularDimensionObjectContextData_69 swigDelegate69;
  private SwigDelegateOdDbAngularDimensionObjectContextData_70 swigDelegate70;
  private SwigDelegateOdDbAngularDimensionObjectContextData_71 swigDelegate71;
  private SwigDelegateOdDbAngularDimensionObjectContextData_72 swigDelegate72;
  private SwigDelegateOdDbAngularDimensionObjectContextData_73 swigDelegate73;
  private SwigDelegateOdDbAngularDimensionObjectContextData_74 swigDelegate74;
  private SwigDelegateOdDbAngularDimensionObjectContextData_75 swigDelegate75;
  private SwigDelegateOdDbAngularDimensionObjectContextData_76 swigDelegate76;
  private SwigDelegateOdDbAngularDimensionObjectContextData_77 swigDelegate77;
  private SwigDelegateOdDbAngularDimensionObjectContextData_78 swigDelegate78;
  private SwigDelegateOdDbAngularDimensionObjectContextData_79 swigDelegate79;
  private SwigDelegateOdDbAngularDimensionObjectContextData_80 swigDelegate80;
  private SwigDelegateOdDbAngularDimensionObjectContextData_81 swigDelegate81;
  private SwigDelegateOdDbAngularDimensionObjectContextData_82 swigDelegate82;
  private SwigDelegateOdDbAngularDimensionObjectContextData_83 swigDelegate83;
  private SwigDelegateOdDbAngularDimensionObjectContextData_84 swigDelegate84;
  private SwigDelegateOdDbAngularDimensionObjectContextData_85 swigDelegate85;
  private SwigDelegateOdDbAngularDimensionObjectContextData_86 swigDelegate86;
  private SwigDelegateOdDbAngularDimensionObjectContextData_87 swigDelegate87;
  private SwigDelegateOdDbAngularDimensionObjectContextData_88 swigDelegate88;
  private SwigDelegateOdDbAngularDimensionObjectContextData_89 swigDelegate89;
  private SwigDelegateOdDbAngularDimensionObjectContextData_90 swigDelegate90;
  /// <summary>
  /// Last of the 92 slots; slot N, swigMethodTypesN and
  /// SwigDelegateOdDbAngularDimensionObjectContextData_N must stay in step, because
  /// director_connect takes the delegates by position from swigDelegate0 through swigDelegate91.
  /// </summary>
  private SwigDelegateOdDbAngularDimensionObjectContextData_91 swigDelegate91;
  private object locker = new object();

  /// <summary>
  /// The attribute hides this raw-pointer constructor from code completion; createObject and cast
  /// hand out instances through Helpers.GetRXObject.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAngularDimensionObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing an instance to native calls; a null wrapper maps to a
  /// HandleRef around IntPtr.Zero, so native code receives a null pointer instead of the call
  /// failing on a null dereference in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAngularDimensionObjectContextData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once: the first call that finds a non-zero handle deletes
  /// only if this wrapper owns the memory, then zeroes the handle, and every call, including
  /// repeats, goes on to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks on the wrapper itself so that two threads disposing at the same moment cannot both see
    // a non-zero handle and both delete the same native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the native delete runs, so if the delete throws,
          // a later Dispose finds swigCMemOwn false and only resets the handle instead of deleting
          // a second time.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbAngularDimensionObjectContextData(swigCPtr);
        }
        // Reset whether or not this wrapper owned the object, so after disposal getCPtr returns a
        // zero handle even for a wrapper that never owned its native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, including when the handle is already zero, so base cleanup is not
      // skipped when this class has nothing left to release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any OdRxObject to this type through the native cast entry; pObj is passed through
  /// OdRxObject.getCPtr first. The result goes through Helpers.GetRXObject with both flags true, as
  /// createObject does, while desc, isA and queryX pass false as the first flag.
  /// </summary>
  public new static OdDbAngularDimensionObjectContextData cast(OdRxObject pObj) {
     // Any error the native side records during the call is raised here as a managed exception
     // before ret is returned; the same Pending check follows most P/Invoke calls in this class.
     OdDbAngularDimensionObjectContextData ret = Helpers.GetRXObject<OdDbAngularDimensionObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_cast(OdRxObject.getCPtr(pObj)), true, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for this type from a static native entry that takes no object
  /// pointer, so it works without an instance; isA answers the same question for a particular
  /// instance.
  /// </summary>
  public new static OdRxClass desc() {
     OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_desc(), false, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base isA so managed callers reach the native object through swigCPtr;
  /// swigMethodTypes1 is the empty parameter list used to look for a subclass override.
  /// </summary>
  public override OdRxClass isA() {
    // When a managed subclass overrides isA, the ...SwigExplicit... entry is called, which runs
    // this class's own native implementation, so a subclass override that calls base.isA() is not
    // dispatched back into itself through the native virtual call and the connected delegate;
    // without an override the ordinary virtual entry is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_isASwigExplicitOdDbAngularDimensionObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_isA(swigCPtr), false, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-entry dispatch as isA, keyed on swigMethodTypes0, the single OdRxClass parameter;
  /// protocolClass is converted with OdRxClass.getCPtr before crossing to native code.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_queryXSwigExplicitOdDbAngularDimensionObjectContextData(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native point wrapped in a new OdGePoint3d constructed with true as its second
  /// argument, so each call gives the caller a distinct managed object rather than a shared one.
  /// </summary>
  public OdGePoint3d arcPoint() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_arcPoint(swigCPtr), true);
// If native code set a pending exception, the freshly built OdGePoint3d is dropped and the
// exception is thrown instead of returning.
if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the point's handle to native code directly; setArcPoint is not virtual here, so there
  /// is no override check and no explicit entry as there is for isA or copyFrom.
  /// </summary>
  public void setArcPoint(OdGePoint3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_setArcPoint(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies state from pSource on the native side, choosing the explicit entry when a subclass
  /// overrides copyFrom (swigMethodTypes2), for the same reason as isA: an override calling
  /// base.copyFrom must reach this class's native code, not itself.
  /// </summary>
  public override void copyFrom(OdRxObject pSource) {
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_copyFromSwigExplicitOdDbAngularDimensionObjectContextData(swigCPtr, OdRxObject.getCPtr(pSource)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_copyFrom(swigCPtr, OdRxObject.getCPtr(pSource));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads fields through the DXF filer with the same override-based dispatch, keyed on
  /// swigMethodTypes23; the native result comes back as an int.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_dxfInFieldsSwigExplicitOdDbAngularDimensionObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // A C# enum cast accepts any int, so whatever code native code returned is handed to the
    // caller unchanged as an OdResult.
    return (OdResult)ret;
  }

  /// <summary>
  /// Writes fields to the DXF filer with the same dispatch as dxfInFields, keyed on
  /// swigMethodTypes24; it returns nothing, so a native failure reaches the caller only as the
  /// exception raised by the Pending check.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_dxfOutFieldsSwigExplicitOdDbAngularDimensionObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name behind a raw pointer; it is static and takes an IntPtr
  /// rather than a wrapper, so it can be called before any managed wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it through Helpers.GetRXObject with both flags true, as
  /// cast does; the new modifier hides the base class's createObject, so the static type the caller
  /// names decides which factory runs.
  /// </summary>
  public new static OdDbAngularDimensionObjectContextData createObject() {
     OdDbAngularDimensionObjectContextData ret = Helpers.GetRXObject<OdDbAngularDimensionObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_createObject(), true, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for the methods a managed subclass overrides, then registers all 92
  /// slots with the native object in a single call; slots whose method has no override are passed
  /// as null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with its swigMethodTypesN array, so overloads sharing a name
    // are told apart by parameter types; queryX is slot 0 and the order runs through
    // setArrowSecondIsFlipped at slot 91.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAngularDimensionObjectContextData_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAngularDimensionObjectContextData_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAngularDimensionObjectContextData_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAngularDimensionObjectContextData_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAngularDimensionObjectContextData_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAngularDimensionObjectContextData_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAngularDimensionObjectContextData_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAngularDimensionObjectContextData_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAngularDimensionObjectContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAngularDimensionObjectContextData_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAngularDimensionObjectContextData_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAngularDimensionObjectContextData_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAngularDimensionObjectContextData_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAngularDimensionObjectContextData_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAngularDimensionObjectContextData_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads take slots 15 to 17, told apart by swigMethodTypes15 (id,
    // bool, bool), 16 (id, bool) and 17 (id alone); a subclass that overrides only one overload
    // connects only that slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAngularDimensionObjectContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAngularDimensionObjectContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAngularDimensionObjectContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAngularDimensionObjectContextData_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAngularDimensionObjectContextData_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAngularDimensionObjectContextData_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAngularDimensionObjectContextData_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAngularDimensionObjectContextData_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAngularDimensionObjectContextData_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAngularDimensionObjectContextData_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAngularDimensionObjectContextData_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAngularDimensionObjectContextData_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAngularDimensionObjectContextData_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAngularDimensionObjectContextData_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAngularDimensionObjectContextData_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAngularDimensionObjectContextData_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAngularDimensionObjectContextData_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAngularDimensionObjectContextData_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAngularDimensionObjectContextData_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAngularDimensionObjectContextData_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAngularDimensionObjectContextData_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAngularDimensionObjectContextData_36(SwigDirectorMethodcopied);
    // erased has two overloads: slot 37 takes an OdDbObject and a bool, slot 38 takes only the
    // OdDbObject.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAngularDimensionObjectContextData_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAngularDimensionObjectContextData_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAngularDimensionObjectContextData_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAngularDimensionObjectContextData_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAngularDimensionObjectContextData_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAngularDimensionObjectContextData_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAngularDimensionObjectContextData_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAngularDimensionObjectContextData_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAngularDimensionObjectContextData_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAngularDimensionObjectContextData_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAngularDimensionObjectContextData_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAngularDimensionObjectContextData_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAngularDimensionObjectContextData_49(SwigDirectorMethodcopyMeFrom);
    // Slot 50 matches the getObjectSaveVersion overload with a by-ref MaintReleaseVer parameter
    // and slot 51 the one-argument overload; an override must use the same parameter modifiers, or
    // the exact-type lookup resolves to the inherited method and the slot stays null.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAngularDimensionObjectContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAngularDimensionObjectContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // decomposeForSave likewise uses slot 52 for the version-only form and slot 53 for the form
    // that also takes a save format; both end in a by-ref bool.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAngularDimensionObjectContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAngularDimensionObjectContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAngularDimensionObjectContextData_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAngularDimensionObjectContextData_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAngularDimensionObjectContextData_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAngularDimensionObjectContextData_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAngularDimensionObjectContextData_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAngularDimensionObjectContextData_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAngularDimensionObjectContextData_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAngularDimensionObjectContextData_61(SwigDirectorMethoddwgInContextData);
    if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAngularDimensionObjectContextData_62(SwigDirectorMethoddwgOutContextData);
    if (SwigDerivedClassHasMethod("context", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAngularDimensionObjectContextData_63(SwigDirectorMethodcontext);
    if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAngularDimensionObjectContextData_64(SwigDirectorMethodmatchesContext);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAngularDimensionObjectContextData_65(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAngularDimensionObjectContextData_66(SwigDirectorMethodsetContextToNull);
    if (SwigDerivedClassHasMethod("getScale", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAngularDimensionObjectContextData_67(SwigDirectorMethodgetScale);
    if (SwigDerivedClassHasMethod("blockIndex", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAngularDimensionObjectContextData_68(SwigDirectorMethodblockIndex);
    if (SwigDerivedClassHasMethod("setBlockIndex", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAngularDimensionObjectContextData_69(SwigDirectorMethodsetBlockIndex);
    if (SwigDerivedClassHasMethod("hasOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAngularDimensionObjectContextData_70(SwigDirectorMethodhasOverride);
    if (SwigDerivedClassHasMethod("setOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAngularDimensionObjectContextData_71(SwigDirectorMethodsetOverride);
    if (SwigDerivedClassHasMethod("dimatfit", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAngularDimensionObjectContextData_72(SwigDirectorMethoddimatfit);
    if (SwigDerivedClassHasMethod("dimsoxd", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAngularDimensionObjectContextData_73(SwigDirectorMethoddimsoxd);
    if (SwigDerivedClassHasMethod("dimtix", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAngularDimensionObjectContextData_74(SwigDirectorMethoddimtix);
    if (SwigDerivedClassHasMethod("dimtmove", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAngularDimensionObjectContextData_75(SwigDirectorMethoddimtmove);
    if (SwigDerivedClassHasMethod("dimtofl", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAngularDimensionObjectContextData_76(SwigDirectorMethoddimtofl);
    if (SwigDerivedClassHasMethod("setDimatfit", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAngularDimensionObjectContextData_77(SwigDirectorMethodsetDimatfit);
    if (SwigDerivedClassHasMethod("setDimsoxd", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAngularDimensionObjectContextData_78(SwigDirectorMethodsetDimsoxd);
    if (SwigDerivedClassHasMethod("setDimtix", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAngularDimensionObjectContextData_79(SwigDirectorMethodsetDimtix);
    if (SwigDerivedClassHasMethod("setDimtmove", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAngularDimensionObjectContextData_80(SwigDirectorMethodsetDimtmove);
    if (SwigDerivedClassHasMethod("setDimtofl", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAngularDimensionObjectContextData_81(SwigDirectorMethodsetDimtofl);
    if (SwigDerivedClassHasMethod("defTextLocation", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAngularDimensionObjectContextData_82(SwigDirectorMethoddefTextLocation);
    if (SwigDerivedClassHasMethod("textLocation", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAngularDimensionObjectContextData_83(SwigDirectorMethodtextLocation);
    if (SwigDerivedClassHasMethod("textRotation", swigMethodTypes84))
      swigDelegate84 = new SwigDelegateOdDbAngularDimensionObjectContextData_84(SwigDirectorMethodtextRotation);
    if (SwigDerivedClassHasMethod("getArrowFirstIsFlipped", swigMethodTypes85))
      swigDelegate85 = new SwigDelegateOdDbAngularDimensionObjectContextData_85(SwigDirectorMethodgetArrowFirstIsFlipped);
    if (SwigDerivedClassHasMethod("getArrowSecondIsFlipped", swigMethodTypes86))
      swigDelegate86 = new SwigDelegateOdDbAngularDimensionObjectContextData_86(SwigDirectorMethodgetArrowSecondIsFlipped);
    if (SwigDerivedClassHasMethod("setDefTextLocation", swigMethodTypes87))
      swigDelegate87 = new SwigDelegateOdDbAngularDimensionObjectContextData_87(SwigDirectorMethodsetDefTextLocation);
    if (SwigDerivedClassHasMethod("setTextLocation", swigMethodTypes88))
      swigDelegate88 = new SwigDelegateOdDbAngularDimensionObjectContextData_88(SwigDirectorMethodsetTextLocation);
    if (SwigDerivedClassHasMethod("setTextRotation", swigMethodTypes89))
      swigDelegate89 = new SwigDelegateOdDbAngularDimensionObjectContextData_89(SwigDirectorMethodsetTextRotation);
    if (SwigDerivedClassHasMethod("setArrowFirstIsFlipped", swigMethodTypes90))
      swigDelegate90 = new SwigDelegateOdDbAngularDimensionObjectContextData_90(SwigDirectorMethodsetArrowFirstIsFlipped);
    if (SwigDerivedClassHasMethod("setArrowSecondIsFlipped", swigMethodTypes91))
      swigDelegate91 = new SwigDelegateOdDbAngularDimensionObjectContextData_91(SwigDirectorMethodsetArrowSecondIsFlipped);
    // Passes swigCPtr and all 92 delegates by position, so the order here must match the native
    // entry's parameter order; adding or removing a slot means changing the field list, this call,
    // the SwigDirectorConnect checks and both type and delegate lists together.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAngularDimensionObjectContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84, swigDelegate85, swigDelegate86, swigDelegate87, swigDelegate88, swigDelegate89, swigDelegate90, swigDelegate91);
  }

  /// <summary>
  /// Reports whether the runtime type of this wrapper declares its own version of methodName with
  /// exactly the parameter types in methodTypes. For a plain instance of this class the declaring
  /// type is this class, and IsSubclassOf is false for the same type, so the answer is false; for a
  /// class Foo deriving from this one and overriding isA, DeclaringType is Foo and the answer is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with an exact parameter match, so overrides
    // of protected members are found as well, and by-ref entries in methodTypes must line up with
    // ref or out parameters.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // An override declared in a class between this one and the runtime type also counts, because
    // DeclaringType is then that intermediate class, which is still a subclass of this one.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAngularDimensionObjectContextData));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX: wraps the incoming protocol-class pointer with Helpers.GetRXObject, calls
  /// the virtual queryX and so the subclass override, and returns the raw handle of the result. It
  /// has no try/catch, so an exception from the override is not passed through throw_native_OdError
  /// here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for isA; returns only the handle of the descriptor that the managed override
  /// produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. The catch chain turns managed exceptions into native errors:
  /// OdEdEmptyInput, OdEdOtherInput and OdError all go to throw_native_OdError, and anything else
  /// goes to throw_native_exception_string as its ToString text. The void callbacks below repeat
  /// this chain.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Exception is caught last so the typed cases above stay reachable; C# rejects a catch
      // clause that an earlier, more general clause would already cover.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the enum returned by drawableType to int for the native caller, which sees only the
  /// numeric value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the bool from isPersistent straight through, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callback for id. The body runs inside an immediately invoked Func&lt;IntPtr&gt; so the
  /// try/catch can sit in an expression that yields a value; the result is the handle of the
  /// OdDbStub returned by id().
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    // The same Func<IntPtr> wrapper appears in setField, the by-name removeField, blockIndex and
    // textLocation, each of which returns a handle obtained through getCPtr.
    IntPtr retval = new Func<IntPtr>(() => {
    try {
      HandleRef retHandleRef = OdDbStub.getCPtr(id());
      return retHandleRef.Handle;
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      // After reporting the error to native code, the exception is rethrown so this path of the
      // lambda ends in a throw, which C# requires of a lambda that must return a value on every
      // path.
      throw e;
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }).Invoke();
    return retval;
  }

  /// <summary>
  /// Callback for setGsNode: the native cache pointer is wrapped as OdGsCache before the override
  /// sees it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for gsNode: returns the handle of the OdGsCache the override returns, with no catch
  /// chain.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Callback for subViewportDrawLogicalFlags: wraps vd as OdGiViewportDraw and returns the uint
  /// flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the uint from subRegenSupportFlags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Callback for setOwnerId, with the usual catch chain.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      // Wraps ownerId with true as the second OdDbObjectId argument, as setBlockIndex and the id
      // overload of removeField do; the other id callbacks in this class pass false.
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the native int to OdDb_OpenMode for subOpen and the enum result back to int; any int
  /// is accepted by the cast.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Callback for subClose; it takes no arguments, so the only work besides the call is exception
  /// translation.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for subErase: the erasing flag passes through unchanged and the result is cast to
  /// int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Callback for subHandOverTo: the new object pointer is wrapped as OdDbObject before the call.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for the subSwapIdWith overload with both swap flags; otherId is wrapped as
  /// OdDbObjectId with false.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for the overload with only swapXdata, which the override receives unchanged.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for the id-only overload, slot 17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for audit: a zero pAuditInfo becomes null for the override and any other pointer is
  /// wrapped in a new OdDbAuditInfo, so overrides have to accept a null argument.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for dxfIn: wraps the filer as OdDbDxfFiler and returns the result cast to int,
  /// without a catch chain.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Callback for dxfOut, with the usual catch chain.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for dwgInFields: wraps the filer as OdDbDwgFiler and returns the result as int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Callback for dwgOutFields, mirroring dwgInFields.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code uses this path to reach a managed override of dxfInFields; the public dxfInFields
  /// above goes the other way, from managed code into native.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Callback for dxfOutFields, the counterpart of the public dxfOutFields above.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for dxfInFields_R12, handled like dxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Callback for dxfOutFields_R12, handled like dxfOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns mergeStyle's enum result as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// Callback for xData: regappName arrives as a UTF-16 string through the LPWStr attribute, and
  /// the result is the handle of the OdResBuf that xData returns.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Callback for setXData: the result-buffer pointer is wrapped as OdResBuf before the call.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for applyPartialUndo: both pointers are wrapped, the filer as OdDbDwgFiler and the
  /// class object as OdRxClass.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for addPersistentReactor; objId is wrapped as OdDbObjectId with false.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for removePersistentReactor, the counterpart of addPersistentReactor.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for recvPropagateModify: the sub-object pointer is wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for xmitPropagateModify, which takes no arguments.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for appendToOwner, whose id-map parameter is ref in managed code. idMap points to
  /// packed data holding the original map pointer and a cookie; the override may replace idMapL,
  /// and the finally block reports a replacement back to native code through the cookie before
  /// freeing the packed data.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr swigOriginal, swigCookie;
    // Splits the packed idMap into the pointer the override will see and the cookie needed to
    // update the native side afterwards.
    OdSwigDirectorHelper.director_UnpackData(idMap, out swigOriginal, out swigCookie);
    // Wrapped with true as the third argument, unlike the other wraps in this callback, which pass
    // false.
    OdDbIdMapping idMapL = Helpers.GetRXObject<OdDbIdMapping>(swigOriginal, false, true);
    try {
      // idMapL is passed by ref, matching swigMethodTypes35, so the override can assign a
      // different OdDbIdMapping.
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMapL);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Runs even when the override throws, so the packed data is always freed; the current handle
      // of idMapL is read to see whether the override swapped the map.
      IntPtr changedValue__ = OdDbIdMapping.getCPtr(idMapL).Handle;
      // Only a different object triggers the update call; if the override left idMapL as it was,
      // or changed the same map in place, the handle equals swigOriginal and nothing is sent.
      if (swigOriginal != changedValue__)
        OdSwigDirectorHelper.director_callUpdateFunction(swigCookie, changedValue__);
      // Freed last, after the cookie has been used by the update call.
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Callback for copied: both the source and the new object pointers are wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for the two-argument erased overload; the erasing flag passes through unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for the one-argument erased overload, slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for goodbye: wraps the object pointer and calls the override.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for openedForModify, handled like goodbye.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for modified, handled like goodbye.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for subObjModified: wraps both the object and its sub-object as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for modifyUndone, handled like modified.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for modifiedXData, handled like modified.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for unappended, handled like modified.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for reappended, the counterpart of unappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for objectClosed: receives an id rather than an object pointer, wrapped as
  /// OdDbObjectId with false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for modifiedGraphics, handled like modified.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for copyMeFrom: the source is wrapped as OdRxObject, as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for the getObjectSaveVersion overload with a maintenance-version argument; the filer
  /// is wrapped as OdDbFiler and the result is cast to int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Callback for the one-argument overload; the result is cast to int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Callback for decomposeForSave: casts ver to DwgVersion and wraps replaceId, then returns the
  /// handle of the OdDbObject the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the previous overload with a leading format value cast to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Callback for composeForLoad: format and version are cast to their enums, and pAuditInfo
  /// becomes null when zero, as in audit.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for drawable: returns the handle of the OdGiDrawable the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Callback for setField, wrapped in a Func like id: the field name arrives as LPWStr, pField is
  /// wrapped as OdDbField, and the handle of the returned OdDbObjectId goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    IntPtr retval = new Func<IntPtr>(() => {
    try {
      HandleRef retHandleRef = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false)));
      return retHandleRef.Handle;
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }).Invoke();
    return retval;
  }

  /// <summary>
  /// Callback for the id overload of removeField; the id is wrapped with true and the result is
  /// cast to int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Callback for removeField by name, wrapped in a Func like id; returns the handle of the removed
  /// field's OdDbObjectId.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    IntPtr retval = new Func<IntPtr>(() => {
    try {
      HandleRef retHandleRef = OdDbObjectId.getCPtr(removeField(fieldName));
      return retHandleRef.Handle;
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }).Invoke();
    return retval;
  }

  /// <summary>
  /// Callback for saveAsClass: wraps the class pointer as OdRxClass and returns the handle of the
  /// class the override chooses.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for subGetClassID: pClsid is passed through as a raw IntPtr, matching
  /// swigMethodTypes60, and the result is cast to int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Callback for dwgInContextData: wraps the filer as OdDbDwgFiler and returns the result as int.
  /// </summary>
  private int SwigDirectorMethoddwgInContextData(IntPtr arg0) {
    return (int)dwgInContextData(Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
  }

  /// <summary>
  /// Callback for dwgOutContextData, the counterpart of dwgInContextData.
  /// </summary>
  private void SwigDirectorMethoddwgOutContextData(IntPtr arg0) {
    try {
      dwgOutContextData(Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for context: returns the handle of the OdDbObjectContext the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodcontext() {
    return OdDbObjectContext.getCPtr(context()).Handle;
  }

  /// <summary>
  /// Callback for matchesContext: wraps the context pointer and returns the bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodmatchesContext(IntPtr arg0) {
    return matchesContext(Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
  }

  /// <summary>
  /// Callback for setContext, with the usual catch chain.
  /// </summary>
  private void SwigDirectorMethodsetContext(IntPtr arg0) {
    try {
      setContext(Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for setContextToNull, which takes no arguments.
  /// </summary>
  private void SwigDirectorMethodsetContextToNull() {
    try {
      setContextToNull();
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for getScale; the override's parameter is by-ref per swigMethodTypes67, and the
  /// return value is cast to int.
  /// </summary>
  private int SwigDirectorMethodgetScale(double arg0) {
    return (int)getScale(out arg0);
  }

  /// <summary>
  /// Callback for blockIndex, wrapped in a Func like id; returns the handle of the OdDbObjectId the
  /// override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodblockIndex() {
    IntPtr retval = new Func<IntPtr>(() => {
    try {
      HandleRef retHandleRef = OdDbObjectId.getCPtr(blockIndex());
      return retHandleRef.Handle;
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }).Invoke();
    return retval;
  }

  /// <summary>
  /// Callback for setBlockIndex; the id is wrapped with true.
  /// </summary>
  private void SwigDirectorMethodsetBlockIndex(IntPtr arg0) {
    try {
      setBlockIndex(new OdDbObjectId(arg0, true));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for hasOverride: the native int becomes OdDbDimensionObjectContextData_OverrideCode,
  /// and the bool result passes through.
  /// </summary>
  private bool SwigDirectorMethodhasOverride(int arg0) {
    return hasOverride((OdDbDimensionObjectContextData_OverrideCode)arg0);
  }

  /// <summary>
  /// Callback for setOverride: casts the code the same way and passes the flag through.
  /// </summary>
  private void SwigDirectorMethodsetOverride(int arg0, bool arg1) {
    try {
      setOverride((OdDbDimensionObjectContextData_OverrideCode)arg0, arg1);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The dimatfit and dimtmove getters return short, and dimsoxd, dimtix and dimtofl return bool;
  /// all five pass the value through with no catch chain.
  /// </summary>
  private short SwigDirectorMethoddimatfit() {
    return dimatfit();
  }

  private bool SwigDirectorMethoddimsoxd() {
    return dimsoxd();
  }

  private bool SwigDirectorMethoddimtix() {
    return dimtix();
  }

  private short SwigDirectorMethoddimtmove() {
    return dimtmove();
  }

  private bool SwigDirectorMethoddimtofl() {
    return dimtofl();
  }

  /// <summary>
  /// The five setters take the same types as the matching getters and wrap their calls in the usual
  /// catch chain.
  /// </summary>
  private void SwigDirectorMethodsetDimatfit(short arg0) {
    try {
      setDimatfit(arg0);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetDimsoxd(bool arg0) {
    try {
      setDimsoxd(arg0);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetDimtix(bool arg0) {
    try {
      setDimtix(arg0);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetDimtmove(short arg0) {
    try {
      setDimtmove(arg0);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetDimtofl(bool arg0) {
    try {
      setDimtofl(arg0);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for defTextLocation, passing its bool through.
  /// </summary>
  private bool SwigDirectorMethoddefTextLocation() {
    return defTextLocation();
  }

  /// <summary>
  /// Callback for textLocation, wrapped in a Func like id; returns the handle of the OdGePoint2d
  /// the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodtextLocation() {
    IntPtr retval = new Func<IntPtr>(() => {
    try {
      HandleRef retHandleRef = OdGePoint2d.getCPtr(textLocation());
      return retHandleRef.Handle;
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }).Invoke();
    return retval;
  }

  /// <summary>
  /// Callback for textRotation, passing the double through unchanged.
  /// </summary>
  private double SwigDirectorMethodtextRotation() {
    return textRotation();
  }

  /// <summary>
  /// The two arrow getters pass their bool results through unchanged.
  /// </summary>
  private bool SwigDirectorMethodgetArrowFirstIsFlipped() {
    return getArrowFirstIsFlipped();
  }

  private bool SwigDirectorMethodgetArrowSecondIsFlipped() {
    return getArrowSecondIsFlipped();
  }

  /// <summary>
  /// Callback for setDefTextLocation, with the usual catch chain.
  /// </summary>
  private void SwigDirectorMethodsetDefTextLocation(bool arg0) {
    try {
      setDefTextLocation(arg0);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for setTextLocation: the point pointer is wrapped in a new OdGePoint2d with false
  /// before the call.
  /// </summary>
  private void SwigDirectorMethodsetTextLocation(IntPtr arg0) {
    try {
      setTextLocation(new OdGePoint2d(arg0, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for setTextRotation, passing the double through.
  /// </summary>
  private void SwigDirectorMethodsetTextRotation(double arg0) {
    try {
      setTextRotation(arg0);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for setArrowFirstIsFlipped, with the usual catch chain.
  /// </summary>
  private void SwigDirectorMethodsetArrowFirstIsFlipped(bool arg0) {
    try {
      setArrowFirstIsFlipped(arg0);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for setArrowSecondIsFlipped, the last slot, 91.
  /// </summary>
  private void SwigDirectorMethodsetArrowSecondIsFlipped(bool arg0) {
    try {
      setArrowSecondIsFlipped(arg0);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod; array N describes the method behind slot N
  /// and must list its managed parameter types exactly and in order.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload, as for isA.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Three entries for the fullest subSwapIdWith overload; arrays 16 and 17 drop the trailing flags
  /// one at a time.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType marks the ref OdDbIdMapping parameter of appendToOwner; without it the lookup
  /// would not match that ref parameter.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(OdRxObject) };
  /// <summary>
  /// By-ref MaintReleaseVer matches the out parameter that the getObjectSaveVersion callback passes
  /// to the override.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The trailing by-ref bool matches the out exchangeXData parameter of decomposeForSave; array 53
  /// adds the save format in front.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// subGetClassID is looked up with a raw IntPtr parameter, the same type its callback passes
  /// through.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes63 = new Type[] {  };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes66 = new Type[] {  };
  /// <summary>
  /// By-ref double matches the out parameter that the getScale callback passes.
  /// </summary>
  private static Type[] swigMethodTypes67 = new Type[] { typeof(double).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[] {  };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes70 = new Type[] { typeof(OdDbDimensionObjectContextData_OverrideCode) };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(OdDbDimensionObjectContextData_OverrideCode), typeof(bool) };
  private static Type[] swigMethodTypes72 = new Type[] {  };
  private static Type[] swigMethodTypes73 = new Type[] {  };
  private static Type[] swigMethodTypes74 = new Type[] {  };
  private static Type[] swigMethodTypes75 = new Type[] {  };
  private static Type[] swigMethodTypes76 = new Type[] {  };
  private static Type[] swigMethodTypes77 = new Type[] { typeof(short) };
  private static Type[] swigMethodTypes78 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes79 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes80 = new Type[] { typeof(short) };
  private static Type[] swigMethodTypes81 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes82 = new Type[] {  };
  private static Type[] swigMethodTypes83 = new Type[] {  };
  private static Type[] swigMethodTypes84 = new Type[] {  };
  private static Type[] swigMethodTypes85 = new Type[] {  };
  private static Type[] swigMethodTypes86 = new Type[] {  };
  private static Type[] swigMethodTypes87 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes88 = new Type[] { typeof(OdGePoint2d) };
  private static Type[] swigMethodTypes89 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes90 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes91 = new Type[] { typeof(bool) };

  /// <summary>
  /// Signatures native code calls through, one per slot; arguments and results are mostly IntPtr,
  /// int, uint, short, bool, double or LPWStr strings, with enums carried as int and objects as raw
  /// pointers, and each SwigDirectorMethod converts them to managed types.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAngularDimensionObjectContextData_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAngularDimensionObjectContextData_1();
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAngularDimensionObjectContextData_3();
  public delegate bool SwigDelegateOdDbAngularDimensionObjectContextData_4();
  public delegate IntPtr SwigDelegateOdDbAngularDimensionObjectContextData_5();
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAngularDimensionObjectContextData_7();
  public delegate uint SwigDelegateOdDbAngularDimensionObjectContextData_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAngularDimensionObjectContextData_9();
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAngularDimensionObjectContextData_11(int mode);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_12();
  public delegate int SwigDelegateOdDbAngularDimensionObjectContextData_13(bool erasing);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAngularDimensionObjectContextData_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAngularDimensionObjectContextData_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAngularDimensionObjectContextData_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAngularDimensionObjectContextData_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAngularDimensionObjectContextData_27();
  /// <summary>
  /// LPWStr marshals the native wide string into a managed string for xData; slots 56 and 58 do the
  /// same for field names.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAngularDimensionObjectContextData_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_34();
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_49(IntPtr pSource);
  /// <summary>
  /// Slot 50 is the only delegate that carries MaintReleaseVer itself rather than an int.
  /// </summary>
  public delegate int SwigDelegateOdDbAngularDimensionObjectContextData_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAngularDimensionObjectContextData_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAngularDimensionObjectContextData_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAngularDimensionObjectContextData_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbAngularDimensionObjectContextData_55();
  public delegate IntPtr SwigDelegateOdDbAngularDimensionObjectContextData_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAngularDimensionObjectContextData_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAngularDimensionObjectContextData_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAngularDimensionObjectContextData_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbAngularDimensionObjectContextData_60(IntPtr pClsid);
  public delegate int SwigDelegateOdDbAngularDimensionObjectContextData_61(IntPtr arg0);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_62(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDbAngularDimensionObjectContextData_63();
  public delegate bool SwigDelegateOdDbAngularDimensionObjectContextData_64(IntPtr arg0);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_65(IntPtr arg0);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_66();
  /// <summary>
  /// Slot 67 carries the scale as a plain double by value.
  /// </summary>
  public delegate int SwigDelegateOdDbAngularDimensionObjectContextData_67(double arg0);
  public delegate IntPtr SwigDelegateOdDbAngularDimensionObjectContextData_68();
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_69(IntPtr arg0);
  public delegate bool SwigDelegateOdDbAngularDimensionObjectContextData_70(int arg0);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_71(int arg0, bool arg1);
  public delegate short SwigDelegateOdDbAngularDimensionObjectContextData_72();
  public delegate bool SwigDelegateOdDbAngularDimensionObjectContextData_73();
  public delegate bool SwigDelegateOdDbAngularDimensionObjectContextData_74();
  public delegate short SwigDelegateOdDbAngularDimensionObjectContextData_75();
  public delegate bool SwigDelegateOdDbAngularDimensionObjectContextData_76();
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_77(short arg0);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_78(bool arg0);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_79(bool arg0);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_80(short arg0);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_81(bool arg0);
  public delegate bool SwigDelegateOdDbAngularDimensionObjectContextData_82();
  public delegate IntPtr SwigDelegateOdDbAngularDimensionObjectContextData_83();
  public delegate double SwigDelegateOdDbAngularDimensionObjectContextData_84();
  public delegate bool SwigDelegateOdDbAngularDimensionObjectContextData_85();
  public delegate bool SwigDelegateOdDbAngularDimensionObjectContextData_86();
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_87(bool arg0);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_88(IntPtr arg0);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_89(double arg0);
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_90(bool arg0);
  /// <summary>
  /// Last delegate; its number must match swigDelegate91 and swigMethodTypes91.
  /// </summary>
  public delegate void SwigDelegateOdDbAngularDimensionObjectContextData_91(bool arg0);
}

} // namespace QUALENIX.Drawings.TD_DbCoreIntegrated
