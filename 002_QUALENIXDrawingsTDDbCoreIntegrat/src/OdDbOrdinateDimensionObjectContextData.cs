/*
 * Wraps a native ordinate-dimension context-data object so managed code can read and set its
 * leader end point and origin, cast to it, create it and run its filing and class-query methods.
 * Each public method calls an entry point in TD_DbCoreIntegrated_GlobalsPINVOKE and then rethrows
 * any native error recorded during that call. Managed subclasses may override the virtual methods.
 * When SwigDirectorConnect runs, it uses reflection (SwigDerivedClassHasMethod with the
 * swigMethodTypes arrays) to find those overrides, wraps each one in a delegate and hands the
 * whole set to native code. Native code then calls the private SwigDirectorMethod adapters. The
 * native pointer stays in swigCPtr until Dispose releases it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A managed wrapper whose state is one native pointer plus the director delegates. All data lives
/// on the native side, so every getter and setter here is a round trip through P/Invoke rather than
/// a field access.
/// </summary>
public class OdDbOrdinateDimensionObjectContextData : OdDbDimensionObjectContextData {
  /// <summary>
  /// Holds the native pointer as it was passed in, not the base-class view of it. Pairing the
  /// pointer with this wrapper in a HandleRef keeps the wrapper reachable for the length of each
  /// P/Invoke call that receives it. Dispose resets it to a zero handle, which is how Dispose tells
  /// a live wrapper from a released one.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Passes the base class the pointer after OdDbOrdinateDimensionObjectContextData_SWIGUpcast has
  /// converted it to the base type's view, and keeps the original pointer here. Calls made through
  /// this class and calls made through the base class can therefore each use the address that
  /// matches their own native type. cMemoryOwn goes to the base class and ends up in the inherited
  /// swigCMemOwn flag that Dispose checks.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbOrdinateDimensionObjectContextData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives P/Invoke calls the pointer of obj. A null obj yields a HandleRef with a zero handle, so
  /// native code receives a null pointer instead of managed code throwing a NullReferenceException.
  /// The setters below depend on this when they pass their point argument.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbOrdinateDimensionObjectContextData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once and always passes control on to the base class. For
  /// example, on an owning wrapper the first call clears swigCMemOwn, deletes the native object,
  /// zeroes swigCPtr and calls base.Dispose. A second call finds a zero handle, skips the delete
  /// and only calls base.Dispose. The lock keeps two threads from running this check-then-delete
  /// sequence on one wrapper at the same time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed, or never had a pointer, so there is
      // nothing of its own to release.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clears the ownership flag before the native delete, so a later call cannot reach the
          // delete again for this pointer. A wrapper that never owned the memory skips the delete
          // and only drops its handle.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbOrdinateDimensionObjectContextData(swigCPtr);
        }
        // Zeroes the handle whether or not the memory was owned. Any later call through this
        // wrapper then passes a null pointer rather than a pointer to freed or foreign memory.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs outside the handle check, so the base class can release its own upcast handle even
      // when this level had nothing left to free.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// One delegate slot per overridable virtual method; index n matches swigMethodTypesn and the
  /// delegate type SwigDelegateOdDbOrdinateDimensionObjectContextData_n. The new modifier hides
  /// base-class fields of the same names, so this level keeps its own set. The fields keep each
  /// delegate referenced while native code holds the function pointer made from it; otherwise the
  /// garbage collector could reclaim a delegate that native code still calls. A slot stays null
  /// when no managed override exists.
  /// </summary>
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_0 swigDelegate0;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_1 swigDelegate1;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_2 swigDelegate2;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_3 swigDelegate3;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_4 swigDelegate4;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_5 swigDelegate5;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_6 swigDelegate6;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_7 swigDelegate7;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_8 swigDelegate8;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_9 swigDelegate9;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_10 swigDelegate10;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_11 swigDelegate11;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_12 swigDelegate12;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_13 swigDelegate13;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_14 swigDelegate14;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_15 swigDelegate15;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_16 swigDelegate16;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_17 swigDelegate17;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_18 swigDelegate18;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_19 swigDelegate19;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_20 swigDelegate20;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_21 swigDelegate21;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_22 swigDelegate22;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_23 swigDelegate23;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_24 swigDelegate24;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_25 swigDelegate25;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_26 swigDelegate26;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_27 swigDelegate27;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_28 swigDelegate28;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_29 swigDelegate29;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_30 swigDelegate30;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_31 swigDelegate31;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_32 swigDelegate32;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_33 swigDelegate33;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_34 swigDelegate34;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_35 swigDelegate35;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_36 swigDelegate36;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_37 swigDelegate37;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_38 swigDelegate38;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_39 swigDelegate39;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_40 swigDelegate40;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_41 swigDelegate41;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_42 swigDelegate42;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_43 swigDelegate43;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_44 swigDelegate44;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_45 swigDelegate45;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_46 swigDelegate46;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_47 swigDelegate47;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_48 swigDelegate48;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_49 swigDelegate49;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_50 swigDelegate50;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_51 swigDelegate51;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_52 swigDelegate52;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_53 swigDelegate53;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_54 swigDelegate54;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_55 swigDelegate55;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_56 swigDelegate56;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_57 swigDelegate57;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_58 swigDelegate58;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_59 swigDelegate59;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_60 swigDelegate60;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_61 swigDelegate61;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_62 swigDelegate62;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_63 swigDelegate63;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_64 swigDelegate64;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_65 swigDelegate65;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_66 swigDelegate66;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_67 swigDelegate67;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_68 swigDelegate68;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_69 swigDelegate69;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_70 swigDelegate70;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_71 swigDelegate71;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_72 swigDelegate72;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_73 swigDelegate73;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_74 swigDelegate74;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_75 swigDelegate75;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_76 swigDelegate76;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_77 swigDelegate77;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_78 swigDelegate78;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_79 swigDelegate79;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_80 swigDelegate80;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_81 swigDelegate81;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_82 swigDelegate82;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_83 swigDelegate83;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_84 swigDelegate84;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_85 swigDelegate85;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_86 swigDelegate86;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_87 swigDelegate87;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_88 swigDelegate88;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_89 swigDelegate89;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_90 swigDelegate90;
  new private SwigDelegateOdDbOrdinateDimensionObjectContextData_91 swigDelegate91;

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps the pointer it returns. getCPtr turns a
  /// null pObj into a null pointer, so the cast receives a zero pointer and does not fail in
  /// managed code. The flags passed to Helpers.GetRXObject here are true, true, whereas desc, isA
  /// and queryX pass false, true.
  /// </summary>
  public static OdDbOrdinateDimensionObjectContextData cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbOrdinateDimensionObjectContextData ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbOrdinateDimensionObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true));
    // Every native call in this class is followed by this check. An error raised on the native
    // side during the call is stored as a pending exception and thrown here, and the value already
    // read into ret is discarded.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the native class descriptor for this type. It needs no instance, so it works
  /// before any object exists, for example when checking what kind of object another object is.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_desc(), false, true));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the native entry point at run time. If a further-derived managed class overrides isA,
  /// the call goes to the SwigExplicit entry point, which runs the native class's own isA.
  /// Otherwise it uses the ordinary virtual entry point. An override that calls base.isA() lands
  /// here; using the virtual entry point in that case would dispatch back through the director into
  /// the same override and recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_isASwigExplicitOdDbOrdinateDimensionObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_isA(swigCPtr), false, true));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, using swigMethodTypes0, the single OdRxClass parameter that
  /// identifies this overload. A null protocolClass reaches native code as a null pointer through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_queryXSwigExplicitOdDbOrdinateDimensionObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code returns a pointer to a new point. The point is wrapped with true as its second
  /// argument, which in the (IntPtr, bool) constructor pattern used by this class is the ownership
  /// flag. The managed point therefore frees that native copy, and changing it does not move the
  /// leader.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d leaderEndPoint() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_leaderEndPoint(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as leaderEndPoint: the returned OdGePoint3d is a separate owned native point. A change to
  /// the origin must go through setOrigin.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_origin(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the native pointer of arg0; getCPtr sends a null pointer if arg0 is null. This
  /// method does not check the value, so any validation belongs to native code and arrives as a
  /// pending exception.
  /// </summary>
  public void setLeaderEndPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_setLeaderEndPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as setLeaderEndPoint. It writes the origin through the native object and keeps no
  /// managed copy, so origin() called afterwards reads the value back from native code.
  /// </summary>
  public void setOrigin(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_setOrigin(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, keyed on swigMethodTypes2 (a single OdRxObject). A
  /// managed override of copyFrom that calls the base method therefore reaches the native copy and
  /// does not loop through the director.
  /// </summary>
  public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pSource) {
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_copyFromSwigExplicitOdDbOrdinateDimensionObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the explicit entry point only when a derived managed class overrides
  /// dxfInFields(OdDbDxfFiler). Native code returns a plain int status.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_dxfInFieldsSwigExplicitOdDbOrdinateDimensionObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The int status becomes OdResult by a direct cast. Native codes map onto enum members by
    // value, and a value with no named member still casts without error.
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The DXF writing counterpart of dxfInFields, with the same override test on swigMethodTypes24.
  /// It returns nothing, so native errors surface only through the pending-exception check.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_dxfOutFieldsSwigExplicitOdDbOrdinateDimensionObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and hidden with new, so it replaces the base-class method of the same name. It takes a
  /// raw pointer and no wrapper, which lets it query the native class name of an object before any
  /// managed wrapper for that object exists.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it with the same flags as cast. Native construction
  /// errors are thrown by the pending-exception check before the caller sees the wrapper.
  /// </summary>
  public static OdDbOrdinateDimensionObjectContextData createObject() {
    OdDbOrdinateDimensionObjectContextData ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbOrdinateDimensionObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_createObject(), true, true));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers managed overrides with the native object. Each test checks one method, by name and
  /// exact parameter types, for an override in a class derived from this one, and only then fills
  /// the matching delegate slot. The 92 slots, overridden or null, then go to native code in one
  /// call. A method that no subclass overrides keeps a null delegate and is not bound to managed
  /// code.
  /// </summary>
  private void SwigDirectorConnect() {
    // Pattern for every pair below: slot n is tested with swigMethodTypesn and bound to the
    // SwigDirectorMethod adapter for that virtual method, not to the override itself. The adapter
    // converts the native arguments first.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith appears three times (slots 15, 16, 17) with three, two and one parameters. The
    // separate type arrays let reflection tell the overloads apart, and each overload gets its own
    // adapter.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_36(SwigDirectorMethodcopied);
    // erased has two overloads, (OdDbObject, bool) and (OdDbObject), told apart by
    // swigMethodTypes37 and 38. The same scheme handles getObjectSaveVersion, decomposeForSave and
    // removeField below.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_61(SwigDirectorMethoddwgInContextData);
    if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_62(SwigDirectorMethoddwgOutContextData);
    if (SwigDerivedClassHasMethod("context", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_63(SwigDirectorMethodcontext);
    if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_64(SwigDirectorMethodmatchesContext);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_65(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_66(SwigDirectorMethodsetContextToNull);
    if (SwigDerivedClassHasMethod("getScale", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_67(SwigDirectorMethodgetScale);
    if (SwigDerivedClassHasMethod("blockIndex", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_68(SwigDirectorMethodblockIndex);
    if (SwigDerivedClassHasMethod("setBlockIndex", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_69(SwigDirectorMethodsetBlockIndex);
    if (SwigDerivedClassHasMethod("hasOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_70(SwigDirectorMethodhasOverride);
    if (SwigDerivedClassHasMethod("setOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_71(SwigDirectorMethodsetOverride);
    if (SwigDerivedClassHasMethod("dimatfit", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_72(SwigDirectorMethoddimatfit);
    if (SwigDerivedClassHasMethod("dimsoxd", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_73(SwigDirectorMethoddimsoxd);
    if (SwigDerivedClassHasMethod("dimtix", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_74(SwigDirectorMethoddimtix);
    if (SwigDerivedClassHasMethod("dimtmove", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_75(SwigDirectorMethoddimtmove);
    if (SwigDerivedClassHasMethod("dimtofl", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_76(SwigDirectorMethoddimtofl);
    if (SwigDerivedClassHasMethod("setDimatfit", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_77(SwigDirectorMethodsetDimatfit);
    if (SwigDerivedClassHasMethod("setDimsoxd", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_78(SwigDirectorMethodsetDimsoxd);
    if (SwigDerivedClassHasMethod("setDimtix", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_79(SwigDirectorMethodsetDimtix);
    if (SwigDerivedClassHasMethod("setDimtmove", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_80(SwigDirectorMethodsetDimtmove);
    if (SwigDerivedClassHasMethod("setDimtofl", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_81(SwigDirectorMethodsetDimtofl);
    if (SwigDerivedClassHasMethod("defTextLocation", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_82(SwigDirectorMethoddefTextLocation);
    if (SwigDerivedClassHasMethod("textLocation", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_83(SwigDirectorMethodtextLocation);
    if (SwigDerivedClassHasMethod("textRotation", swigMethodTypes84))
      swigDelegate84 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_84(SwigDirectorMethodtextRotation);
    if (SwigDerivedClassHasMethod("getArrowFirstIsFlipped", swigMethodTypes85))
      swigDelegate85 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_85(SwigDirectorMethodgetArrowFirstIsFlipped);
    if (SwigDerivedClassHasMethod("getArrowSecondIsFlipped", swigMethodTypes86))
      swigDelegate86 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_86(SwigDirectorMethodgetArrowSecondIsFlipped);
    if (SwigDerivedClassHasMethod("setDefTextLocation", swigMethodTypes87))
      swigDelegate87 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_87(SwigDirectorMethodsetDefTextLocation);
    if (SwigDerivedClassHasMethod("setTextLocation", swigMethodTypes88))
      swigDelegate88 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_88(SwigDirectorMethodsetTextLocation);
    if (SwigDerivedClassHasMethod("setTextRotation", swigMethodTypes89))
      swigDelegate89 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_89(SwigDirectorMethodsetTextRotation);
    if (SwigDerivedClassHasMethod("setArrowFirstIsFlipped", swigMethodTypes90))
      swigDelegate90 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_90(SwigDirectorMethodsetArrowFirstIsFlipped);
    if (SwigDerivedClassHasMethod("setArrowSecondIsFlipped", swigMethodTypes91))
      swigDelegate91 = new SwigDelegateOdDbOrdinateDimensionObjectContextData_91(SwigDirectorMethodsetArrowSecondIsFlipped);
    // Hands the native object the complete delegate list in slot order. The order must match the
    // native parameter order, because a shifted slot would bind one method's callback to another
    // method's signature.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbOrdinateDimensionObjectContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84, swigDelegate85, swigDelegate86, swigDelegate87, swigDelegate88, swigDelegate89, swigDelegate90, swigDelegate91);
  }

  /// <summary>
  /// Returns true only when the runtime type declares its own version of the method in a class
  /// derived from this one. For example, if MyData derives from this class and overrides
  /// dxfInFields(OdDbDxfFiler), the lookup finds MyData.dxfInFields, and MyData is a subclass, so
  /// the result is true. On a plain instance the lookup finds the method declared here or in an
  /// ancestor, and neither is a subclass of this type, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type, matching the exact
    // parameter types in methodTypes. Overloads such as erased(OdDbObject) and erased(OdDbObject,
    // bool) therefore resolve separately, and a ref parameter matches only a type made with
    // MakeByRefType.
    var methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, which excludes this class's own declarations as
    // well as ancestor declarations.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbOrdinateDimensionObjectContextData));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge for queryX. It wraps the incoming class pointer and calls the virtual
  /// queryX, which dispatches to the derived override, then returns the raw handle of the result.
  /// getCPtr turns a null result into a zero pointer. This adapter has no try block, so an
  /// exception from the override is not passed to the native error functions.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxClass that the override reports; a null result becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Template for the void adapters. They wrap the pointer, call the virtual method, and turn any
  /// managed exception into a native one so it does not cross the native boundary unhandled.
  /// OdEdEmptyInput, OdEdOtherInput and OdError each go to throw_native_OdError with the exception
  /// object.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other managed exception is flattened to its ToString() text, type, message and stack
      // trace, and raised natively as a string. Its managed type is lost on the native side.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum returned by drawableType is passed to native code as its underlying int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Template for the adapters that return a value and have a try block. After the native error
  /// function is called, each catch rethrows the exception, so the method has no path that falls
  /// out of the catch without a value to return.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      // The rethrow follows the native notification. The same exception object continues up the
      // managed stack after the native side has been told.
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer as OdGsCache before calling setGsNode. The override receives a
  /// wrapper, not an IntPtr.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever cache object the override reports; a null result becomes a zero
  /// pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flag word unchanged as a uint. It
  /// has no try block, so errors are not forwarded to the native error functions here.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id is wrapped with true as its second argument, so by the (IntPtr, bool) ownership
  /// pattern this wrapper owns the id it builds. The subSwapIdWith, reactor and objectClosed
  /// adapters pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts between int and OdDb_OpenMode in both directions. A native mode value with no named
  /// member still passes through the cast, and the override's status returns as an int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Parameterless void callback with the standard four-way exception forwarding.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the erasing flag straight through and returns the override's status as an int, with no
  /// try block.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object's pointer as OdDbObject before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Three-argument subSwapIdWith. The other id is wrapped with false, so the wrapper built here
  /// does not own the native id and will not free it.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument overload. It wraps the id the same way and forwards swapXdata alone.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument overload; it forwards only the wrapped id.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero audit-info pointer becomes null instead of a wrapper around a null pointer, so the
  /// override can test for null. composeForLoad uses the same check.
  /// </summary>
  private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
    try {
      audit(pAuditInfo == global::System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DXF reading callback. The filer pointer is wrapped as OdDbDxfFiler, and the status returns as
  /// an int with no try block.
  /// </summary>
  private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF writing callback with exception forwarding, since it has no status to return.
  /// </summary>
  private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DWG reading counterpart of dxfIn. It wraps the pointer as OdDbDwgFiler and returns the status
  /// as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DWG writing callback. It wraps an OdDbDwgFiler and forwards errors through the catch chain.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Field-level DXF read callback. It is bound only when a subclass overrides dxfInFields, which
  /// is also the case where the public dxfInFields uses its explicit entry point.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Field-level DXF write callback, paired with dxfOutFields and swigMethodTypes24.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The _R12 variants take the same DXF filer wrapper as dxfInFields. This one returns the status
  /// as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writing counterpart of dxfInFields_R12, with the standard exception forwarding.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the merge-style enum as its underlying int, with no try block.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The application name arrives as a wide string because of the LPWStr marshalling on both this
  /// adapter and delegate 28. The returned handle is zero when the override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the incoming result-buffer pointer as OdResBuf before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps two pointers, the undo filer and the class descriptor. The override receives them in the
  /// order native code passed them.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is wrapped with false, so the wrapper does not own it. removePersistentReactor
  /// does the same.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping as addPersistentReactor, forwarded to removePersistentReactor.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer as OdDbObject and reports any exception to native code.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameterless void callback with the standard exception forwarding.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The only adapter with an in/out object parameter. The id-map pointer from native code is first
  /// unpacked into a managed-side pointer and a second pointer used for updates. The wrapper goes
  /// to the override by ref so the override can replace it. The finally block reports a replacement
  /// back and frees the unpacked data whether the call returns or throws.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
    global::System.IntPtr orig_idMapptr;
    global::System.IntPtr orig_idMapcPtr;
    // Splits idMap into two pointers. orig_idMapptr is the object to wrap, and orig_idMapcPtr is
    // passed back on update. Both are read before the try block so the finally block can use them.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out orig_idMapptr, out orig_idMapcPtr);
    // This wrapper is built with false, true, whereas the other adapters pass false, false to
    // GetRXObject.
    OdDbIdMapping argidMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(orig_idMapptr, false, true);
    try {
      // The id pair is wrapped without ownership. The override may assign a different
      // OdDbIdMapping to argidMap, and the finally block checks for that.
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref argidMap);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Reads the handle of whatever argidMap holds after the call; a null assignment gives a zero
      // handle.
      global::System.IntPtr udcPtr = OdDbIdMapping.getCPtr(argidMap).Handle;
      // If the override left the same mapping in place, the handles are equal and no update is
      // sent. For example, if the original handle is A and the override assigns a mapping with
      // handle B, the update function receives orig_idMapcPtr and B.
      if (orig_idMapptr != udcPtr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(orig_idMapcPtr, udcPtr);
      }
      // Frees the unpacked data on every path, including after an exception has been forwarded to
      // native code.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the original object and the new copy as OdDbObject, in that order, before notifying
  /// the override.
  /// </summary>
  private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Notification overload with the erasing flag. It has its own delegate slot (37), separate from
  /// the one-argument overload.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument erased overload, bound to slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Object-lifetime notification with the standard wrapping and exception forwarding, like the
  /// notifications around it.
  /// </summary>
  private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-object notification. The first argument is the object and the second is its modified
  /// sub-object, each wrapped separately.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives an id rather than an object pointer, and wraps it without ownership before notifying
  /// the override.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the source as the root OdRxObject type, not a database object, matching
  /// swigMethodTypes49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Filer-only overload of getObjectSaveVersion. It wraps the filer as OdDbFiler and returns the
  /// version as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Casts the incoming int to DwgVersion and wraps the replacement id without ownership. It
  /// returns the handle of the object the override produces, or zero for null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Four-parameter overload that also casts the save format to OdDb_SaveType. The format comes
  /// before the version, as in swigMethodTypes53.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts format and version from int to their enums and turns a zero audit pointer into null, as
  /// audit does.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == global::System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the override's drawable; a null result becomes a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Value-returning adapter with a try block. It wraps the field pointer, passes the wide-string
  /// name and returns the handle of the resulting id, rethrowing after native notification as the
  /// id adapter does.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
    try {
      return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Unlike the other id arguments, this field id is wrapped with true, so the wrapper owns it. The
  /// result is an int status.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Name-based overload. It returns the handle of the removed field's id, and errors follow the
  /// forward-then-rethrow path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    try {
      return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the incoming class descriptor and returns the descriptor the override chooses; null
  /// gives a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// Passes the raw pointer through unwrapped, because the override's parameter is nint (IntPtr),
  /// per swigMethodTypes60.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Context-data reading callback. It wraps a DWG filer and returns the status as an int with no
  /// try block.
  /// </summary>
  private int SwigDirectorMethoddwgInContextData(global::System.IntPtr arg0) {
    return (int)dwgInContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
  }

  /// <summary>
  /// Context-data writing callback with the standard exception forwarding.
  /// </summary>
  private void SwigDirectorMethoddwgOutContextData(global::System.IntPtr arg0) {
    try {
      dwgOutContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the override's context object, or zero for null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcontext() {
    return OdDbObjectContext.getCPtr(context()).Handle;
  }

  /// <summary>
  /// Wraps the candidate context and returns the override's bool answer directly.
  /// </summary>
  private bool SwigDirectorMethodmatchesContext(global::System.IntPtr arg0) {
    return matchesContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
  }

  /// <summary>
  /// Wraps the new context pointer. Exceptions are reported natively instead of escaping across the
  /// boundary.
  /// </summary>
  private void SwigDirectorMethodsetContext(global::System.IntPtr arg0) {
    try {
      setContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameterless void callback, forwarded with the standard catch chain.
  /// </summary>
  private void SwigDirectorMethodsetContextToNull() {
    try {
      setContextToNull();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetScale(double arg0) {
    return (int)getScale(out arg0);
  }

  /// <summary>
  /// Returns the handle of the block id, rethrowing after native notification, as setField does.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodblockIndex() {
    try {
      return OdDbObjectId.getCPtr(blockIndex()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The block id is wrapped with true, so it is owned, as in setOwnerId and removeField by id.
  /// </summary>
  private void SwigDirectorMethodsetBlockIndex(global::System.IntPtr arg0) {
    try {
      setBlockIndex(new OdDbObjectId(arg0, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the int to OdDbDimensionObjectContextData_OverrideCode, so any native value passes
  /// through, and returns the override's answer.
  /// </summary>
  private bool SwigDirectorMethodhasOverride(int arg0) {
    return hasOverride((OdDbDimensionObjectContextData_OverrideCode)arg0);
  }

  /// <summary>
  /// Same enum cast, plus the bool that goes with the override code.
  /// </summary>
  private void SwigDirectorMethodsetOverride(int arg0, bool arg1) {
    try {
      setOverride((OdDbDimensionObjectContextData_OverrideCode)arg0, arg1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// short values pass straight through in both directions with no wrapping and no try block.
  /// dimtmove, dimsoxd, dimtix and dimtofl below work the same way.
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
  /// setDimatfit and the setters after it take plain short or bool values, so the only work is
  /// exception forwarding.
  /// </summary>
  private void SwigDirectorMethodsetDimatfit(short arg0) {
    try {
      setDimatfit(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetDimsoxd(bool arg0) {
    try {
      setDimsoxd(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetDimtix(bool arg0) {
    try {
      setDimtix(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetDimtmove(short arg0) {
    try {
      setDimtmove(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetDimtofl(bool arg0) {
    try {
      setDimtofl(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no try block.
  /// </summary>
  private bool SwigDirectorMethoddefTextLocation() {
    return defTextLocation();
  }

  /// <summary>
  /// Returns the handle of the override's 2D text point. This is one of the adapters that forward
  /// an error and then rethrow.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodtextLocation() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(textLocation()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// double values pass unchanged in both directions.
  /// </summary>
  private double SwigDirectorMethodtextRotation() {
    return textRotation();
  }

  private bool SwigDirectorMethodgetArrowFirstIsFlipped() {
    return getArrowFirstIsFlipped();
  }

  private bool SwigDirectorMethodgetArrowSecondIsFlipped() {
    return getArrowSecondIsFlipped();
  }

  private void SwigDirectorMethodsetDefTextLocation(bool arg0) {
    try {
      setDefTextLocation(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming 2D point with false, so the override gets a view of the native point that
  /// does not own it.
  /// </summary>
  private void SwigDirectorMethodsetTextLocation(global::System.IntPtr arg0) {
    try {
      setTextLocation(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(arg0, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the rotation value unchanged and reports any exception natively.
  /// </summary>
  private void SwigDirectorMethodsetTextRotation(double arg0) {
    try {
      setTextRotation(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The two arrow-flip setters differ only in which override they call; both forward a bare bool.
  /// </summary>
  private void SwigDirectorMethodsetArrowFirstIsFlipped(bool arg0) {
    try {
      setArrowFirstIsFlipped(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetArrowSecondIsFlipped(bool arg0) {
    try {
      setArrowSecondIsFlipped(arg0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter type lists for the reflection lookup, one per delegate slot in the same index order.
  /// An empty array matches only a parameterless overload. Changing a virtual method's parameters
  /// without updating its array would make GetMethod miss the override.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdDb_OpenMode) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(OdResBuf) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] {  };
  /// <summary>
  /// MakeByRefType marks the ref OdDbIdMapping parameter of appendToOwner. GetMethod distinguishes
  /// ref or out parameters from by-value ones, and arrays 50, 52, 53 and 67 use it the same way.
  /// </summary>
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(OdDbObject), typeof(bool) };
  private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(OdDbField) };
  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// nint is IntPtr, which matches the raw pointer parameter of subGetClassID.
  /// </summary>
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(nint) };
  private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(OdDbObjectContext) };
  private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { typeof(OdDbObjectContext) };
  private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] { typeof(double).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes68 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes69 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes70 = new global::System.Type[] { typeof(OdDbDimensionObjectContextData_OverrideCode) };
  private static global::System.Type[] swigMethodTypes71 = new global::System.Type[] { typeof(OdDbDimensionObjectContextData_OverrideCode), typeof(bool) };
  private static global::System.Type[] swigMethodTypes72 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes73 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes74 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes75 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes76 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes77 = new global::System.Type[] { typeof(short) };
  private static global::System.Type[] swigMethodTypes78 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes79 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes80 = new global::System.Type[] { typeof(short) };
  private static global::System.Type[] swigMethodTypes81 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes82 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes83 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes84 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes85 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes86 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes87 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes88 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d) };
  private static global::System.Type[] swigMethodTypes89 = new global::System.Type[] { typeof(double) };
  private static global::System.Type[] swigMethodTypes90 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes91 = new global::System.Type[] { typeof(bool) };
  /// <summary>
  /// Delegate signatures as seen from native code. Wrapper objects appear as IntPtr, enums as int,
  /// and the order and types must match what native code expects for slot n. Each one pairs with
  /// the SwigDirectorMethod adapter of the same method.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbOrdinateDimensionObjectContextData_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDbOrdinateDimensionObjectContextData_1();
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDbOrdinateDimensionObjectContextData_3();
  public delegate bool SwigDelegateOdDbOrdinateDimensionObjectContextData_4();
  public delegate global::System.IntPtr SwigDelegateOdDbOrdinateDimensionObjectContextData_5();
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_6(global::System.IntPtr pNode);
  public delegate global::System.IntPtr SwigDelegateOdDbOrdinateDimensionObjectContextData_7();
  public delegate uint SwigDelegateOdDbOrdinateDimensionObjectContextData_8(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdDbOrdinateDimensionObjectContextData_9();
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_10(global::System.IntPtr ownerId);
  public delegate int SwigDelegateOdDbOrdinateDimensionObjectContextData_11(int mode);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_12();
  public delegate int SwigDelegateOdDbOrdinateDimensionObjectContextData_13(bool erasing);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_14(global::System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_16(global::System.IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_17(global::System.IntPtr otherId);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_18(global::System.IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbOrdinateDimensionObjectContextData_19(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_20(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbOrdinateDimensionObjectContextData_21(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_22(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbOrdinateDimensionObjectContextData_23(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_24(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbOrdinateDimensionObjectContextData_25(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_26(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbOrdinateDimensionObjectContextData_27();
  /// <summary>
  /// The LPWStr attribute makes the marshaller pass the name as a UTF-16 wide string. Delegates 56
  /// and 58 use the same marshalling for field names.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbOrdinateDimensionObjectContextData_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_29(global::System.IntPtr pRb);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_31(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_32(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_33(global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_34();
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_37(global::System.IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_38(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_39(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_40(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_41(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_43(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_44(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_45(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_46(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_47(global::System.IntPtr objectId);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_48(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_49(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDbOrdinateDimensionObjectContextData_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbOrdinateDimensionObjectContextData_51(global::System.IntPtr pFiler);
  public delegate global::System.IntPtr SwigDelegateOdDbOrdinateDimensionObjectContextData_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate global::System.IntPtr SwigDelegateOdDbOrdinateDimensionObjectContextData_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_54(int format, int version, global::System.IntPtr pAuditInfo);
  public delegate global::System.IntPtr SwigDelegateOdDbOrdinateDimensionObjectContextData_55();
  public delegate global::System.IntPtr SwigDelegateOdDbOrdinateDimensionObjectContextData_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
  public delegate int SwigDelegateOdDbOrdinateDimensionObjectContextData_57(global::System.IntPtr fieldId);
  public delegate global::System.IntPtr SwigDelegateOdDbOrdinateDimensionObjectContextData_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate global::System.IntPtr SwigDelegateOdDbOrdinateDimensionObjectContextData_59(global::System.IntPtr pClass);
  public delegate int SwigDelegateOdDbOrdinateDimensionObjectContextData_60(global::System.IntPtr pClsid);
  public delegate int SwigDelegateOdDbOrdinateDimensionObjectContextData_61(global::System.IntPtr arg0);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_62(global::System.IntPtr arg0);
  public delegate global::System.IntPtr SwigDelegateOdDbOrdinateDimensionObjectContextData_63();
  public delegate bool SwigDelegateOdDbOrdinateDimensionObjectContextData_64(global::System.IntPtr arg0);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_65(global::System.IntPtr arg0);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_66();
  public delegate int SwigDelegateOdDbOrdinateDimensionObjectContextData_67(double arg0);
  public delegate global::System.IntPtr SwigDelegateOdDbOrdinateDimensionObjectContextData_68();
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_69(global::System.IntPtr arg0);
  public delegate bool SwigDelegateOdDbOrdinateDimensionObjectContextData_70(int arg0);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_71(int arg0, bool arg1);
  public delegate short SwigDelegateOdDbOrdinateDimensionObjectContextData_72();
  public delegate bool SwigDelegateOdDbOrdinateDimensionObjectContextData_73();
  public delegate bool SwigDelegateOdDbOrdinateDimensionObjectContextData_74();
  public delegate short SwigDelegateOdDbOrdinateDimensionObjectContextData_75();
  public delegate bool SwigDelegateOdDbOrdinateDimensionObjectContextData_76();
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_77(short arg0);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_78(bool arg0);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_79(bool arg0);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_80(short arg0);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_81(bool arg0);
  public delegate bool SwigDelegateOdDbOrdinateDimensionObjectContextData_82();
  public delegate global::System.IntPtr SwigDelegateOdDbOrdinateDimensionObjectContextData_83();
  public delegate double SwigDelegateOdDbOrdinateDimensionObjectContextData_84();
  public delegate bool SwigDelegateOdDbOrdinateDimensionObjectContextData_85();
  public delegate bool SwigDelegateOdDbOrdinateDimensionObjectContextData_86();
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_87(bool arg0);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_88(global::System.IntPtr arg0);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_89(double arg0);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_90(bool arg0);
  public delegate void SwigDelegateOdDbOrdinateDimensionObjectContextData_91(bool arg0);
  private object locker = new object();
}
}
